/*
 * Lowers sortingOrder by the object's own rounded y; Tower and WindMill clones use y + 1, so y 2.4
 * lowers it by 3.
 */
using UnityEngine;

public class ParentlessObjectsortinglayer : MonoBehaviour
{

    private SpriteRenderer mySpriteRenderer;

    // Use this for initialization
    void Start()
    {
        mySpriteRenderer = GetComponent<SpriteRenderer>();

        if (this.gameObject.name == "Tower(Clone)" || this.gameObject.name == "WindMill(Clone)")
            mySpriteRenderer.sortingOrder -= Mathf.RoundToInt(transform.position.y + 1);
        else
            mySpriteRenderer.sortingOrder -= Mathf.RoundToInt(transform.position.y);

    }

}
