/*
 * Turns a clicked map tile into a summon target: outside the scene named "Main" and while
 * GameManager's range mode is on, the tile's position is stored in GameManager and the camera's
 * ActionButtonMenu is told to summon.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SummonTile : MonoBehaviour
{

    public ActionButtonMenu ActionButtonMenu;

    private Vector3 myPosition;


	// Use this for initialization
	void Start () {
        // Keeps the tile's x and y but sets z to 1.
        myPosition.Set(transform.position.x, transform.position.y, 1.0f);
        transform.position = myPosition;
    }

    /// <summary>
    /// Unity calls this only when the object has a collider; the position is stored before
    /// SummonSomething runs, so it is already set during that call.
    /// </summary>
    public void OnMouseDown()
    {
        if (SceneManager.GetActiveScene().name != "Main" && GameManager.instance.rangeActive)
        {
            GameManager.instance.clickedCoordinate = transform.position;

            // Looked up on every click by the object name "Camera", which overwrites anything
            // assigned to this field in the Inspector.
            ActionButtonMenu = GameObject.Find("Camera").GetComponent<ActionButtonMenu>();
            ActionButtonMenu.SummonSomething();
        }
    }
}
