/*
 * Drives the inventory screen's weapon detail panel and player tabs. Each weapon button handler
 * first loads the chosen player's melee, ranged or magic level into the shared skillLevel field
 * through one of the ChangeSkillLevel methods. It then sets the weapon id, power and value, and
 * writes the name, damage or healing, value and special-effect texts from those numbers. The four
 * select methods set playerInventorySelected (1 to 4), copy it to
 * GameManager.currentPlayerInventory and refresh the shield, armor and weapon button images.
 * Weapon texts are recomputed only when a weapon button is clicked, not when the player tab
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Every weapon handler follows this same order: enable upgrading, read the skill level, store
    /// the weapon fields, then build the texts from them.
    /// </summary>
    public void CommonIronSwordButtonClick()
    {
        // Once any weapon has been chosen, the upgrade button can be pressed.
        UpgradeWeaponButton.interactable = true;
        // This must come before the text lines, because every formula below reads skillLevel. If
        // it ran later, the texts would use the level left over from the previous click.
        ChangeSkillLevelMelee();
        // SelectedWeapon holds an id string that can differ from the shown name. Code that
        // compares against it must use the id, not the label.
        SelectedWeapon = "CommonIronSword";
        WeaponPower = 1.25f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Iron Sword";
        // Multiplication binds tighter than +, so the number is worked out before it is joined to
        // the string. For example, skillLevel 20 gives a multiplier of 1 + 2 = 3, so this sword
        // shows Damage: 3.75.
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // The inner parentheses matter: without them, the doubled level and the power would be
        // joined as two strings instead of added. For example, skillLevel 10 shows 20 + 1.25 =
        // 21.25%.
        WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2) + WeaponPower) + "%";
    }

        public void CommonDaggerButtonClick()
    {
        // The special text is cleared so an effect line from the previous weapon does not stay on
        // screen.
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonDagger";
        // This is the weakest melee power here. At skillLevel 10 it shows Damage: 1 * (1 + 1) = 2.
        WeaponPower = 1f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Dagger";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = string.Empty;
    }

        public void CommonOrcAxeButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonOrcAxe";
        WeaponPower = 4f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Orc Axe";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // Axes and cleavers use half of the sword-style chance. For example, skillLevel 10 and
        // power 4 give (20 + 4) * 0.5 = 12%.
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        public void CommonSteelBattleAxeButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonSteelBattleAxe";
        // Only power and names change between the axe handlers. The damage and chance formulas are
        // identical.
        WeaponPower = 2.5f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Steel Battle Axe";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        public void CommonSteelAxeButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonSteelAxe";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Steel Axe";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        public void CommonCleaverButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonCleaver";
        WeaponPower = 1.75f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Cleaver";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        public void CommonIronBattleAxeButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonIronBattleAxe";
        WeaponPower = 1.5f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Iron Battle Axe";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        /// <summary>
        /// This has the same power as the iron sword but uses the halved axe formula. At skillLevel
        /// 10 it shows (20 + 1.25) * 0.5 = 10.625%, against the sword's 21.25%.
        /// </summary>
        public void CommonIronAxeButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonIronAxe";
        WeaponPower = 1.25f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Iron Axe";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

        public void CommonHammerButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonHammer";
        WeaponPower = 4f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Hammer";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // Hammers, maces and clubs use the full, unhalved formula for stun. For example,
        // skillLevel 10 and power 4 give 20 + 4 = 24%.
        WeaponSpecialText.text = "Stun chance: " + ((skillLevel*2) + WeaponPower) + "%";
    }

        public void CommonMaceButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonMace";
        WeaponPower = 3f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Mace";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Stun chance: " + ((skillLevel*2) + WeaponPower) + "%";
    }

        public void CommonReinforcedClubButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonReinforcedClub";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Reinforced Club";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Stun chance: " + ((skillLevel*2) + WeaponPower) + "%";
    }

        public void CommonClubButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMelee();
        SelectedWeapon = "CommonClub";
        WeaponPower = 1.25f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Club";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Stun chance: " + ((skillLevel*2) + WeaponPower) + "%";
    }

    public void CommonCrossbowButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        // Bows and crossbows read the ranged level instead of the melee one, so the same player
        // can show different damage with each weapon type.
        ChangeSkillLevelRanged();
        SelectedWeapon = "CommonCrossbow";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Crossbow";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // Ranged bleed uses the halved formula. For example, skillLevel 10 and power 2 give (20 +
        // 2) * 0.5 = 11%.
        WeaponSpecialText.text = "Bleed chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

    public void CommonElvenBowButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelRanged();
        SelectedWeapon = "CommonElvenBow";
        WeaponPower = 1.75f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Elven Bow";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

    public void CommonBow2ButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelRanged();
        // The id "CommonBow2" is shown as "Common Composite Bow", and "CommonBow1" as "Common Yew
        // Bow". The numbered ids are the only link between handler and label.
        SelectedWeapon = "CommonBow2";
        WeaponPower = 1.5f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Composite Bow";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

    public void CommonBow1ButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelRanged();
        SelectedWeapon = "CommonBow1";
        WeaponPower = 1f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Yew Bow";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Bleed chance: " + (((skillLevel*2) + WeaponPower) * 0.5) + "%";
    }

    public void CommonFire2StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        // Staffs read the magic level.
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonFire2Staff";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Fire Staff";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // Elemental staffs show fixed effect text that does not depend on skill or power.
        WeaponSpecialText.text = "Does fire damage";
    }

    public void CommonFire1StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonFire1Staff";
        WeaponPower = 1f;
        WeaponValue = 1;
        // Both fire staffs, and likewise both ice, necromancer and healing staffs, share one
        // display name. Only SelectedWeapon and WeaponPower tell them apart.
        WeaponNameText.text = "Common Fire Staff";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Does fire damage";
    }

    public void CommonIce2StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonIce2Staff";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Ice Staff";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Does ice damage";
    }

    public void CommonIce1StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonIce1Staff";
        WeaponPower = 1f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Ice Staff";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = "Does ice damage";
    }

    public void CommonNecro2StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonNecro2Staff";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Necromancer's Staff";
        // The trailing / 2 applies to the whole product, because * and / are evaluated left to
        // right. For example, power 2 at skillLevel 10 gives 2 * 2 / 2 = 2.
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10) / 2;
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        // The previous weapon's effect line is cleared here as well.
        WeaponSpecialText.text = string.Empty;
    }

    public void CommonNecro1StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonNecro1Staff";
        WeaponPower = 1f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Necromancer's Staff";
        WeaponPowerText.text = "Damage: " + WeaponPower * (1 + skillLevel/10) / 2;
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = string.Empty;
    }

    public void CommonHealing2StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonHealing2Staff";
        WeaponPower = 2f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Healing Staff";
        // Healing adds the level rather than multiplying by it. The parentheses force numeric
        // addition: without them, "Healing: " + 2 + 10 would read "Healing: 210" instead of 12.
        WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = string.Empty;
    }

    public void CommonHealing1StaffButtonClick()
    {
        UpgradeWeaponButton.interactable = true;
        ChangeSkillLevelMagic();
        SelectedWeapon = "CommonHealing1Staff";
        WeaponPower = 1f;
        WeaponValue = 1;
        WeaponNameText.text = "Common Healing Staff";
        WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
        WeaponValueText.text = "Value: " + WeaponValue + " Gold";
        WeaponSpecialText.text = string.Empty;
    }

    /// <summary>
    /// Maps playerInventorySelected to that player's melee level in GameManager. For any value
    /// outside 1 to 4, skillLevel is left unchanged, so the texts keep the level from the last
    /// successful call.
    /// </summary>
    public void ChangeSkillLevelMelee()
    {
            if(playerInventorySelected == 1){
                skillLevel = GameManager.instance.playerOneMeleeLevel;
            } else if(playerInventorySelected == 2){
                skillLevel = GameManager.instance.playerTwoMeleeLevel;
            } else if(playerInventorySelected == 3){
                skillLevel = GameManager.instance.playerThreeMeleeLevel;
            } else if(playerInventorySelected == 4) {
                skillLevel = GameManager.instance.playerFourMeleeLevel;
            }
    }

    /// <summary>
    /// This is the ranged counterpart of ChangeSkillLevelMelee, with the same 1 to 4 mapping and
    /// the same behavior when no player matches.
    /// </summary>
    public void ChangeSkillLevelRanged()
    {
        if(playerInventorySelected == 1){
            skillLevel = GameManager.instance.playerOneRangedLevel;
        } else if(playerInventorySelected == 2){
            skillLevel = GameManager.instance.playerTwoRangedLevel;
        } else if(playerInventorySelected == 3){
            skillLevel = GameManager.instance.playerThreeRangedLevel;
        } else if(playerInventorySelected == 4) {
            skillLevel = GameManager.instance.playerFourRangedLevel;
        }
    }

    /// <summary>
    /// This is the magic counterpart, used by every staff handler, including healing.
    /// </summary>
    public void ChangeSkillLevelMagic()
    {
            if(playerInventorySelected == 1){
                skillLevel = GameManager.instance.playerOneMagicLevel;
            } else if(playerInventorySelected == 2){
                skillLevel = GameManager.instance.playerTwoMagicLevel;
            } else if(playerInventorySelected == 3){
                skillLevel = GameManager.instance.playerThreeMagicLevel;
            } else if(playerInventorySelected == 4) {
                skillLevel = GameManager.instance.playerFourMagicLevel;
            }
    }

    /// <summary>
    /// Each select method switches the active player tab. It does not recompute the weapon texts,
    /// so the shown damage reflects the new player's skill only after a weapon button is clicked
    /// again.
    /// </summary>
    public void selectPlayerOneInventory()
    {
        playerInventorySelected = 1;
        playerInventorySelectedText.text = "The Hero";
        // The index is stored locally and in GameManager before the refresh calls below run, so
        // those calls run with the new selection already in place.
        GameManager.instance.currentPlayerInventory = playerInventorySelected;
        // The shield, armor and weapon button images are refreshed in this order for the newly
        // selected player.
        UpdateShieldButtonScript.UpdateShieldButtonImage();
        updateArmorButtonScript.UpdateArmorButtonImage();
        UpdateWeaponButtonScript.UpdateWeaponButtonImage();
    }

        public void selectPlayerTwoInventory()
    {
        playerInventorySelected = 2;
        playerInventorySelectedText.text = "The Follower";
        GameManager.instance.currentPlayerInventory = playerInventorySelected;
        UpdateShieldButtonScript.UpdateShieldButtonImage();
        updateArmorButtonScript.UpdateArmorButtonImage();
        UpdateWeaponButtonScript.UpdateWeaponButtonImage();
    }

        public void selectPlayerThreeInventory()
    {
        playerInventorySelected = 3;
        playerInventorySelectedText.text = "The Acolyte";
        GameManager.instance.currentPlayerInventory = playerInventorySelected;
        UpdateShieldButtonScript.UpdateShieldButtonImage();
        updateArmorButtonScript.UpdateArmorButtonImage();
        UpdateWeaponButtonScript.UpdateWeaponButtonImage();
    }

        public void selectPlayerFourInventory()
    {
        playerInventorySelected = 4;
        playerInventorySelectedText.text = "The Companion";
        GameManager.instance.currentPlayerInventory = playerInventorySelected;
        UpdateShieldButtonScript.UpdateShieldButtonImage();
        updateArmorButtonScript.UpdateArmorButtonImage();
        UpdateWeaponButtonScript.UpdateWeaponButtonImage();
    }
}
