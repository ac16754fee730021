/*
 * Shows the application version, prefixed with "v", in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class VersionNumber : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        gameObject.GetComponent<Text>().text = "v" + Application.version;
    }
}
