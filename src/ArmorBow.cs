using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows player one's bow overlay by loading its controller from Resources, and hides the sprite
/// when no bow is set.
/// </summary>
public class ArmorBow : MonoBehaviour
{

    private Animator animator; //refrenced later when setting the animator
    private SpriteRenderer mySpriteRenderer;

    private string currentBow;

    /// <summary>
    /// Unity does not call a method with this name by itself; it runs only if something invokes it.
    /// </summary>
    void Start1()
    {
        //loading equipment based on game manager and part of party
        currentBow = GameManager.instance.playerOneArmorBow;

        animator = GetComponent<Animator>(); //getting animator component from main character

        //loads animator settings based upoon equipment
        animator.runtimeAnimatorController = Resources.Load(currentBow) as RuntimeAnimatorController;

        mySpriteRenderer = GetComponent<SpriteRenderer>();

        // None hides the overlay; any other value is loaded as a controller name and leaves the
        // sprite visible.
        if(currentBow == "None")
        {
            mySpriteRenderer.enabled = false;
        }

        else
        {
            mySpriteRenderer.enabled = true;
        }
    }
}
