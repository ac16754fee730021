/*
 * Each frame it shows questCountMax minus questCount as the remaining quest targets in this
 * object's Text. It blanks the Text when none remain or currentQuest is "nil".
 */
using UnityEngine;
using UnityEngine.UI;

public class UIQuestCounter : MonoBehaviour {


    public Text questText;

    // Use this for initialization
    void Start () {
        questText = gameObject.GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update () {

        if(GameManager.instance != null)
        {
            // E.g. max 10 and count 7 shows 3; a count at or above max shows nothing.
            if(GameManager.instance.questCountMax - GameManager.instance.questCount > 0 && GameManager.instance.currentQuest != "nil")
            {
                questText.text = "Quest  targets  remaining: " + (GameManager.instance.questCountMax - GameManager.instance.questCount).ToString();
            }
            else
            {
                questText.text = string.Empty;
            }
            
        }
        
	
	}
}
