using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The flag is copied into GameManager every frame, so moveDown stays true only while the pointer
/// is held on this button.
/// </summary>
public class DownControls : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    //the variable that is changed in this script when we are pressing down
    //or not pressing down
    private bool isPressedDown = false;

    void Update() {
        //if we are touching the down control button/controls
        if (isPressedDown) {
            GameManager.instance.moveDown = true;
        }

        else {
            //if not pressing down
            GameManager.instance.moveDown = false;
        }

    }

    //onPressDown and onPointerUp are attached to the eventSystem
    //onPointerDown interface occurs when we are first pressing down
    //onPointerUp occurs when we stop pressing down
    public void OnPointerDown(PointerEventData eventData) {
        isPressedDown = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        isPressedDown = false;
    }

    //this is to reset the variable if we swap control schems and continue holding our finger down
    //we want to stop the movement and have to keep our finger off the screen and touch it again to begin moving again to
    //avoid unexpected movement
    void OnDisable() {
        isPressedDown = false;
        GameManager.instance.moveDown = false;

    }

}
