using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The held flag is copied into GameManager every frame, so moveUp stays true only while the
/// pointer is held on this button.
/// </summary>
public class UpControls : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    //the variable that is changed in this script when we are pressing Up
    //or not pressing Up
    private bool isPressedUp = false;


    // Update is called once per frame
    void Update() {
        //if we are touching the Up control button/controls
        if (isPressedUp) {
            GameManager.instance.moveUp = true;
        }

        else {
            GameManager.instance.moveUp = false;
        }

    }

    //onPressUp and onPointerUp are attached to the eventSystem
    //onPointerUp interface occurs when we are first pressing Up
    //onPointerUp occurs when we stop Up up
    public void OnPointerDown(PointerEventData eventData) {
        isPressedUp = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        isPressedUp = false;
    }

    //this is to reset the variable if we swap control schems and continue holding our finger up
    //we want to stop the movement and have to keep our finger off the screen and touch it again to begin moving again to
    //avoid unexpected movement

    void OnDisable() {
        isPressedUp = false;
        GameManager.instance.moveUp = false;

    }
}
