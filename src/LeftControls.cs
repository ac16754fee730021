using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The held flag is copied into GameManager every frame, so moveLeft stays true only while the
/// pointer is held on this button.
/// </summary>
public class LeftControls : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {


    //the variable that is changed in this script when we are pressing left
    //or not pressing left
    private bool isPressedLeft = false;

    // Update is called once per frame
    void Update() {
        //if we are touching the left control button/controls
        if (isPressedLeft) {
            GameManager.instance.moveLeft = true;
        }

        else {
            GameManager.instance.moveLeft = false;
        }

    }

    //onPressLeft and onPointerUp are attached to the eventSystem
    //onPointerLeft interface occurs when we are first pressing left
    //onPointerUp occurs when we stop left up
    public void OnPointerDown(PointerEventData eventData) {
        isPressedLeft = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        isPressedLeft = false;
    }

    //this is to reset the variable if we swap control schems and continue holding our finger left
    //we want to stop the movement and have to keep our finger off the screen and touch it again to begin moving again to
    //avoid unexpected movement
    void OnDisable() {
        isPressedLeft = false;
        GameManager.instance.moveLeft = false;

    }

}
