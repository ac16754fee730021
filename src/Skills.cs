/*
 * Runs the party skill screen: opening it copies each hero's level, XP, skill points and skill
 * values out of GameManager.instance into local fields, and the four hero buttons redraw the
 * shared text fields and XP bar from that copy. The increase buttons spend one point on the hero
 * whose name is currently shown, then write the new values straight back to GameManager.
 * OpenSkillMenu must therefore run before any hero or increase button, because the local copy is
 * only refreshed there. Info and credits scrolls are mutually exclusive toggles, and the Player
 * component is switched off while the menu is open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds scene references to the HUD, menu, scrolls, buttons and labels, plus a snapshot of the
/// four heroes' progress taken when the menu opens.
/// </summary>
public class Skills : MonoBehaviour
{

    /// <summary>
    /// Shown while the skill menu is closed and hidden while it is open; OpenSkillMenu and
    /// CloseSkillMenu always swap the two.
    /// </summary>
    public GameObject mainHUD;
    public GameObject skillMenu;

    /// <summary>
    /// Info and credits panels; opening either one closes the other, and both are hidden whenever
    /// the menu opens or closes.
    /// </summary>
    public GameObject infoScroll;
    public GameObject creditsScroll;

    /// <summary>
    /// Plus buttons for each skill; they are hidden at a value of exactly 10 or when the shown hero
    /// has no skill points left.
    /// </summary>
    public GameObject incrMeleeButton;
    public GameObject incrRangedButton;
    public GameObject incrMagicButton;
    public GameObject incrLootButton;

    public GameObject infoButton;
    public GameObject creditsButton;
    public GameObject closeButton;

    /// <summary>
    /// One set of labels serves all four heroes; playerSelectedText also decides which hero the
    /// increase buttons act on, so its text must match the names the hero buttons write.
    /// </summary>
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
    /// Hero buttons for the other party members; they only become interactable once GameManager
    /// marks that member as permanently active.
    /// </summary>
    public Button P2SkillButton;
	public Button P3SkillButton;
	public Button P4SkillButton;

    /// <summary>
    /// Its x scale is the XP fraction, from 0 to 1; y and z stay at 1.
    /// </summary>
    public GameObject XPBarFilling;

    float currentXP;
    float currentXPMax;

    /// <summary>
    /// Local copies of GameManager values, refreshed only in OpenSkillMenu; the hero buttons read
    /// these, so values changed elsewhere while the menu is open are not shown.
    /// </summary>
    float playerOneLevel;
    float playerOneSkillPoints;
    float playerOneMeleeLevel;
    float playerOneRangedLevel;
    float playerOneMagicLevel;
    float playerOneLootLevel;

    

    /// <summary>
    /// Heroes two to four have no loot skill, so no loot level is copied for them.
    /// </summary>
    float playerTwoLevel;
    float playerTwoSkillPoints;
    float playerTwoMeleeLevel;
    float playerTwoRangedLevel;
    float playerTwoMagicLevel;

    float playerThreeLevel;
    float playerThreeSkillPoints;
    float playerThreeMeleeLevel;
    float playerThreeRangedLevel;
    float playerThreeMagicLevel;

    float playerFourLevel;
    float playerFourSkillPoints;
    float playerFourMeleeLevel;
    float playerFourRangedLevel;
    float playerFourMagicLevel;
    

    /// <summary>
    /// XP copies; OpenSkillMenu may lower these by one for display, but that change is never
    /// written back.
    /// </summary>
    float playerOneXP;
    float playerOneXPMax;

    float playerTwoXP;
    float playerTwoXPMax;

    float playerThreeXP;
    float playerThreeXPMax;

    float playerFourXP;
    float playerFourXPMax;

    /// <summary>
    /// Found by tag in Start and disabled while the menu is open, so that component stops running
    /// under the menu.
    /// </summary>
    public Player playerScript;

    IEnumerator SetPanelPosition()
    {
        yield return new WaitForSeconds(0.01f);
    }

	// Use this for initialization
	void Start () {
        // Needs exactly one active object tagged "Player" with a Player component at startup;
        // otherwise OpenSkillMenu fails when it touches playerScript.
        playerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<Player>();
        // The menu starts hidden, so it only appears through OpenSkillMenu.
        skillMenu.SetActive(false);
    }

	public void StartAmbushQuest()
	{
		// Looks up the tagged Player again on every call instead of using the cached playerScript,
		// then closes its quest panel.
		GameObject.FindGameObjectWithTag("Player").GetComponent<Player>().CloseQuestPanel();
	}

    public void StartAmbushQuest2()
	{
        // Same lookup as above, but closes the ambush panel.
        GameObject.FindGameObjectWithTag("Player").GetComponent<Player>().CloseAmbushPanel();
	}


    public void OpenSkillMenu()
    {
        // Turning the component off stops its Update and similar callbacks while the menu is up;
        // CloseSkillMenu turns it back on.
        playerScript.enabled = false;

        // A hero button is interactable only while its GameManager flag is true, so a member who
        // is not active yet cannot be selected.
        if (GameManager.instance.P2ActiveForever == false)
            P2SkillButton.interactable = false;
        else
            P2SkillButton.interactable = true;

		if (GameManager.instance.P3ActiveForever == false)
			P3SkillButton.interactable = false;
		else
			P3SkillButton.interactable = true;

        if (GameManager.instance.P4ActiveForever == false)
            P4SkillButton.interactable = false;
        else
            P4SkillButton.interactable = true;




        // Snapshot of every hero's progress; the increase functions work on these copies and push
        // each change back to GameManager themselves.
        playerOneLevel = GameManager.instance.playerOneLevel;
        playerOneSkillPoints = GameManager.instance.playerOneSkillPoints;
        playerOneMeleeLevel = GameManager.instance.playerOneMeleeLevel;
        playerOneRangedLevel = GameManager.instance.playerOneRangedLevel;
        playerOneMagicLevel = GameManager.instance.playerOneMagicLevel;
        playerOneLootLevel = GameManager.instance.playerOneLootLevel;

        playerTwoLevel = GameManager.instance.playerTwoLevel;
        playerTwoSkillPoints = GameManager.instance.playerTwoSkillPoints;
        playerTwoMeleeLevel = GameManager.instance.playerTwoMeleeLevel;
        playerTwoRangedLevel = GameManager.instance.playerTwoRangedLevel;
        playerTwoMagicLevel = GameManager.instance.playerTwoMagicLevel;

        playerThreeLevel = GameManager.instance.playerThreeLevel;
        playerThreeSkillPoints = GameManager.instance.playerThreeSkillPoints;
        playerThreeMeleeLevel = GameManager.instance.playerThreeMeleeLevel;
        playerThreeRangedLevel = GameManager.instance.playerThreeRangedLevel;
        playerThreeMagicLevel = GameManager.instance.playerThreeMagicLevel;

        playerFourLevel = GameManager.instance.playerFourLevel;
        playerFourSkillPoints = GameManager.instance.playerFourSkillPoints;
        playerFourMeleeLevel = GameManager.instance.playerFourMeleeLevel;
        playerFourRangedLevel = GameManager.instance.playerFourRangedLevel;
        playerFourMagicLevel = GameManager.instance.playerFourMagicLevel;

        // XP and XP cap for each hero, used for both the label and the bar fraction.
        playerOneXP = GameManager.instance.playerOneXP;
        playerOneXPMax = GameManager.instance.playerOneXPMax;

        playerTwoXP = GameManager.instance.playerTwoXP;
        playerTwoXPMax = GameManager.instance.playerTwoXPMax;

        playerThreeXP = GameManager.instance.playerThreeXP;
        playerThreeXPMax = GameManager.instance.playerThreeXPMax;

        playerFourXP = GameManager.instance.playerFourXP;
        playerFourXPMax = GameManager.instance.playerFourXPMax;

        // When rounded XP equals the rounded cap, the shown XP drops by one so the bar stays short
        // of full, e.g. XP 99.6 and cap 100 both round to 100, so XP becomes 98.6, shown as "XP
        // 99/100" with a bar of 0.986.
        if (Mathf.RoundToInt(playerOneXP) == Mathf.RoundToInt(playerOneXPMax))
        {
            playerOneXP--;
        }
        if (Mathf.RoundToInt(playerTwoXP) == Mathf.RoundToInt(playerTwoXPMax))
        {
            playerTwoXP--;
        }
        if (Mathf.RoundToInt(playerThreeXP) == Mathf.RoundToInt(playerThreeXPMax))
        {
            playerThreeXP--;
        }
        if (Mathf.RoundToInt(playerFourXP) == Mathf.RoundToInt(playerFourXPMax))
        {
            playerFourXP--;
        }

        // The menu always opens on the hero, so the increase buttons act on hero one until another
        // hero is picked.
        playerSelectedText.text = "The Hero";

        playerLevelText.text = "Player level: " + (playerOneLevel);
        playerXPText.text = "XP " + Mathf.RoundToInt(playerOneXP) + "/" + playerOneXPMax;
        // Scale x is XP divided by the cap, e.g. 45 of 100 gives 0.45.
        XPBarFilling.transform.localScale = new Vector3(playerOneXP / playerOneXPMax, 1, 1);
        // Level exactly 20 replaces the XP text and forces a full bar; this runs after the lines
        // above so it overrides them.
        if (playerOneLevel == 20)
        {
            playerXPText.text = "MAX LEVEL";
            XPBarFilling.transform.localScale = new Vector3(1, 1, 1);
        }
        skillPointText.text = "Skill points: " + (playerOneSkillPoints);
        meleeSkillText.text = "Melee: " + (playerOneMeleeLevel);
        rangedSkillText.text = "Ranged: " + (playerOneRangedLevel);
        magicSkillText.text = "Magic: " + (playerOneMagicLevel);
        lootSkillText.text = "Loot: " + (playerOneLootLevel);
        // The hero's action points and HP come straight from GameManager rather than from the
        // snapshot, so they are always current.
        actionPointText.text = "Actionpoints: " + (GameManager.instance.maxActionPoints);

        // Both HP values are rounded to whole numbers for display only.
        HPText.text = "HP: " + Mathf.RoundToInt(GameManager.instance.playerHitPoints) + "/" + Mathf.RoundToInt(GameManager.instance.maxPlayerHitPoints);

        // Each plus button is first shown or hidden by its own cap of 10; the zero-points check
        // below then overrides all four.
        if (playerOneMeleeLevel == 10)
            incrMeleeButton.SetActive(false);
        else
            incrMeleeButton.SetActive(true);

        if (playerOneRangedLevel == 10)
            incrRangedButton.SetActive(false);
        else
            incrRangedButton.SetActive(true);

        if (playerOneMagicLevel == 10)
            incrMagicButton.SetActive(false);
        else
            incrMagicButton.SetActive(true);

        if (playerOneLootLevel == 10)
            incrLootButton.SetActive(false);
        else
            incrLootButton.SetActive(true);

        // Runs last so that having no points hides every button, whatever the caps decided.
        if (playerOneSkillPoints == 0)
        {
            incrMeleeButton.SetActive(false);
            incrRangedButton.SetActive(false);
            incrMagicButton.SetActive(false);
            incrLootButton.SetActive(false);
        }

        // Both scrolls are closed each time the menu opens.
        infoScroll.SetActive(false);
        creditsScroll.SetActive(false);

        // The HUD is hidden before the menu is shown, so only one of the two is visible.
        mainHUD.SetActive(false);
        skillMenu.SetActive(true);
    }

    public void CloseSkillMenu()
    {
        // Gives control back to the Player component that OpenSkillMenu disabled.
        playerScript.enabled = true;

        // Scrolls are closed as well, so they are not still open the next time the menu appears.
        infoScroll.SetActive(false);
        creditsScroll.SetActive(false);

        skillMenu.SetActive(false);
        mainHUD.SetActive(true);
    }

    /// <summary>
    /// Redraws every label from hero one's snapshot; it repeats the opening display except that it
    /// leaves the shown XP as it is now.
    /// </summary>
    public void PlayerOneButton()
    {
        playerSelectedText.text = "The Hero";

        playerLevelText.text = "Player level: " + (playerOneLevel);
        playerXPText.text = "XP " + Mathf.RoundToInt(playerOneXP) + "/" + playerOneXPMax;
        XPBarFilling.transform.localScale = new Vector3(playerOneXP / playerOneXPMax, 1, 1);
        if (playerOneLevel == 20)
        {
            playerXPText.text = "MAX LEVEL";
            XPBarFilling.transform.localScale = new Vector3(1, 1, 1);
        }
        skillPointText.text = "Skill points: " + (playerOneSkillPoints);
        meleeSkillText.text = "Melee: " + (playerOneMeleeLevel);
        rangedSkillText.text = "Ranged: " + (playerOneRangedLevel);
        magicSkillText.text = "Magic: " + (playerOneMagicLevel);
        lootSkillText.text = "Loot: " + (playerOneLootLevel);
        actionPointText.text = "Actionpoints: " + (GameManager.instance.maxActionPoints);
        HPText.text = "HP: " + Mathf.RoundToInt(GameManager.instance.playerHitPoints) + "/" + Mathf.RoundToInt(GameManager.instance.maxPlayerHitPoints);

        // Writes hero one's current HP to the Unity console each time this button is used.
        print("Player1HP: " + GameManager.instance.playerHitPoints);


        if (playerOneMeleeLevel == 10)
            incrMeleeButton.SetActive(false);
        else
            incrMeleeButton.SetActive(true);

        if (playerOneRangedLevel == 10)
            incrRangedButton.SetActive(false);
        else
            incrRangedButton.SetActive(true);

        if (playerOneMagicLevel == 10)
            incrMagicButton.SetActive(false);
        else
            incrMagicButton.SetActive(true);

        if (playerOneLootLevel == 10)
            incrLootButton.SetActive(false);
        else
            incrLootButton.SetActive(true);

        if (playerOneSkillPoints == 0)
        {
            incrMeleeButton.SetActive(false);
            incrRangedButton.SetActive(false);
            incrMagicButton.SetActive(false);
            incrLootButton.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the second member from the snapshot; the shown name becomes the key the increase
    /// functions match against.
    /// </summary>
    public void PlayerTwoButton()
    {
        playerSelectedText.text = "The Follower";

        playerLevelText.text = "Player level: " + (playerTwoLevel);
        playerXPText.text = "XP " + Mathf.RoundToInt(playerTwoXP) + "/" + playerTwoXPMax;
        XPBarFilling.transform.localScale = new Vector3(playerTwoXP / playerTwoXPMax,1,1);
        if (playerTwoLevel == 20)
        {
            playerXPText.text = "MAX LEVEL";
            XPBarFilling.transform.localScale = new Vector3(1, 1, 1);
        }
        skillPointText.text = "Skill points: " + (playerTwoSkillPoints);
        meleeSkillText.text = "Melee: " + (playerTwoMeleeLevel);
        rangedSkillText.text = "Ranged: " + (playerTwoRangedLevel);
        magicSkillText.text = "Magic: " + (playerTwoMagicLevel);
        // This member has no loot skill, so the loot label is blanked and its plus button hidden
        // before the other checks.
        lootSkillText.text = string.Empty;
        incrLootButton.SetActive(false);
        // Each member has its own action point and HP fields in GameManager.
        actionPointText.text = "Actionpoints: " + (GameManager.instance.maxActionPointsP2);
        HPText.text = "HP: " + Mathf.RoundToInt(GameManager.instance.playerTwoHitPoints) + "/" + Mathf.RoundToInt(GameManager.instance.maxPlayerTwoHitPoints);

        if (playerTwoMeleeLevel == 10)
            incrMeleeButton.SetActive(false);
        else
            incrMeleeButton.SetActive(true);

        if (playerTwoRangedLevel == 10)
            incrRangedButton.SetActive(false);
        else
            incrRangedButton.SetActive(true);

        if (playerTwoMagicLevel == 10)
            incrMagicButton.SetActive(false);
        else
            incrMagicButton.SetActive(true);

        // Also hides the loot button, which is already hidden for this member.
        if (playerTwoSkillPoints == 0)
        {
            incrMeleeButton.SetActive(false);
            incrRangedButton.SetActive(false);
            incrMagicButton.SetActive(false);
            incrLootButton.SetActive(false);
        }
    }

    /// <summary>
    /// Same layout as the second member, reading the third member's snapshot and GameManager
    /// fields.
    /// </summary>
    public void PlayerThreeButton()
    {
        playerSelectedText.text = "The Acolyte";

        playerLevelText.text = "Player level: " + (playerThreeLevel);
        playerXPText.text = "XP " + Mathf.RoundToInt(playerThreeXP) + "/" + playerThreeXPMax;
        XPBarFilling.transform.localScale = new Vector3(playerThreeXP / playerThreeXPMax, 1, 1);
        if (playerThreeLevel == 20)
        {
            playerXPText.text = "MAX LEVEL";
            XPBarFilling.transform.localScale = new Vector3(1, 1, 1);
        }
        skillPointText.text = "Skill points: " + (playerThreeSkillPoints);
        meleeSkillText.text = "Melee: " + (playerThreeMeleeLevel);
        rangedSkillText.text = "Ranged: " + (playerThreeRangedLevel);
        magicSkillText.text = "Magic: " + (playerThreeMagicLevel);
        lootSkillText.text = string.Empty;
        incrLootButton.SetActive(false);
        actionPointText.text = "Actionpoints: " + (GameManager.instance.maxActionPointsP3);
        HPText.text = "HP: " + Mathf.RoundToInt(GameManager.instance.playerThreeHitPoints) + "/" + Mathf.RoundToInt(GameManager.instance.maxPlayerThreeHitPoints);

        if (playerThreeMeleeLevel == 10)
            incrMeleeButton.SetActive(false);
        else
            incrMeleeButton.SetActive(true);

        if (playerThreeRangedLevel == 10)
            incrRangedButton.SetActive(false);
        else
            incrRangedButton.SetActive(true);

        if (playerThreeMagicLevel == 10)
            incrMagicButton.SetActive(false);
        else
            incrMagicButton.SetActive(true);

        if (playerThreeSkillPoints == 0)
        {
            incrMeleeButton.SetActive(false);
            incrRangedButton.SetActive(false);
            incrMagicButton.SetActive(false);
            incrLootButton.SetActive(false);
        }
    }

    /// <summary>
    /// Same layout again for the fourth member.
    /// </summary>
    public void PlayerFourButton()
    {
        playerSelectedText.text = "The Companion";

        playerLevelText.text = "Player level: " + (playerFourLevel);
        playerXPText.text = "XP " + Mathf.RoundToInt(playerFourXP) + "/" + playerFourXPMax;
        XPBarFilling.transform.localScale = new Vector3(playerFourXP / playerFourXPMax, 1, 1);
        if (playerFourLevel == 20)
        {
            playerXPText.text = "MAX LEVEL";
            XPBarFilling.transform.localScale = new Vector3(1, 1, 1);
        }
        skillPointText.text = "Skill points: " + (playerFourSkillPoints);
        meleeSkillText.text = "Melee: " + (playerFourMeleeLevel);
        rangedSkillText.text = "Ranged: " + (playerFourRangedLevel);
        magicSkillText.text = "Magic: " + (playerFourMagicLevel);
        lootSkillText.text = string.Empty;
        incrLootButton.SetActive(false);
        actionPointText.text = "Actionpoints: " + (GameManager.instance.maxActionPointsP4);
        HPText.text = "HP: " + Mathf.RoundToInt(GameManager.instance.playerFourHitPoints) + "/" + Mathf.RoundToInt(GameManager.instance.maxPlayerFourHitPoints);

        if (playerFourMeleeLevel == 10)
            incrMeleeButton.SetActive(false);
        else
            incrMeleeButton.SetActive(true);

        if (playerFourRangedLevel == 10)
            incrRangedButton.SetActive(false);
        else
            incrRangedButton.SetActive(true);

        if (playerFourMagicLevel == 10)
            incrMagicButton.SetActive(false);
        else
            incrMagicButton.SetActive(true);

        if (playerFourSkillPoints == 0)
        {
            incrMeleeButton.SetActive(false);
            incrRangedButton.SetActive(false);
            incrMagicButton.SetActive(false);
            incrLootButton.SetActive(false);
        }
    }

    /// <summary>
    /// Spends one point on melee for whichever hero's name is shown; with no points left, nothing
    /// changes.
    /// </summary>
    public void IncrMeleeFunction()
    {
        // The hero is picked by comparing the shown name, so the strings here must match those set
        // by the hero buttons exactly.
        if (playerSelectedText.text == "The Hero" && playerOneSkillPoints > 0)
        {
            playerOneSkillPoints--;
            playerOneMeleeLevel++;

            skillPointText.text = "Skill points: " + (playerOneSkillPoints);
            meleeSkillText.text = "Melee: " + (playerOneMeleeLevel);

            // The snapshot and GameManager are kept equal after each spend, so reopening the menu
            // shows the same values.
            GameManager.instance.playerOneSkillPoints = playerOneSkillPoints;
            GameManager.instance.playerOneMeleeLevel = playerOneMeleeLevel;

            // The button hides once melee reaches exactly 10; the check happens after the
            // increment, so 9 becomes 10 and the button disappears.
            if (playerOneMeleeLevel == 10)
                incrMeleeButton.SetActive(false);
            // With the last point spent, every plus button is hidden, e.g. 1 point spent leaves 0
            // and all four disappear.
            if (playerOneSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Follower" && playerTwoSkillPoints > 0)
        {
            playerTwoSkillPoints--;
            playerTwoMeleeLevel++;

            skillPointText.text = "Skill points: " + (playerTwoSkillPoints);
            meleeSkillText.text = "Melee: " + (playerTwoMeleeLevel);

            GameManager.instance.playerTwoSkillPoints = playerTwoSkillPoints;
            GameManager.instance.playerTwoMeleeLevel = playerTwoMeleeLevel;

            if (playerTwoMeleeLevel == 10)
                incrMeleeButton.SetActive(false);
            if (playerTwoSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Acolyte" && playerThreeSkillPoints > 0)
        {
            playerThreeSkillPoints--;
            playerThreeMeleeLevel++;

            skillPointText.text = "Skill points: " + (playerThreeSkillPoints);
            meleeSkillText.text = "Melee: " + (playerThreeMeleeLevel);

            GameManager.instance.playerThreeSkillPoints = playerThreeSkillPoints;
            GameManager.instance.playerThreeMeleeLevel = playerThreeMeleeLevel;

            if (playerThreeMeleeLevel == 10)
                incrMeleeButton.SetActive(false);
            if (playerThreeSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Companion" && playerFourSkillPoints > 0)
        {
            playerFourSkillPoints--;
            playerFourMeleeLevel++;

            skillPointText.text = "Skill points: " + (playerFourSkillPoints);
            meleeSkillText.text = "Melee: " + (playerFourMeleeLevel);

            GameManager.instance.playerFourSkillPoints = playerFourSkillPoints;
            GameManager.instance.playerFourMeleeLevel = playerFourMeleeLevel;

            if (playerFourMeleeLevel == 10)
                incrMeleeButton.SetActive(false);
            if (playerFourSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same as the melee function, but spends the point on ranged and updates the ranged label.
    /// </summary>
    public void IncrRangedFunction()
    {
        if (playerSelectedText.text == "The Hero" && playerOneSkillPoints > 0)
        {
            playerOneSkillPoints--;
            playerOneRangedLevel++;

            skillPointText.text = "Skill points: " + (playerOneSkillPoints);
            rangedSkillText.text = "Ranged: " + (playerOneRangedLevel);

            GameManager.instance.playerOneSkillPoints = playerOneSkillPoints;
            GameManager.instance.playerOneRangedLevel = playerOneRangedLevel;

            if (playerOneRangedLevel == 10)
                incrRangedButton.SetActive(false);
            if (playerOneSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Follower" && playerTwoSkillPoints > 0)
        {
            playerTwoSkillPoints--;
            playerTwoRangedLevel++;

            skillPointText.text = "Skill points: " + (playerTwoSkillPoints);
            rangedSkillText.text = "Ranged: " + (playerTwoRangedLevel);

            GameManager.instance.playerTwoSkillPoints = playerTwoSkillPoints;
            GameManager.instance.playerTwoRangedLevel = playerTwoRangedLevel;

            if (playerTwoRangedLevel == 10)
                incrRangedButton.SetActive(false);
            if (playerTwoSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Acolyte" && playerThreeSkillPoints > 0)
        {
            playerThreeSkillPoints--;
            playerThreeRangedLevel++;

            skillPointText.text = "Skill points: " + (playerThreeSkillPoints);
            rangedSkillText.text = "Ranged: " + (playerThreeRangedLevel);

            GameManager.instance.playerThreeSkillPoints = playerThreeSkillPoints;
            GameManager.instance.playerThreeRangedLevel = playerThreeRangedLevel;

            if (playerThreeRangedLevel == 10)
                incrRangedButton.SetActive(false);
            if (playerThreeSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Companion" && playerFourSkillPoints > 0)
        {
            playerFourSkillPoints--;
            playerFourRangedLevel++;

            skillPointText.text = "Skill points: " + (playerFourSkillPoints);
            rangedSkillText.text = "Ranged: " + (playerFourRangedLevel);

            GameManager.instance.playerFourSkillPoints = playerFourSkillPoints;
            GameManager.instance.playerFourRangedLevel = playerFourRangedLevel;

            if (playerFourRangedLevel == 10)
                incrRangedButton.SetActive(false);
            if (playerFourSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same pattern for magic, writing the new magic level back to GameManager.
    /// </summary>
    public void IncrMagicFunction()
    {
        if (playerSelectedText.text == "The Hero" && playerOneSkillPoints > 0)
        {
            playerOneSkillPoints--;
            playerOneMagicLevel++;

            skillPointText.text = "Skill points: " + (playerOneSkillPoints);
            magicSkillText.text = "Magic: " + (playerOneMagicLevel);

            GameManager.instance.playerOneSkillPoints = playerOneSkillPoints;
            GameManager.instance.playerOneMagicLevel = playerOneMagicLevel;

            if (playerOneMagicLevel == 10)
                incrMagicButton.SetActive(false);
            if (playerOneSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Follower" && playerTwoSkillPoints > 0)
        {
            playerTwoSkillPoints--;
            playerTwoMagicLevel++;

            skillPointText.text = "Skill points: " + (playerTwoSkillPoints);
            magicSkillText.text = "Magic: " + (playerTwoMagicLevel);

            GameManager.instance.playerTwoSkillPoints = playerTwoSkillPoints;
            GameManager.instance.playerTwoMagicLevel = playerTwoMagicLevel;

            if (playerTwoMagicLevel == 10)
                incrMagicButton.SetActive(false);
            if (playerTwoSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Acolyte" && playerThreeSkillPoints > 0)
        {
            playerThreeSkillPoints--;
            playerThreeMagicLevel++;

            skillPointText.text = "Skill points: " + (playerThreeSkillPoints);
            magicSkillText.text = "Magic: " + (playerThreeMagicLevel);

            GameManager.instance.playerThreeSkillPoints = playerThreeSkillPoints;
            GameManager.instance.playerThreeMagicLevel = playerThreeMagicLevel;

            if (playerThreeMagicLevel == 10)
                incrMagicButton.SetActive(false);
            if (playerThreeSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
        else if (playerSelectedText.text == "The Companion" && playerFourSkillPoints > 0)
        {
            playerFourSkillPoints--;
            playerFourMagicLevel++;

            skillPointText.text = "Skill points: " + (playerFourSkillPoints);
            magicSkillText.text = "Magic: " + (playerFourMagicLevel);

            GameManager.instance.playerFourSkillPoints = playerFourSkillPoints;
            GameManager.instance.playerFourMagicLevel = playerFourMagicLevel;

            if (playerFourMagicLevel == 10)
                incrMagicButton.SetActive(false);
            if (playerFourSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Only the hero has a loot skill, so this function has a single branch; for the other members
    /// the loot button is already hidden.
    /// </summary>
    public void IncrLootFunction()
    {
        // Checks the shown name and the hero's points before spending, so the function does
        // nothing when either does not hold.
        if (playerSelectedText.text == "The Hero" && playerOneSkillPoints > 0)
        {
            playerOneSkillPoints--;
            playerOneLootLevel++;

            skillPointText.text = "Skill points: " + (playerOneSkillPoints);
            lootSkillText.text = "Loot: " + (playerOneLootLevel);

            GameManager.instance.playerOneSkillPoints = playerOneSkillPoints;
            GameManager.instance.playerOneLootLevel = playerOneLootLevel;

            if (playerOneLootLevel == 10)
                incrLootButton.SetActive(false);
            if (playerOneSkillPoints == 0)
            {
                incrMeleeButton.SetActive(false);
                incrRangedButton.SetActive(false);
                incrMagicButton.SetActive(false);
                incrLootButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Toggles the info scroll; opening it also closes the credits scroll.
    /// </summary>
    public void InfoButtonProcedure()
    {
        if (infoScroll.activeInHierarchy == true)
        {
            infoScroll.SetActive(false);
        }
        else
        {
            infoScroll.SetActive(true);
            // Every time the scroll opens, the text container is put back at a fixed local
            // position, so the text starts from the same place; GameObject.Find only returns
            // active objects, so the container must be active at this point.
            GameObject.Find("InfoTextContainer").GetComponent<RectTransform>().localPosition = new Vector3(-134, 59, 0);



            creditsScroll.SetActive(false);
        }
    }

    /// <summary>
    /// Toggles the credits scroll, the mirror of the info toggle.
    /// </summary>
    public void CreditsButtonProcedure()
    {
        if (creditsScroll.activeInHierarchy == true)
        {
            creditsScroll.SetActive(false);
        }
        else
        {
            // Opening credits closes info, so at most one scroll is visible.
            creditsScroll.SetActive(true);
            infoScroll.SetActive(false);
        }
    }
}
