using UnityEngine;

public class DisableLoadingText : MonoBehaviour {

    //this script is attached to the Loading... text on Main Menu
    //that is here so we have something to do when we are waiting for the game to laod
    //we turn this text off when the player hits a button

    private void OnEnable() {

        // Find only returns active objects, so this does nothing once the text is already hidden.
        if (GameObject.Find("MainMenuLoadingText") != null) {
            GameObject.Find("MainMenuLoadingText").SetActive(false);

        }



    }

}
