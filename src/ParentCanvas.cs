using UnityEngine;

public class ParentCanvas : MonoBehaviour
{
    public float xPos;
    public float yPos;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an object named Canvas; the stored position is applied after reparenting, in world
        // space.
        this.gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
        transform.position = new Vector3(xPos, yPos, transform.position.z);
    }
}
