/*
 * Drives the inventory's shield and armour panels. Each shield handler writes the shared selection
 * fields (SelectedShield, ShieldPower, ShieldValue), sets the panel's three texts and sets which
 * action buttons can be pressed. Opening the armour list turns off the player script and shows
 * only the armour scroll. ShowEquipedArmor reads the current player's armour name from GameManager
 * and calls the matching armour button handler, so the equipped item fills the panel. It then
 * switches off every action button, leaving the panel for viewing only.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{

    /// <summary>
    /// Scrap and Equip are switched on here, so they do not keep whatever state the previous
    /// selection set.
    /// </summary>
    public void CommonWoodenShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        ScrapShieldButton.interactable = true;
        EquipShieldButton.interactable = true;
        SelectedShield = "CommonWoodenShield";
        // With these numbers the panel reads "DMG resistance: +5%" and "Value: 1 Gold". Equip,
        // scrap and upgrade then act on these field values, not on the texts.
        ShieldPower = 5;
        ShieldValue = 1;
        ShieldNameText.text = "Common Wooden Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Selects an empty off-hand. Equip stays on so "None" can be equipped, but upgrade and scrap
    /// are off because there is no shield to act on.
    /// </summary>
    public void NoShieldButtonClick()
    {
        UpgradeShieldButton.interactable = false;
        ScrapShieldButton.interactable = false;
        EquipShieldButton.interactable = true;
        SelectedShield = "None";
        // Zero power and value mean a stale shield's numbers can't carry over into a later equip
        // or scrap.
        ShieldPower = 0;
        ShieldValue = 0;
        ShieldNameText.text = "No shield selected";
        // The instruction is split across the power and value text fields, which have nothing to
        // show when no shield is chosen.
        ShieldPowerText.text = "If you wish to keep your off-hand free";
        ShieldValueText.text ="click \"Equip\"";
    }

    public void OpenArmorScroll()
    {
        // Stops the player's own script from running while the list is open.
        playerScript.enabled = false;
        armorScroll.SetActive(true);
        // Puts the list back at a fixed local position of (-15.5, 90, 0) each time it opens. The
        // scroll is activated on the line before, which matters if the container sits under it,
        // because GameObject.Find only returns active objects.
        GameObject.Find("ArmorContainer").GetComponent<RectTransform>().localPosition = new Vector3(-15.5f, 90, 0);
        // Hiding the shield and weapon scrolls leaves only one list open at a time.
        ShieldScroll.SetActive(false);
        WeaponScroll.SetActive(false);
    }

    /// <summary>
    /// Picking an armour from the list turns on scrap and equip, unlike ShowEquipedArmor, which
    /// turns them off. Upgrade stays as the armour's button handler set it, so an armour with no
    /// upgrade (legendary, exquisite full plate, half plate and tunic) cannot be paid for.
    /// </summary>
    public void SelectArmor()
    {
        InventoryMenu.SetActive(false);
        armorPanel.SetActive(true);
        ScrapArmorButton.interactable = true;
        EquipArmorButton.interactable = true;
    }


    /// <summary>
    /// Shows the armour the current player is wearing through the same handlers the list buttons
    /// use, so both paths show the same names and numbers.
    /// </summary>
    public void ShowEquipedArmor()
    {

        InventoryMenu.SetActive(false);
        armorPanel.SetActive(true);
        // All three buttons start off, so the equipped armour can't be scrapped, re-equipped or
        // upgraded from this view.
        ScrapArmorButton.interactable = false;
        EquipArmorButton.interactable = false;
        UpgradeArmorButton.interactable = false;

        // Only player numbers 1 to 4 are handled. Any other value leaves playerArmor as it was
        // before, so the previous name is shown again.
        if (GameManager.instance.currentPlayerInventory == 1)
        {
            playerArmor = GameManager.instance.playerOneArmor;
        }
        else if (GameManager.instance.currentPlayerInventory == 2)
        {
            playerArmor = GameManager.instance.playerTwoArmor;
        }
        else if (GameManager.instance.currentPlayerInventory == 3)
        {
            playerArmor = GameManager.instance.playerThreeArmor;
        }
        else if (GameManager.instance.currentPlayerInventory == 4)
        {
            playerArmor = GameManager.instance.playerFourArmor;
        }

        // Matching is exact and case-sensitive. For example, player 2 with "rareTunic" reaches
        // RareTunicButtonClick. A name that matches no branch calls no handler, so the panel keeps
        // its earlier content while the buttons stay off.
        if (playerArmor == "legendaryArmor")
        {
            LegendaryArmorButtonClick();
        }
        else if (playerArmor == "legendaryAssasinsTunic")
        {
            LegendaryAssasinsTunicButtonClick();
        }
        else if (playerArmor == "legendaryFireRobe")
        {
            LegendaryFireRobeButtonClick();
        }
        else if (playerArmor == "legendaryIceRobe")
        {
            LegendaryIceRobeButtonClick();
        }
        else if (playerArmor == "legendaryWizardRobe")
        {
            LegendaryWizardRobeButtonClick();
        }

        else if (playerArmor == "exquisiteGoldArmor")
        {
            ExquisiteGoldArmorButtonClick();
        }
        else if (playerArmor == "exquisiteDragonArmor")
        {
            ExquisiteDragonArmorButtonClick();
        }
        else if (playerArmor == "exquisiteFullPlateArmor")
        {
            ExquisiteFullPlateArmorButtonClick();
        }
        else if (playerArmor == "exquisiteHalfPlateArmor")
        {
            ExquisiteHalfPlateArmorButtonClick();
        }
        else if (playerArmor == "exquisiteAssasinsTunic")
        {
            ExquisiteAssasinsTunicButtonClick();
        }
        else if (playerArmor == "exquisiteTunic")
        {
            ExquisiteTunicButtonClick();
        }
        else if (playerArmor == "exquisiteFireRobe")
        {
            ExquisiteFireRobeButtonClick();
        }
        else if (playerArmor == "exquisiteIceRobe")
        {
            ExquisiteIceRobeButtonClick();
        }
        else if (playerArmor == "exquisiteWizardRobe")
        {
            ExquisiteWizardRobeButtonClick();
        }

        else if (playerArmor == "rareGoldArmor")
        {
            RareGoldArmorButtonClick();
        }
        else if (playerArmor == "rareDragonArmor")
        {
            RareDragonArmorButtonClick();
        }
        else if (playerArmor == "rareFullPlateArmor")
        {
            RareFullPlateArmorButtonClick();
        }
        else if (playerArmor == "rareHalfPlateArmor")
        {
            RareHalfPlateArmorButtonClick();
        }
        else if (playerArmor == "rareAssasinsTunic")
        {
            RareAssasinsTunicButtonClick();
        }
        else if (playerArmor == "rareTunic")
        {
            RareTunicButtonClick();
        }
        else if (playerArmor == "rareFireRobe")
        {
            RareFireRobeButtonClick();
        }
        else if (playerArmor == "rareIceRobe")
        {
            RareIceRobeButtonClick();
        }
        else if (playerArmor == "rareWizardRobe")
        {
            RareWizardRobeButtonClick();
        }

        else if (playerArmor == "properGoldArmor")
        {
            ProperGoldArmorButtonClick();
        }
        else if (playerArmor == "properDragonArmor")
        {
            ProperDragonArmorButtonClick();
        }
        else if (playerArmor == "properFullPlateArmor")
        {
            ProperFullPlateArmorButtonClick();
        }
        else if (playerArmor == "properHalfPlateArmor")
        {
            ProperHalfPlateArmorButtonClick();
        }
        else if (playerArmor == "properAssasinsTunic")
        {
            ProperAssasinsTunicButtonClick();
        }
        else if (playerArmor == "properTunic")
        {
            ProperTunicButtonClick();
        }
        else if (playerArmor == "properFireRobe")
        {
            ProperFireRobeButtonClick();
        }
        else if (playerArmor == "properIceRobe")
        {
            ProperIceRobeButtonClick();
        }
        else if (playerArmor == "properWizardRobe")
        {
            ProperWizardRobeButtonClick();
        }

        else if (playerArmor == "commonGoldArmor")
        {
            CommonGoldArmorButtonClick();
        }
        else if (playerArmor == "commonDragonArmor")
        {
            CommonDragonArmorButtonClick();
        }
        else if (playerArmor == "commonFullPlateArmor")
        {
            CommonFullPlateArmorButtonClick();
        }
        else if (playerArmor == "commonHalfPlateArmor")
        {
            CommonHalfPlateArmorButtonClick();
        }
        else if (playerArmor == "commonAssasinsTunic")
        {
            CommonAssasinsTunicButtonClick();
        }
        else if (playerArmor == "commonTunic")
        {
            CommonTunicButtonClick();
        }
        else if (playerArmor == "commonFireRobe")
        {
            CommonFireRobeButtonClick();
        }
        else if (playerArmor == "commonIceRobe")
        {
            CommonIceRobeButtonClick();
        }
        else if (playerArmor == "commonWizardRobe")
        {
            CommonWizardRobeButtonClick();
        }

        // Setting upgrade to false again after the handler call means the final state doesn't
        // depend on what that handler did to this button.
        UpgradeArmorButton.interactable = false; //avoid multiple upgrades

    }

}
