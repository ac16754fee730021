using UnityEngine;
using UnityEngine.UI;

public class ControlButton : MonoBehaviour {

    //gameobject = controlObject
    public GameObject controlObject;

    //gameobject = controlButton
    //this is meant to be a button with an arrow.  when pressed, it swaps between arrow controls and swipe controls and disables and enables the joystick 
    public GameObject controlButton;

    //gameobject = swipeText
    //the text that shows up when we are using swipe controls asking us if we want to use arrows.  sometimes the player does not know we can do this so this is here
    public GameObject swipeText;
    // Use this for initialization

    void Start() {
        // The objects are looked up by name, so any inspector values are replaced and these three
        // objects must be active in the scene when Start runs.
        controlObject = GameObject.Find("ControlObject");
        controlButton = GameObject.Find("ControlButton");
        swipeText = GameObject.Find("SwipeText");

        //for the first time you boot up the game, we want the text asking us if we want to use the arrow controls to not be there and for
        //the swipe controls to be there.  this is because they would be blocking much of the screen
        swipeText.SetActive(false);

        if (!GameManager.instance.controlModeArrow) {

            controlObject.SetActive(false);
            // Writing back the value just tested changes nothing, but keeps the mode and the
            // visible controls in step.
            GameManager.instance.controlModeArrow = false;
            swipeText.SetActive(true);

            //here we are converting from the normalized rgb, from a value between 0-1, to a value that we are more used to.  a value between 0-255
            controlButton.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        }

        else {
            controlObject.SetActive(true);
            GameManager.instance.controlModeArrow = true;

            //here we are converting from the normalized rgb, from a value between 0-1, to a value that we are more used to.  a value between 0-255
            controlButton.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        }
    }

    //this function can be attached to gameObjects that are buttons so we know when they are being pressed

    //in this case we have attached it to the ControlObject
    public void CycleControls() {
        // Flips the stored mode and the visible controls together. The swipe hint is shown in swipe
        // mode and hidden again when switching back to arrows.
        if (GameManager.instance.controlModeArrow) {
            controlObject.SetActive(false);

            GameManager.instance.controlModeArrow = false;

            swipeText.SetActive(true);

            //here we are converting from the normalized rgb, from a value between 0-1, to a value that we are more used to.  a value between 0-255
            controlButton.GetComponent<Image>().color = new Color32(255, 255, 255, 255);


        }

        else {

            controlObject.SetActive(true);
            GameManager.instance.controlModeArrow = true;

            swipeText.SetActive(false);

            //here we are converting from the normalized rgb, from a value between 0-1, to a value that we are more used to.  a value between 0-255
            controlButton.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        }
    }
}
