/*
 * When this object is disabled or destroyed, adds one to GameManager.questCount if currentQuest is
 * "orc", secondLoadMineScene is set and at least one hero is active.
 */
using UnityEngine;

public class orc : MonoBehaviour {

    void OnDisable()
    {
        if (GameManager.instance.P1Active == false && GameManager.instance.P2Active == false &&
            GameManager.instance.P3Active == false && GameManager.instance.P4Active == false)
        {
            return;
        }
        if (GameManager.instance.currentQuest == "orc" && GameManager.instance.secondLoadMineScene == true)
        {
            GameManager.instance.questCount = GameManager.instance.questCount + 1;
        }
    }
}
