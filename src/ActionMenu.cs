/*
 * Toggles a melee box object, found by its clone name at start, on and off from a UI action.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ActionMenu : MonoBehaviour
{
    GameObject meleeBox;

    // Start is called before the first frame update
    void Start()
    {
        meleeBox = GameObject.Find("MeleeBox(Clone)");
    }

    public void ButtonTest()
    {
        Debug.Log("Test button works! Next step, world domination!");
    }

    public void PrimaryActionOne()
    {
        // Each call flips the current active state, so two calls restore it.
        if (meleeBox.activeSelf == true)
        {
            meleeBox.SetActive(false);
        }
        else if (meleeBox.activeSelf == false)
        {
            meleeBox.SetActive(true);
        }
    }
}
