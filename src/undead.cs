/*
 * When this object is disabled or destroyed, with a hero active and secondLoadMineScene set,
 * questCount rises for the "undead" quest and again for apocalypse play.
 */
using UnityEngine;

public class undead : MonoBehaviour {

    void OnDisable()
    {
        if (GameManager.instance.P1Active == false && GameManager.instance.P2Active == false &&
            GameManager.instance.P3Active == false && GameManager.instance.P4Active == false)
        {
            return;
        }
        if (GameManager.instance.currentQuest == "undead" && GameManager.instance.secondLoadMineScene == true)
        {
            GameManager.instance.questCount = GameManager.instance.questCount + 1;
        }

        // This check is independent of the undead one: currentQuest "undead" with apocalypseMode
        // true adds 2, while "apocalypse" adds only 1.
        if (GameManager.instance.currentQuest == "apocalypse" && GameManager.instance.secondLoadMineScene == true)
        {
            GameManager.instance.questCount = GameManager.instance.questCount + 1;
        } else if (GameManager.instance.apocalypseMode == true && GameManager.instance.secondLoadMineScene == true)
        {
            GameManager.instance.questCount = GameManager.instance.questCount + 1;
        }
    }
}
