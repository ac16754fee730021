using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Script For dealing with different resolutions on app. Holds x and y works backwards to determine what x and y to change the object to based on screen res
/// </summary>

public class ScalingScript : MonoBehaviour {
    /// <summary>
    /// myX is the x GameObject must be on screen that it would be on.
    /// myY is the y GameObject must be on screen that it would be on.
    /// manualPos is whether you want to manually set or not
    /// scrollSpecial is if you have an object that needs special pos while in Landscape/Portrait View or not
    /// myXPortrait is the special x position for Portrait View
    /// myYPortrait is the special Y position for Portrait View
    /// </summary>
    public int myX;
    public int myY;
    public bool manualPos;


    public bool scrollSpecial;
    public int myXPortrait;
    public int myYPortrait;



    // Use this for initialization
    void Start () {
        // Positions are only driven by this script when manualPos is set; otherwise the object
        // stays where it was placed.
        if (manualPos)
        {
            StartCoroutine("SetPanelPosition");
        }
    }


    /// <summary>
    /// OnEnable also starts the coroutine, so on the first activation it runs twice (from OnEnable
    /// and from Start); both set the same position.
    /// </summary>
    public void OnEnable()
    {
        print("OnEnable: " + this.gameObject + " is at: " + this.gameObject.transform.position);
        if (manualPos)
        {
            StartCoroutine("SetPanelPosition");
        }
    }

    // Update is called once per frame
    void Update () {
        if (manualPos)
        {
            // scrollSpecial objects use a different position while the device is held upright.
            if (scrollSpecial)
            {
                if (Input.deviceOrientation == DeviceOrientation.Portrait || Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown)
                {

                    // Positions are authored for a 1280x800 screen and scaled by the game window's
                    // size; e.g. myX 640 in a 1920-wide window gives 1920 * 0.5 = 960.
                    float realMyX = Screen.width * (myXPortrait / 1280f);
                    float realMyY = Screen.height * (myYPortrait / 800f);
                    this.gameObject.transform.position = new Vector2(realMyX, realMyY);
                }
                else
                {
                    float realMyX = Screen.width * (myX / 1280f);
                    float realMyY = Screen.height * (myY / 800f);
                    this.gameObject.transform.position = new Vector2(realMyX, realMyY);
                }
            }
            else
            {
                float realMyX = Screen.width * (myX / 1280f);
                float realMyY = Screen.height * (myY / 800f);
                this.gameObject.transform.position = new Vector2(realMyX, realMyY);
            }

        }
    }

    /// <summary>
    /// Waits a short moment after activation before placing the panel.
    /// </summary>
    IEnumerator SetPanelPosition()
    {
        yield return new WaitForSeconds(.01f);
        print(gameObject.name + " was at: " + this.gameObject.transform.position);
        float realMyX = Screen.width * (myX / 1280f);
        float realMyY = Screen.height * (myY / 800f);
        this.gameObject.transform.position = new Vector2(realMyX, realMyY);
        print(gameObject.name + " is now at: " + this.gameObject.transform.position);
    }
}
