/*
 * Writes a console message naming the object whenever it is clicked; Start and Update do nothing.
 */
using UnityEngine;

public class TestOnMouseDown : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnMouseDown()
    {
        Debug.Log(this.gameObject + " selected");
    }
}
