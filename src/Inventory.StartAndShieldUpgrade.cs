/*
 * Part of the Inventory component, which drives the inventory menus and the flow for upgrading
 * shields and armor. Start finds the Player, Shield, Armor and Weapon objects and hides the panels
 * listed there, so the menu starts closed. UpdateStuff copies equipment and gold from the
 * GameManager singleton, then refreshes the button images and the skill button label. Opening an
 * upgrade dialog reads the tier from the selected item's name and stores the price in the shared
 * goldToUpgrade field. It enables the confirm button only when loot level and gold suffice.
 * UpgradeShield then spends that price and moves one shield up a tier, writing each changed count
 * back to GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Public, so a value set in the Unity Inspector replaces this default of 1.
    /// </summary>
    public int playerInventorySelected = 1;

    private IEnumerator SetPanelPosition()
    {
        yield return new WaitForSeconds(0.1f);
    }

    private void Start()
    {
        // GameObject.Find returns only active objects with exactly this name. If any of the four
        // is missing, Find returns null and the GetComponent call throws, so the remaining setup
        // in Start does not run.
        playerScript = GameObject.Find("Player").GetComponent<Player>();

        ShieldScript = GameObject.Find("Shield").GetComponent<Shield>();

        armorScript = GameObject.Find("Armor").GetComponent<Armor>();

        WeaponScript = GameObject.Find("Weapon").GetComponent<Weapon>();

        // Every scrap, upgrade, list and result panel starts hidden, including InventoryMenu
        // itself. The open and close methods below switch them back on one at a time.
        ScrapShieldPanel.SetActive(false);
        ShieldPanel.SetActive(false);
        ShieldScroll.SetActive(false);
        UpgradeShieldPanel.SetActive(false);
        scrapArmorPanel.SetActive(false);
        UpgradeArmorPanel.SetActive(false);
        UpgradeWeaponPanel.SetActive(false);
        armorPanel.SetActive(false);
        armorScroll.SetActive(false);
        ScrapWeaponPanel.SetActive(false);
        WeaponPanel.SetActive(false);
        WeaponScroll.SetActive(false);
        InventoryMenu.SetActive(false);
        GainedGoldPanel.SetActive(false);
        NoShieldIfBowPanel.SetActive(false);
    }

    /// <summary>
    /// Copies all four players' equipment and the shared gold total from GameManager.instance. Call
    /// it whenever GameManager changes, so the copies held here match it.
    /// </summary>
    public void UpdateStuff()
    {
        //update information from game manager
        playerOneWeapon = GameManager.instance.playerOneWeapon;
        playerOneArmor = GameManager.instance.playerOneArmor;
        playerOneShield = GameManager.instance.playerOneShield;
        playerOneArmorBow = GameManager.instance.playerOneArmorBow;
        playerTwoWeapon = GameManager.instance.playerTwoWeapon;
        playerTwoArmor = GameManager.instance.playerTwoArmor;
        playerTwoShield = GameManager.instance.playerTwoShield;
        playerThreeWeapon = GameManager.instance.playerThreeWeapon;
        playerThreeArmor = GameManager.instance.playerThreeArmor;
        playerThreeShield = GameManager.instance.playerThreeShield;
        playerFourWeapon = GameManager.instance.playerFourWeapon;
        playerFourArmor = GameManager.instance.playerFourArmor;
        playerFourShield = GameManager.instance.playerFourShield;
        playerGold = GameManager.instance.playerGold;

        //tell button scripts to update orb images

        UpdateShieldButtonScript.UpdateShieldButtonImage();
        updateArmorButtonScript.UpdateArmorButtonImage();
        UpdateWeaponButtonScript.UpdateWeaponButtonImage();

        // The label is recomputed on every refresh, so a skill point earned or spent shows after
        // the next call.
        UpdateSkillButtonText();
    }

    public void UpdateSkillButtonText()
    {
        // Sums the four players' unspent skill points to pick the label. For example, 2+0+1+0 = 3
        // passes this test and shows the plural text in yellow. A total of 1 falls to the next
        // branch for the singular text, and a total of 0 or less shows plain "Skills" in white.
        if(GameManager.instance.playerOneSkillPoints + GameManager.instance.playerTwoSkillPoints + GameManager.instance.playerThreeSkillPoints + GameManager.instance.playerFourSkillPoints > 1)
        {
            skillButtonText.text = "Points available!";
            skillButtonText.color = new Color32(247, 255, 0, 255);
        }
        else if(GameManager.instance.playerOneSkillPoints + GameManager.instance.playerTwoSkillPoints + GameManager.instance.playerThreeSkillPoints + GameManager.instance.playerFourSkillPoints > 0)
        {
            skillButtonText.text = "Point available!";
            skillButtonText.color = new Color32(247, 255, 0, 255);
        }
        else
        {
            skillButtonText.text = "Skills";
            skillButtonText.color = new Color32(255, 255, 255, 255);
        }
    }

    public void CloseUpgradeShieldPanel()
    {
        UpgradeShieldPanel.SetActive(false);
        InventoryMenu.SetActive(true);
    }

    /// <summary>
    /// Disables the Player component while the dialog is open, swaps the shield list for the
    /// upgrade dialog, and prices the next tier.
    /// </summary>
    public void OpenUpgradeShieldPanel()
    {
        playerScript.enabled = false;
        ShieldScroll.SetActive(false);
        ShieldPanel.SetActive(false);
        UpgradeShieldPanel.SetActive(true);



        //determine which amount of gold needed
        string playerShieldType = SelectedShield.Substring(1, 1);
        // The second letter of SelectedShield picks the tier. "CommonWoodenShield" gives "o",
        // which upgrades to Proper for 25 gold at loot level 2. "RareSteelShield" gives "a", which
        // upgrades to Exquisite for 100 gold at loot level 7. Substring throws if SelectedShield
        // is null or shorter than two characters. The requirement stays at 11 when no letter
        // matches, as with a name starting "Legendary", which gives "e". In that case
        // goldToUpgrade and the dialog text keep what the previous open left there.
        float lootLevelRequirement = 11;
        if (playerShieldType == "o")
        {
            UpgradeShieldText.text = "Upgrade shield to Proper quality for 25 gold? Loot level 2 required.";
            goldToUpgrade = 25;
            lootLevelRequirement = 2;
        }
        else if (playerShieldType == "r")
        {
            UpgradeShieldText.text = "Upgrade shield to Rare quality for 50 gold? Loot level 5 required.";
            goldToUpgrade = 50;
            lootLevelRequirement = 5;
        }
        else if (playerShieldType == "a")
        {
            UpgradeShieldText.text = "Upgrade shield to Exquisite quality for 100 gold? Loot level 7 required.";
            goldToUpgrade = 100;
            lootLevelRequirement = 7;
        }
        else if (playerShieldType == "x")
        {
            UpgradeShieldText.text = "Upgrade shield to Legendary quality for 200 gold? Loot level 10 required.";
            goldToUpgrade = 200;
            lootLevelRequirement = 10;
        }

        // The loot level checked is always playerOneLootLevel. Gold is compared against
        // GameManager's total, not the local playerGold copy. A shortfall leaves the dialog
        // visible with the confirm button disabled.
        if (GameManager.instance.playerOneLootLevel >= lootLevelRequirement && GameManager.instance.playerGold >= goldToUpgrade)
        {
            ActualUpgradeShieldButton.interactable = true;
        }
        else
        {
            ActualUpgradeShieldButton.interactable = false;
        }
    }

    /// <summary>
    /// Confirm handler for the shield dialog. It uses goldToUpgrade and SelectedShield as the last
    /// OpenUpgradeShieldPanel call left them, and it does not recheck gold or loot level. It relies
    /// on the button's interactable state set there. goldToUpgrade is also written by
    /// OpenUpgradeArmorPanel, so the price is whatever the dialog opened last set.
    /// </summary>
    public void UpgradeShield()
    {
        UpgradeShieldPanel.SetActive(false);
        InventoryMenu.SetActive(true);
        // The branch below is chosen by this full name.
        playerShield = SelectedShield;

        // Both the local copy and GameManager are reduced, so the two stay equal. For example, 80
        // gold and a Common shield costing 25 leave 55, which GoldText then shows. Gold is taken
        // before the name is matched, so it is spent even when no branch below matches.
        playerGold -= goldToUpgrade;
        GameManager.instance.playerGold -= goldToUpgrade;
        GoldText.text = "Gold: " + GameManager.instance.playerGold;
        // Each branch follows the same steps. It takes one from the source tier's count, refreshes
        // that tier's "x N" label, writes the count to GameManager, and hides its button at zero
        // or below. It then adds one to the next tier, refreshes that label, writes it back, and
        // shows that button. Here Exquisite steel moves to Legendary, which has a single count
        // with no material in its name.
        if (playerShield == "ExquisiteSteelShield")
        {
            ExquisiteSteelShieldInt -= 1;
            ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
            GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;

            // Hiding at zero or below means an emptied stack no longer shows in the list.
            if (ExquisiteSteelShieldInt <= 0)
            {
                ExquisiteSteelShieldButton.SetActive(false);
            }

            LegendaryShieldInt += 1;
            LegendaryShieldButtonText.text = "x " + LegendaryShieldInt;
            GameManager.instance.LegendaryShieldInt = LegendaryShieldInt;

            // Shown whether or not it was already visible, since the target tier has just gained
            // one.
            LegendaryShieldButton.SetActive(true);
        }
        else if (playerShield == "RareSteelShield")
        {
            RareSteelShieldInt -= 1;
            RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
            GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;

            if (RareSteelShieldInt <= 0)
            {
                RareSteelShieldButton.SetActive(false);
            }

            ExquisiteSteelShieldInt += 1;
            ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
            GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;

            ExquisiteSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "RareIronShield")
        {
            RareIronShieldInt -= 1;
            RareIronShieldButtonText.text = "x " + RareIronShieldInt;
            GameManager.instance.RareIronShieldInt = RareIronShieldInt;

            if (RareIronShieldInt <= 0)
            {
                RareIronShieldButton.SetActive(false);
            }

            ExquisiteIronShieldInt += 1;
            ExquisiteIronShieldButtonText.text = "x " + ExquisiteIronShieldInt;
            GameManager.instance.ExquisiteIronShieldInt = ExquisiteIronShieldInt;

            ExquisiteIronShieldButton.SetActive(true);
        }
        else if (playerShield == "RareReinforcedShield")
        {
            RareReinforcedShieldInt -= 1;
            RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
            GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt;

            if (RareReinforcedShieldInt <= 0)
            {
                RareReinforcedShieldButton.SetActive(false);
            }

            ExquisiteReinforcedShieldInt += 1;
            ExquisiteReinforcedShieldButtonText.text = "x " + ExquisiteReinforcedShieldInt;
            GameManager.instance.ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt;

            ExquisiteReinforcedShieldButton.SetActive(true);
        }

        else if (playerShield == "RareWoodenShield")
        {
            RareWoodenShieldInt -= 1;
            RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
            GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;

            if (RareWoodenShieldInt <= 0)
            {
                RareWoodenShieldButton.SetActive(false);
            }

            ExquisiteWoodenShieldInt += 1;
            ExquisiteWoodenShieldButtonText.text = "x " + ExquisiteWoodenShieldInt;
            GameManager.instance.ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt;

            ExquisiteWoodenShieldButton.SetActive(true);
        }

        else if (playerShield == "ProperSteelShield")
        {
            ProperSteelShieldInt -= 1;
            ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
            GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;

            if (ProperSteelShieldInt <= 0)
            {
                ProperSteelShieldButton.SetActive(false);
            }

            RareSteelShieldInt += 1;
            RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
            GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;

            RareSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperIronShield")
        {
            ProperIronShieldInt -= 1;
            ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
            GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;

            if (ProperIronShieldInt <= 0)
            {
                ProperIronShieldButton.SetActive(false);
            }

            RareIronShieldInt += 1;
            RareIronShieldButtonText.text = "x " + RareIronShieldInt;
            GameManager.instance.RareIronShieldInt = RareIronShieldInt;

            RareIronShieldButton.SetActive(true);
        }

        else if (playerShield == "ProperReinforcedShield")
        {
            ProperReinforcedShieldInt -= 1;
            ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
            GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;

            if (ProperReinforcedShieldInt <= 0)
            {
                ProperReinforcedShieldButton.SetActive(false);
            }

            RareReinforcedShieldInt += 1;
            RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
            GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt;

            RareReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperWoodenShield")
        {
            ProperWoodenShieldInt -= 1;
            ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
            GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;

            if (ProperWoodenShieldInt <= 0)
            {
                ProperWoodenShieldButton.SetActive(false);
            }

            RareWoodenShieldInt += 1;
            RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
            GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;

            RareWoodenShieldButton.SetActive(true);
        }

        else if (playerShield == "CommonSteelShield")
        {
            CommonSteelShieldInt -= 1;
            CommonSteelShieldButtonText.text = "x " + CommonSteelShieldInt;
            GameManager.instance.CommonSteelShieldInt = CommonSteelShieldInt;

            if (CommonSteelShieldInt <= 0)
            {
                CommonSteelShieldButton.SetActive(false);
            }

            ProperSteelShieldInt += 1;
            ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
            GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;

            ProperSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonIronShield")
        {
            CommonIronShieldInt -= 1;
            CommonIronShieldButtonText.text = "x " + CommonIronShieldInt;
            GameManager.instance.CommonIronShieldInt = CommonIronShieldInt;

            if (CommonIronShieldInt <= 0)
            {
                CommonIronShieldButton.SetActive(false);
            }

            ProperIronShieldInt += 1;
            ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
            GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;

            ProperIronShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonReinforcedShield")
        {
            CommonReinforcedShieldInt -= 1;
            CommonReinforcedShieldButtonText.text = "x " + CommonReinforcedShieldInt;
            GameManager.instance.CommonReinforcedShieldInt = CommonReinforcedShieldInt;

            if (CommonReinforcedShieldInt <= 0)
            {
                CommonReinforcedShieldButton.SetActive(false);
            }

            ProperReinforcedShieldInt += 1;
            ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
            GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;

            ProperReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonWoodenShield")
        {
            // For example, CommonWoodenShieldInt 1 and ProperWoodenShieldInt 0 become 0 and 1.
            // That hides the Common button and shows the Proper one.
            CommonWoodenShieldInt -= 1;
            CommonWoodenShieldButtonText.text = "x " + CommonWoodenShieldInt;
            GameManager.instance.CommonWoodenShieldInt = CommonWoodenShieldInt;

            if (CommonWoodenShieldInt <= 0)
            {
                CommonWoodenShieldButton.SetActive(false);
            }

            ProperWoodenShieldInt += 1;
            ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
            GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;

            ProperWoodenShieldButton.SetActive(true);
        }
    }

    /// <summary>
    /// Armor counterpart of CloseUpgradeShieldPanel: it hides the armor dialog and shows the main
    /// inventory menu again.
    /// </summary>
    public void CloseUpgradeArmorPanel()
    {
        UpgradeArmorPanel.SetActive(false);
        InventoryMenu.SetActive(true);
    }

    /// <summary>
    /// Uses the same tier letters, prices and loot levels as the shield dialog, read from the
    /// second letter of selectedArmor. It writes the same goldToUpgrade field, so opening this
    /// after the shield dialog also changes the price UpgradeShield would charge.
    /// </summary>
    public void OpenUpgradeArmorPanel()
    {
        playerScript.enabled = false;
        armorScroll.SetActive(false);
        armorPanel.SetActive(false);
        UpgradeArmorPanel.SetActive(true);


        //determine which amount of gold needed
        string playerArmorType = selectedArmor.Substring(1, 1);
        // As with shields, 11 stays the requirement when no letter matches, and goldToUpgrade and
        // UpgradeArmorText keep their previous values.
        float lootLevelRequirement = 11;
        if (playerArmorType == "o")
        {
            UpgradeArmorText.text = "Upgrade armor to Proper quality for 25 gold? Loot level 2 required.";
            goldToUpgrade = 25;
            lootLevelRequirement = 2;
        }
        else if (playerArmorType == "r")
        {
            UpgradeArmorText.text = "Upgrade armor to Rare quality for 50 gold? Loot level 5 required.";
            goldToUpgrade = 50;
            lootLevelRequirement = 5;
        }
        else if (playerArmorType == "a")
        {
            UpgradeArmorText.text = "Upgrade armor to Exquisite quality for 100 gold? Loot level 7 required.";
            goldToUpgrade = 100;
            lootLevelRequirement = 7;
        }
        else if (playerArmorType == "x")
        {
            UpgradeArmorText.text = "Upgrade armor to Legendary quality for 200 gold? Loot level 10 required.";
            goldToUpgrade = 200;
            lootLevelRequirement = 10;
        }

        // Same gate as for shields: player one's loot level and GameManager's gold total must both
        // meet the price set above.
        if (GameManager.instance.playerOneLootLevel >= lootLevelRequirement && GameManager.instance.playerGold >= goldToUpgrade)
        {
            ActualUpgradeArmorButton.interactable = true;
        }
        else
        {
            ActualUpgradeArmorButton.interactable = false;
        }
    }
}
