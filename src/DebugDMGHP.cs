using UnityEngine;
using UnityEngine.UI;

public class DebugDMGHP : MonoBehaviour {

    public Text debugHPText;

    public Text debugDMGText;

    /// <summary>
    /// Each press moves to the next multiplier in the cycle 1, 2, 3, 4, 0.25, 0.5, 0.75 and back to
    /// 1; any value outside the cycle falls back to 1.
    /// </summary>
    public void DebugHPFunction() {

        //these values just control what we see on the buttons we are pressing.
        //these buttons are used to control damage and hp effect numbers in game

        if (GameManager.instance.DebugHPValue == 1) {

            GameManager.instance.DebugHPValue = 2;
            debugHPText.text = "HP x 2";
        }

        else if (GameManager.instance.DebugHPValue == 2) {
            GameManager.instance.DebugHPValue = 3;
            debugHPText.text = "HP x 3";

        }

        else if (GameManager.instance.DebugHPValue == 3) {
            GameManager.instance.DebugHPValue = 4;
            debugHPText.text = "HP x 4";

        }

        else if (GameManager.instance.DebugHPValue == 4) {
            GameManager.instance.DebugHPValue = 0.25f;
            debugHPText.text = "HP x 0.25f";

        }

        else if (GameManager.instance.DebugHPValue == 0.25f) {
            GameManager.instance.DebugHPValue = 0.5f;
            debugHPText.text = "HP x 0.5f";

        }

        else if (GameManager.instance.DebugHPValue == 0.5f) {
            GameManager.instance.DebugHPValue = 0.75f;
            debugHPText.text = "HP x 0.75f";

        }

        else if (GameManager.instance.DebugHPValue == 0.75f) {
            GameManager.instance.DebugHPValue = 1;
            debugHPText.text = "HP x 1";

        }

        else {
            GameManager.instance.DebugHPValue = 1;
            debugHPText.text = "HP x 1";

        }





        //these are used to turn off the quests in the game while we are play testing
        GameManager.instance.currentQuest = "tower";
        GameManager.instance.questFinished = false;

        GameManager.instance.questCount = 0;
        GameManager.instance.questCountMax = 1;


    }

    /// <summary>
    /// Uses the same cycle and fallback to 1 as DebugHPFunction, but leaves the quest state
    /// untouched.
    /// </summary>
    public void DebugDMGFunction() {


        //these values just control what we see on the buttons we are pressing.
        //these buttons are used to control damage and hp effect numbers in game
        if (GameManager.instance.DebugDMGValue == 1) {
            GameManager.instance.DebugDMGValue = 2;
            debugDMGText.text = "DMG x 2";

        }

        else if (GameManager.instance.DebugDMGValue == 2) {
            GameManager.instance.DebugDMGValue = 3;
            debugDMGText.text = "DMG x 3";

        }

        else if (GameManager.instance.DebugDMGValue == 3) {
            GameManager.instance.DebugDMGValue = 4;
            debugDMGText.text = "DMG x 4";

        }

        else if (GameManager.instance.DebugDMGValue == 4) {
            GameManager.instance.DebugDMGValue = 0.25f;
            debugDMGText.text = "DMG x 0.25f";

        }

        else if (GameManager.instance.DebugDMGValue == 0.25f) {
            GameManager.instance.DebugDMGValue = 0.5f;
            debugDMGText.text = "DMG x 0.5f";

        }

        else if (GameManager.instance.DebugDMGValue == 0.5f) {
            GameManager.instance.DebugDMGValue = 0.75f;
            debugDMGText.text = "DMG x 0.75f";

        }

        else if (GameManager.instance.DebugDMGValue == 0.75f) {
            GameManager.instance.DebugDMGValue = 1;
            debugDMGText.text = "DMG x 1";

        }

        else {
            GameManager.instance.DebugDMGValue = 1;
            debugDMGText.text = "DMG x 1";

        }


    }

}
