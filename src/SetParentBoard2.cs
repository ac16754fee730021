/*
 * Moves this object under the scene object named "Board2" when Start runs, so an active object
 * with that name must exist in the scene at that point.
 */
using UnityEngine;

public class SetParentBoard2 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        GameObject Board2 = GameObject.Find("Board2");
        this.transform.SetParent(Board2.transform);
    }
}
