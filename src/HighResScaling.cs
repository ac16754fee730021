using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Multiplies the object's existing x and y scale once at start, so a UI laid out for an 800-pixel
/// short side keeps its relative size.
/// </summary>
public class HighResScaling : MonoBehaviour {

    public RectTransform myRectTransform;
    public bool limitScaleBool;
    public float maxScale;
    
	// Use this for initialization
	void Start () {

        myRectTransform = gameObject.GetComponent<RectTransform>();
        float scaleFactor;

        // Uses the shorter side of the game window, e.g. 1920x1080 gives 1080/800 = 1.35.
        if (Screen.width <= Screen.height)
        {
            scaleFactor = Screen.width / 800.0f;
        }
        else
        {
            scaleFactor = Screen.height/800.0f;
        }
        //If i don't want the scale to be too big, limit it
        if (limitScaleBool && scaleFactor>maxScale)
        {
            scaleFactor = maxScale;
        }
        myRectTransform.localScale = new Vector3(myRectTransform.localScale.x * scaleFactor, myRectTransform.localScale.y * scaleFactor, myRectTransform.localScale.z);
        
	}
}
