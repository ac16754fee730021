/*
 * Logs the name of its GameObject to the console once, when Start runs.
 */
using UnityEngine;

public class GameObjectNameDebug : MonoBehaviour
{
    void Start()
    {
        Debug.Log("I am: " + gameObject.name);
    }
}
