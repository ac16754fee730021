/*
 * Gathers references to the HUD, skill menu, info and credits scrolls, and the town panels, so
 * that other scripts can reach them through one component. The start method fills most fields by
 * looking up scene objects by exact name and, for text labels, taking their Text component. It
 * overwrites any values set in the Inspector, except the three player skill buttons, which it
 * never assigns.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIitemsHolder : MonoBehaviour
{
    public GameObject mainHUD; //main HUD gameobject
    public GameObject skillMenu; //skillMenu gameObject

    public GameObject infoScroll; //scrollback with game information 
    public GameObject creditsScroll; //scrollback with game creator information

    //buttons in skillMenu scene
    public GameObject incrMeleeButton;
    public GameObject incrRangedButton;
    public GameObject incrMagicButton;
    public GameObject incrLootButton;
    
    //Buttons in mainHUD
    public GameObject infoButton;
    public GameObject creditsButton;
    /// <summary>
    /// One field serves both scrolls, but GameObject.Find returns only a single object named
    /// CloseButton, so this field can refer to only one close button.
    /// </summary>
    public GameObject closeButton; //close buttons for both infoScroll and creditsScroll 

    //Text objects related to mainHUD
    public Text playerSelectedText;
    public Text playerLevelText;
    public Text playerXPText;
    public Text skillPointText;
    public Text actionPointText;
    public Text HPText;

    public Text meleeSkillText;
    public Text rangedSkillText;
    public Text magicSkillText;
    public Text lootSkillText;
    
    /// <summary>
    /// start never sets these three buttons, so they keep whatever reference the Inspector or other
    /// code gave them.
    /// </summary>
    public Button P2SkillButton; public Button P3SkillButton; public Button P4SkillButton; //Player skill menu (2,3,4)
    /// <summary>
    /// Stored as a GameObject rather than an Image, so code that sizes the bar works through its
    /// components.
    /// </summary>
    public GameObject XPBarFilling; //XP bar in skillMenu
    
    public GameObject healPanel; //Health panel menu in townmap
    public Text healPanelText;

    public GameObject questPanel; //Quest menu in townmap
    public Text questText;

    public GameObject hirePanel;  //Hire mercenaries menu in townmap
    public Text hirePanelText;

    public GameObject mercPanel; //Mercenaries skill menu in townmap
    public Text mercPanelText;

    public GameObject cityPanel;


    /// <summary>
    /// GameObject.Find only sees active objects, so any panel that is hidden when this runs comes
    /// back null.
    /// </summary>
    public void start()
    {
        //Assign character panels 
        healPanel = GameObject.Find("HealPanel");
        // If HealPanelText is missing, Find returns null and GetComponent throws, so none of the
        // later assignments run.
        healPanelText = GameObject.Find("HealPanelText").GetComponent<Text>();
        questPanel = GameObject.Find("QuestPanel");
        questText = GameObject.Find("QuestText").GetComponent<Text>();
        hirePanel = GameObject.Find("HirePanel");
        hirePanelText = GameObject.Find("HirePanelText").GetComponent<Text>();
        mercPanel = GameObject.Find("MercPanel");
        mercPanelText = GameObject.Find("MercPanelText").GetComponent<Text>();
        cityPanel = GameObject.Find("CityPanel");

        //Assign members
        mainHUD = GameObject.Find("MainHUD");
        skillMenu = GameObject.Find("SkillMenu");
        infoScroll = GameObject.Find("InfoScroll");
        creditsScroll = GameObject.Find("CreditsScroll");
        incrMeleeButton = GameObject.Find("IncrMelee");
        incrRangedButton = GameObject.Find("IncrRanged");
        incrMagicButton = GameObject.Find("IncrMagic");
        incrLootButton = GameObject.Find("IncrLoot");
        infoButton = GameObject.Find("InfoButton");
        creditsButton = GameObject.Find("CreditsButton");
        closeButton = GameObject.Find("CloseButton");
        playerSelectedText = GameObject.Find("PlayerSelectedText").GetComponent<Text>();
        skillPointText = GameObject.Find("SkillPointText").GetComponent<Text>();
        actionPointText = GameObject.Find("ActionPointText").GetComponent<Text>();
        HPText = GameObject.Find("HPText").GetComponent<Text>();
        playerLevelText = GameObject.Find("PlayerLevelText").GetComponent<Text>();
        playerXPText = GameObject.Find("PlayerXPText").GetComponent<Text>();
        XPBarFilling = GameObject.Find("XPBarFilling");
        meleeSkillText = GameObject.Find("MeleeSkillText").GetComponent<Text>();
        rangedSkillText = GameObject.Find("RangedSkillText").GetComponent<Text>();
        magicSkillText = GameObject.Find("MagicSkillText").GetComponent<Text>();
        // If a label exists but lacks a Text component, the field is set to null without any
        // error.
        lootSkillText = GameObject.Find("LootSkillText").GetComponent<Text>();
    }

}
