/*
 * Lowers the sprite's sortingOrder by the parent's rounded y plus extraOffset; for example, y 3
 * and offset 2 lower it by 5.
 */
using UnityEngine;

public class ObjectSortingLayer : MonoBehaviour
{   

    private SpriteRenderer mySpriteRenderer;
    public int extraOffset;
    
    // Use this for initialization
    void Start ()
    {
        mySpriteRenderer = GetComponent<SpriteRenderer>();
        mySpriteRenderer.sortingOrder -= Mathf.RoundToInt(transform.parent.position.y) + extraOffset;

        // ground
        if (transform.parent.position.y == -1)
            mySpriteRenderer.sortingOrder -= 1;


        if (this.gameObject.name == "Soda" || this.gameObject.name == "HP")
        {
            this.mySpriteRenderer.sortingOrder -= 100;
        }
    }
	
}
