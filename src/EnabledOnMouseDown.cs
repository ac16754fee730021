using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class EnabledOnMouseDown : MonoBehaviour, IPointerDownHandler {

    public Player playerScript;
    /// <summary>
    /// Works like EnabledClick but fires on pointer down, so the player is stopped before any
    /// release or click can reach it.
    /// </summary>
    public void OnPointerDown(PointerEventData evenData) {
        //have to disable player script when we are buying something in the shop

        //this is so our player doesnt go running towards the shop button when we click on it





        if (GameManager.instance.currentPlayerCombat == "Player") {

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
    /// If this object was deactivated during the wait, the player script is left disabled.
    /// </summary>
    IEnumerator ReEnableEnabled() {
        yield return new WaitForSeconds(0.5f);

        if (gameObject.activeSelf) {
            playerScript.enabled = true;
        }
    }
}
