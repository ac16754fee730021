using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EnabledClick : MonoBehaviour {

    public Player playerScript;

    public void EnabledSetFalse() {

        //have to disable player script when we are buying something in the shop

        //this is so our player doesnt go running towards the shop button when we click on it




        if (GameManager.instance.currentPlayerCombat == "Player") {

            // If currentPlayerCombat matches none of these names, playerScript keeps its earlier
            // value and may be null.
            playerScript = GameObject.Find("Player").GetComponent<Player>();
        }

        else if (GameManager.instance.currentPlayerCombat == "Player2") {

            playerScript = GameObject.Find("Player2").GetComponent<Player>();
        }


        else if (GameManager.instance.currentPlayerCombat == "Player3") {

            playerScript = GameObject.Find("Player3").GetComponent<Player>();
        }

        else if (GameManager.instance.currentPlayerCombat == "Player4") {

            playerScript = GameObject.Find("Player4").GetComponent<Player>();
        }



        playerScript.enabled = false;
        StartCoroutine("ReEnableEnabled");
    }


    /// <summary>
    /// The player is re-enabled only if this button is still active after half a second; if it was
    /// hidden, for example by the shop closing, the player script stays disabled.
    /// </summary>
    IEnumerator ReEnableEnabled() {
        yield return new WaitForSeconds(0.5f);

        if (gameObject.activeSelf) {
            playerScript.enabled = true;
        }
    }
}
