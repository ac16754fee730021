/*
 * Sets the allowed screen rotations and the camera zoom for either portrait or landscape, and lets
 * a caller toggle between the two modes. Start reads the physical device orientation once and
 * records the chosen mode in screenSetting (1 for portrait, 2 for landscape). FlipScreen then
 * switches based on that field. Landscape is paired with orthographic size 5 and portrait with 10,
 * so the camera shows 10 world units of height in landscape and 20 in portrait.
 */
using UnityEngine;

public class RotateScript : MonoBehaviour
{

    public Camera mainCamera;

    public int screenSetting = 1;           //1 is portrait, 2 is landscape

    // Use this for initialization
    void Start()
    {
        print("Beginning start function rotate script mainCamera.orthographicSize: " + mainCamera.orthographicSize);
        print("Rotatescript on start: Input.deviceOrientation: " + Input.deviceOrientation);
        // Input.deviceOrientation can also report FaceUp, FaceDown or Unknown, for example in the
        // editor or when the device lies flat. Those values fall through to the else branch and
        // get the portrait setup.
        if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft || Input.deviceOrientation == DeviceOrientation.LandscapeRight)
        {
            print("Currently DeviceOrientation = " + screenSetting);


            // Autorotate flags take effect only while Screen.orientation is AutoRotation; this
            // branch leaves Screen.orientation as it is.
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;

            mainCamera.orthographicSize = 5f;
            screenSetting = 2;

        }
        else if (Input.deviceOrientation == DeviceOrientation.Portrait || Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown)
        {
            print("Currently DeviceOrientation = " + screenSetting);
            print(screenSetting);


            Screen.autorotateToLandscapeLeft = false;
            Screen.autorotateToLandscapeRight = false;
            Screen.autorotateToPortrait = true;
            Screen.orientation = ScreenOrientation.Portrait;
            Screen.autorotateToPortraitUpsideDown = true;


            mainCamera.orthographicSize = 10f;
            screenSetting = 1;
            Screen.orientation = ScreenOrientation.Portrait;
        }
        else
        {
            print("Input.deviceOrientation: " + Input.deviceOrientation + " meaning it was considered 'else' and setting size 10");
            mainCamera.orthographicSize = 10f;
            print("Currently DeviceOrientation = " + screenSetting);
            print(screenSetting);


            Screen.autorotateToLandscapeLeft = false;
            Screen.autorotateToLandscapeRight = false;
            Screen.autorotateToPortrait = true;
            Screen.orientation = ScreenOrientation.Portrait;
            Screen.autorotateToPortraitUpsideDown = true;


            mainCamera.orthographicSize = 10f;
            screenSetting = 1;
            Screen.orientation = ScreenOrientation.Portrait;
        }

        print("End start function rotate script mainCamera.orthographicSize: " + mainCamera.orthographicSize);

    }

    /// <summary>
    /// Toggles on screenSetting rather than the device's reported orientation, so it relies on
    /// Start having set that field. Any value other than 1 or 2 changes nothing and only logs the
    /// resolution.
    /// </summary>
    public void FlipScreen()
    {


        if (screenSetting == 1)
        {
            print(screenSetting); 


            Screen.autorotateToLandscapeLeft = true;
            // Assigning a fixed Screen.orientation rotates the screen at once and turns off
            // autorotation until the orientation is set back to AutoRotation.
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
            mainCamera.orthographicSize = 5f;
            screenSetting = 2;
            
        }
        else if (screenSetting == 2)
        {
            print(screenSetting);

            Screen.autorotateToLandscapeLeft = false;
            Screen.autorotateToLandscapeRight = false;
            Screen.autorotateToPortrait = true;
            Screen.orientation = ScreenOrientation.Portrait;
            Screen.autorotateToPortraitUpsideDown = true;


            mainCamera.orthographicSize = 10f;
            screenSetting = 1;
            Screen.orientation = ScreenOrientation.Portrait;
        }
        // Screen.currentResolution gives the display's resolution, not the game window's, so these
        // values can differ from Screen.width and Screen.height.
        print("Screen width: " + Screen.currentResolution.width);
        print("Screen height: " + Screen.currentResolution.height);

    }
}
