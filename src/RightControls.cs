using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The held flag is copied into GameManager every frame, so moveRight stays true only while the
/// pointer is held on this button.
/// </summary>
public class RightControls : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    //the variable that is changed in this script when we are pressing Right
    //or not pressing Right
    private bool isPressedRight = false;


    // Update is called once per frame
    void Update() {
        //if we are touching the Right control button/controls
        if (isPressedRight) {
            GameManager.instance.moveRight = true;
        }

        else {
            GameManager.instance.moveRight = false;
        }

    }

    //onPressRight and onPointerUp are attached to the eventSystem
    //onPointerRight interface occurs when we are first pressing Right
    //onPointerUp occurs when we stop Right up
    public void OnPointerDown(PointerEventData eventData) {
        isPressedRight = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        isPressedRight = false;
    }

    //this is to reset the variable if we swap control schems and continue holding our finger Right
    //we want to stop the movement and have to keep our finger off the screen and touch it again to begin moving again to
    //avoid unexpected movement
    void OnDisable() {
        isPressedRight = false;
        GameManager.instance.moveRight = false;

    }
}
