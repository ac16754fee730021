/*
 * Armor and weapon handlers for the Inventory screen. Each armor click handler writes the chosen
 * item's id into selectedArmor and its stats into armorPower and armorValue, enables the armor
 * upgrade button, and rewrites four Text labels from those fields. The bonus line is armorPower
 * times 5. The weapon part switches which scroll is open and shows the weapon panel in one of two
 * modes: SelectWeapon enables the action buttons, while ShowEquipedWeapon disables them, reads the
 * current player's weapon id from the GameManager singleton and calls the click handler whose name
 * matches that id.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class Inventory : MonoBehaviour
{

    //properGoldArmor
    public void ProperGoldArmorButtonClick()
	{
        // Each armor handler enables the upgrade button as soon as any armor is picked. The only
        // state it leaves behind is in the shared fields selectedArmor, armorPower and armorValue,
        // which keep their values until the next armor click.
        this.UpgradeArmorButton.interactable = true;
		// The id is camel case starting lowercase, while the weapon ids compared in
		// ShowEquipedWeapon start uppercase. Any comparison against this field must use this exact
		// spelling and case.
		this.selectedArmor = "properGoldArmor";
		// armorPower is a float, but every value assigned in these handlers is a whole number.
		// Concatenation therefore prints it without a decimal part: 25.0f becomes "DMG resistance:
		// +25%".
		this.armorPower = 25.0f;
		// The Proper tier uses a value of 3 gold for every item, whatever its armorPower.
		this.armorValue = 3;

		this.armorNameText.text = "Proper Gold Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		// The bonus is derived, not stored. 25 * 5 gives 125, so the label reads "+125% melee
		// skill damage". This line multiplies by the int 5 and the others use 5f, but both give a
		// float with the same printed result.
		this.armorSpecialText.text = "+" + this.armorPower*5 + "% melee skill damage";

	}

	//properDragonArmor
	public void ProperDragonArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properDragonArmor";
		// The Dragon armor is one point below Gold, so its bonus is 24 * 5 = 120%.
		this.armorPower = 24.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Dragon Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% melee skill damage";
	}

	//properFullPlateArmor
	public void ProperFullPlateArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properFullPlateArmor";
		// 23 * 5 = 115, so Full Plate shows "+115% melee skill damage".
		this.armorPower = 23.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Full Plate Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% melee skill damage";
	}

	//properHalfPlateArmor
	public void ProperHalfPlateArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properHalfPlateArmor";
		// The armor family decides which skill type the bonus names. The plate and gold armors
		// name melee, half plate and tunics name ranged, and robes name a magic school. Here 9 * 5
		// gives "+45% ranged skill damage".
		this.armorPower = 9.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Half Plate Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ranged skill damage";
	}

	//properAssasinsTunic
	public void ProperAssasinsTunicButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properAssasinsTunic";
		// 8 * 5 = 40% ranged bonus for the Proper Assasin's Tunic.
		this.armorPower = 8.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Assasin's Tunic";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ranged skill damage";
	}

	//properTunic
	public void ProperTunicButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properTunic";
		this.armorPower = 7.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Tunic";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		// Plain tunics have no bonus, so the special label is cleared. The labels keep their text
		// between clicks, so without this assignment the previous armor's bonus would stay
		// visible.
		this.armorSpecialText.text = string.Empty;
	}

	//properFireRobe
	public void ProperFireRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properFireRobe";
		// All three robes in this tier share 7.0f power and differ only in the skill named on the
		// bonus line, which is 7 * 5 = 35% for each.
		this.armorPower = 7.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Fire Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		// "+35% fire skill damage" for the Proper Fire Robe.
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% fire skill damage";
	}

	//properIceRobe
	public void ProperIceRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properIceRobe";
		this.armorPower = 7.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Ice Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ice skill damage";
	}

	//properWizardRobe
	public void ProperWizardRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "properWizardRobe";
		this.armorPower = 7.0f;
		this.armorValue = 3;

		this.armorNameText.text = "Proper Wizard's Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		// The wizard robe's one bonus line covers two schools: 7 * 5 gives "+35% healing and necro
		// skill damage".
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% healing and necro skill damage";
	}

	//commonGoldArmor
	public void CommonGoldArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonGoldArmor";
		// The Common tier mirrors the Proper tier with lower numbers. Gold is 20 here against 25
		// there, and the value drops from 3 to 1 gold.
		this.armorPower = 20.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Gold Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		// 20 * 5 = 100, so the Common Gold Armor shows "+100% melee skill damage".
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% melee skill damage";
	}

	//commonDragonArmor
	public void CommonDragonArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonDragonArmor";
		// 19 * 5 = 95% melee bonus.
		this.armorPower = 19.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Dragon Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% melee skill damage";
	}

	//commonFullPlateArmor
	public void CommonFullPlateArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonFullPlateArmor";
		// 18 * 5 = 90% melee bonus.
		this.armorPower = 18.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Full Plate Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% melee skill damage";
	}

	//commonHalfPlateArmor
	public void CommonHalfPlateArmorButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonHalfPlateArmor";
		// 3 * 5 gives "+15% ranged skill damage" for Common Half Plate.
		this.armorPower = 3.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Half Plate Armor";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ranged skill damage";
	}

	//commonAssasinsTunic
	public void CommonAssasinsTunicButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonAssasinsTunic";
		// 2 * 5 = 10% ranged bonus.
		this.armorPower = 2.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Assasin's Tunic";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ranged skill damage";
	}

	//commonTunic
	public void CommonTunicButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonTunic";
		// The Common tunic has power 1 and, like the Proper tunic, clears the special label
		// instead of printing a bonus.
		this.armorPower = 1.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Tunic";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = string.Empty;
	}

	//commonFireRobe
	public void CommonFireRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonFireRobe";
		// Each Common robe has power 1.0f, so its bonus line reads +5%.
		this.armorPower = 1.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Fire Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% fire skill damage";
	}

	//commonIceRobe
	public void CommonIceRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonIceRobe";
		this.armorPower = 1.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Ice Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% ice skill damage";
	}

	//commonWizardRobe
	public void CommonWizardRobeButtonClick()
	{
        this.UpgradeArmorButton.interactable = true;
        this.selectedArmor = "commonWizardRobe";
		// 1 * 5 gives "+5% healing and necro skill damage".
		this.armorPower = 1.0f;
		this.armorValue = 1;

		this.armorNameText.text = "Common Wizard's Robe";
		this.armorPowerText.text = "DMG resistance: +" + this.armorPower + "%";
		this.armorValueText.text = "Value: " + this.armorValue + " Gold";
		this.armorSpecialText.text = "+" + this.armorPower*5f + "% healing and necro skill damage";
	}


	//WEAPONS
	public void OpenWeaponScroll()
	{
		// Disabling the player component stops its Update and other per-frame callbacks while the
		// weapon scroll is open. Nothing in this method turns it back on.
		playerScript.enabled = false;

		// Only one of the three item scrolls is active at a time. The shield and armor scrolls are
		// switched off before the weapon scroll is switched on.
		ShieldScroll.SetActive(false);
		armorScroll.SetActive(false);
		WeaponScroll.SetActive(true);

		// The list container is reset to a fixed local position each time the scroll opens, so the
		// list starts from the same place. GameObject.Find looks the object up by name and only
		// finds active objects. If "WeaponContainer" is inactive or renamed, Find returns null and
		// the GetComponent call throws.
		GameObject.Find ("WeaponContainer").GetComponent<RectTransform> ().localPosition = new Vector3(-15.5f, 90f, 0);
	}

    /// <summary>
    /// Opens the weapon panel for a weapon chosen from the list. Scrap, equip and upgrade are all
    /// enabled here, unlike in ShowEquipedWeapon.
    /// </summary>
    public void SelectWeapon()
	{
        // The inventory menu is hidden before the panel is shown, so only one of the two is
        // visible.
        this.InventoryMenu.SetActive(false);
        this.WeaponPanel.SetActive(true);
        this.ScrapWeaponButton.interactable = true;
        this.EquipWeaponButton.interactable = true;
        this.UpgradeWeaponButton.interactable = true;
    }

    /// <summary>
    /// Shows the weapon the current player already holds, with all three action buttons disabled so
    /// the panel is view-only.
    /// </summary>
    public void ShowEquipedWeapon() {
        this.InventoryMenu.SetActive(false);
        this.WeaponPanel.SetActive(true);
        // These buttons are turned off before the handler call below, and the upgrade button is
        // turned off again after it.
        ScrapWeaponButton.interactable = false;
        EquipWeaponButton.interactable = false;
        UpgradeWeaponButton.interactable = false;

        // currentPlayerInventory is expected to be 1 to 4. For any other value no branch runs,
        // playerWeapon keeps whatever it held before, and the dispatch below shows that earlier
        // weapon.
        if (GameManager.instance.currentPlayerInventory == 1) {
			playerWeapon = GameManager.instance.playerOneWeapon;
		} else
		if (GameManager.instance.currentPlayerInventory == 2) {
			playerWeapon = GameManager.instance.playerTwoWeapon;
		} else
		if (GameManager.instance.currentPlayerInventory == 3) {
			playerWeapon = GameManager.instance.playerThreeWeapon;
		} else
		if (GameManager.instance.currentPlayerInventory == 4) {
			playerWeapon = GameManager.instance.playerFourWeapon;
		}

		// The weapon id is matched with string ==, which is an ordinal, case-sensitive comparison.
		// "legendarySword" would match nothing. Ids are checked tier by tier in this order:
		// Legendary, Exquisite, Rare, Proper, Common, and the cleavers last. All ids are distinct,
		// so the order only changes how many comparisons run.
		if (playerWeapon == "LegendarySword") {
			LegendarySwordButtonClick ();
		} else
		if (playerWeapon == "LegendaryBattleAxe") {
			LegendaryBattleAxeButtonClick ();
		} else
		if (playerWeapon == "LegendaryHammer") {
			LegendaryHammerButtonClick ();
		} else
		if (playerWeapon == "LegendaryCrossbow") {
			LegendaryCrossbowButtonClick ();
		} else
		if (playerWeapon == "LegendaryBow") {
			LegendaryBowButtonClick ();
		} else
		if (playerWeapon == "LegendaryFireStaff") {
			LegendaryFireStaffButtonClick ();
		} else
		if (playerWeapon == "LegendaryIceStaff") {
			LegendaryIceStaffButtonClick ();
		} else
		if (playerWeapon == "LegendaryNecroStaff") {
			LegendaryNecroStaffButtonClick ();
		} else
		if (playerWeapon == "LegendaryHealingStaff") {
			LegendaryHealingStaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteElvenSword") {
			ExquisiteElvenSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteSteelOrcSword") {
			ExquisiteSteelOrcSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteSteelSword") {
			ExquisiteSteelSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteGoblinSword") {
			ExquisiteGoblinSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIronOrcSword") {
			ExquisiteIronOrcSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIronSword") {
			ExquisiteIronSwordButtonClick ();
		} else
		if (playerWeapon == "ExquisiteDagger") {
			ExquisiteDaggerButtonClick ();
		} else
		if (playerWeapon == "ExquisiteOrcAxe") {
			ExquisiteOrcAxeButtonClick ();
		} else
		if (playerWeapon == "ExquisiteSteelBattleAxe") {
			ExquisiteSteelBattleAxeButtonClick ();
		} else
		if (playerWeapon == "ExquisiteSteelAxe") {
			ExquisiteSteelAxeButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIronBattleAxe") {
			ExquisiteIronBattleAxeButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIronAxe") {
			ExquisiteIronAxeButtonClick ();
		} else
		if (playerWeapon == "ExquisiteHammer") {
			ExquisiteHammerButtonClick ();
		} else
		if (playerWeapon == "ExquisiteMace") {
			ExquisiteMaceButtonClick ();
		} else
		if (playerWeapon == "ExquisiteReinforcedClub") {
			ExquisiteReinforcedClubButtonClick ();
		} else
		if (playerWeapon == "ExquisiteClub") {
			ExquisiteClubButtonClick ();
		} else
		if (playerWeapon == "ExquisiteCrossbow") {
			ExquisiteCrossbowButtonClick ();
		} else
		if (playerWeapon == "ExquisiteElvenBow") {
			ExquisiteElvenBowButtonClick ();
		} else
		if (playerWeapon == "ExquisiteBow2") {
			// Numbered variants such as Bow2 and Bow1 are separate ids, each with its own handler.
			// The digit must match exactly.
			ExquisiteBow2ButtonClick ();
		} else
		if (playerWeapon == "ExquisiteBow1") {
			ExquisiteBow1ButtonClick ();
		} else
		if (playerWeapon == "ExquisiteFire2Staff") {
			ExquisiteFire2StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteFire1Staff") {
			ExquisiteFire1StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIce2Staff") {
			ExquisiteIce2StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteIce1Staff") {
			ExquisiteIce1StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteNecro2Staff") {
			ExquisiteNecro2StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteNecro1Staff") {
			ExquisiteNecro1StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteHealing2Staff") {
			ExquisiteHealing2StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteHealing1Staff") {
			ExquisiteHealing1StaffButtonClick ();
		} else
		if (playerWeapon == "RareElvenSword") {
			RareElvenSwordButtonClick ();
		} else
		if (playerWeapon == "RareSteelOrcSword") {
			RareSteelOrcSwordButtonClick ();
		} else
		if (playerWeapon == "RareSteelSword") {
			RareSteelSwordButtonClick ();
		} else
		if (playerWeapon == "RareGoblinSword") {
			RareGoblinSwordButtonClick ();
		} else
		if (playerWeapon == "RareIronOrcSword") {
			RareIronOrcSwordButtonClick ();
		} else
		if (playerWeapon == "RareIronSword") {
			RareIronSwordButtonClick ();
		} else
		if (playerWeapon == "RareDagger") {
			RareDaggerButtonClick ();
		} else
		if (playerWeapon == "RareOrcAxe") {
			RareOrcAxeButtonClick ();
		} else
		if (playerWeapon == "RareSteelBattleAxe") {
			RareSteelBattleAxeButtonClick ();
		} else
		if (playerWeapon == "RareSteelAxe") {
			RareSteelAxeButtonClick ();
		} else
		if (playerWeapon == "RareIronBattleAxe") {
			RareIronBattleAxeButtonClick ();
		} else
		if (playerWeapon == "RareIronAxe") {
			RareIronAxeButtonClick ();
		} else
		if (playerWeapon == "RareHammer") {
			RareHammerButtonClick ();
		} else
		if (playerWeapon == "RareMace") {
			RareMaceButtonClick ();
		} else
		if (playerWeapon == "RareReinforcedClub") {
			RareReinforcedClubButtonClick ();
		} else
		if (playerWeapon == "RareClub") {
			RareClubButtonClick ();
		} else
		if (playerWeapon == "RareCrossbow") {
			RareCrossbowButtonClick ();
		} else
		if (playerWeapon == "RareElvenBow") {
			RareElvenBowButtonClick ();
		} else
		if (playerWeapon == "RareBow2") {
			RareBow2ButtonClick ();
		} else
		if (playerWeapon == "RareBow1") {
			RareBow1ButtonClick ();
		} else
		if (playerWeapon == "RareFire2Staff") {
			RareFire2StaffButtonClick ();
		} else
		if (playerWeapon == "RareFire1Staff") {
			RareFire1StaffButtonClick ();
		} else
		if (playerWeapon == "RareIce2Staff") {
			RareIce2StaffButtonClick ();
		} else
		if (playerWeapon == "RareIce1Staff") {
			RareIce1StaffButtonClick ();
		} else
		if (playerWeapon == "RareNecro2Staff") {
			RareNecro2StaffButtonClick ();
		} else
		if (playerWeapon == "RareNecro1Staff") {
			RareNecro1StaffButtonClick ();
		} else
		if (playerWeapon == "RareHealing2Staff") {
			RareHealing2StaffButtonClick ();
		} else
		if (playerWeapon == "RareHealing1Staff") {
			RareHealing1StaffButtonClick ();
		} else
		if (playerWeapon == "ProperElvenSword") {
			ProperElvenSwordButtonClick ();
		} else
		if (playerWeapon == "ProperSteelOrcSword") {
			ProperSteelOrcSwordButtonClick ();
		} else
		if (playerWeapon == "ProperSteelSword") {
			ProperSteelSwordButtonClick ();
		} else
		if (playerWeapon == "ProperGoblinSword") {
			ProperGoblinSwordButtonClick ();
		} else
		if (playerWeapon == "ProperIronOrcSword") {
			ProperIronOrcSwordButtonClick ();
		} else
		if (playerWeapon == "ProperIronSword") {
			ProperIronSwordButtonClick ();
		} else
		if (playerWeapon == "ProperDagger") {
			ProperDaggerButtonClick ();
		} else
		if (playerWeapon == "ProperOrcAxe") {
			ProperOrcAxeButtonClick ();
		} else
		if (playerWeapon == "ProperSteelBattleAxe") {
			ProperSteelBattleAxeButtonClick ();
		} else
		if (playerWeapon == "ProperSteelAxe") {
			ProperSteelAxeButtonClick ();
		} else
		if (playerWeapon == "ProperIronBattleAxe") {
			ProperIronBattleAxeButtonClick ();
		} else
		if (playerWeapon == "ProperIronAxe") {
			ProperIronAxeButtonClick ();
		} else
		if (playerWeapon == "ProperHammer") {
			ProperHammerButtonClick ();
		} else
		if (playerWeapon == "ProperMace") {
			ProperMaceButtonClick ();
		} else
		if (playerWeapon == "ProperReinforcedClub") {
			ProperReinforcedClubButtonClick ();
		} else
		if (playerWeapon == "ProperClub") {
			ProperClubButtonClick ();
		} else
		if (playerWeapon == "ProperCrossbow") {
			ProperCrossbowButtonClick ();
		} else
		if (playerWeapon == "ProperElvenBow") {
			ProperElvenBowButtonClick ();
		} else
		if (playerWeapon == "ProperBow2") {
			ProperBow2ButtonClick ();
		} else
		if (playerWeapon == "ProperBow1") {
			ProperBow1ButtonClick ();
		} else
		if (playerWeapon == "ProperFire2Staff") {
			ProperFire2StaffButtonClick ();
		} else
		if (playerWeapon == "ProperFire1Staff") {
			ProperFire1StaffButtonClick ();
		} else
		if (playerWeapon == "ProperIce2Staff") {
			ProperIce2StaffButtonClick ();
		} else
		if (playerWeapon == "ProperIce1Staff") {
			ProperIce1StaffButtonClick ();
		} else
		if (playerWeapon == "ProperNecro2Staff") {
			ProperNecro2StaffButtonClick ();
		} else
		if (playerWeapon == "ProperNecro1Staff") {
			ProperNecro1StaffButtonClick ();
		} else
		if (playerWeapon == "ProperHealing2Staff") {
			ProperHealing2StaffButtonClick ();
		} else
		if (playerWeapon == "ProperHealing1Staff") {
			ProperHealing1StaffButtonClick ();
		} else
		if (playerWeapon == "CommonElvenSword") {
			CommonElvenSwordButtonClick ();
		} else
		if (playerWeapon == "CommonSteelOrcSword") {
			CommonSteelOrcSwordButtonClick ();
		} else
		if (playerWeapon == "CommonSteelSword") {
			CommonSteelSwordButtonClick ();
		} else
		if (playerWeapon == "CommonGoblinSword") {
			CommonGoblinSwordButtonClick ();
		} else
		if (playerWeapon == "CommonIronOrcSword") {
			CommonIronOrcSwordButtonClick ();
		} else
		if (playerWeapon == "CommonIronSword") {
			CommonIronSwordButtonClick ();
		} else
		if (playerWeapon == "CommonDagger") {
			CommonDaggerButtonClick ();
		} else
		if (playerWeapon == "CommonOrcAxe") {
			CommonOrcAxeButtonClick ();
		} else
		if (playerWeapon == "CommonSteelBattleAxe") {
			CommonSteelBattleAxeButtonClick ();
		} else
		if (playerWeapon == "CommonSteelAxe") {
			CommonSteelAxeButtonClick ();
		} else
		if (playerWeapon == "CommonIronBattleAxe") {
			CommonIronBattleAxeButtonClick ();
		} else
		if (playerWeapon == "CommonIronAxe") {
			CommonIronAxeButtonClick ();
		} else
		if (playerWeapon == "CommonHammer") {
			CommonHammerButtonClick ();
		} else
		if (playerWeapon == "CommonMace") {
			CommonMaceButtonClick ();
		} else
		if (playerWeapon == "CommonReinforcedClub") {
			CommonReinforcedClubButtonClick ();
		} else
		if (playerWeapon == "CommonClub") {
			CommonClubButtonClick ();
		} else
		if (playerWeapon == "CommonCrossbow") {
			CommonCrossbowButtonClick ();
		} else
		if (playerWeapon == "CommonElvenBow") {
			CommonElvenBowButtonClick ();
		} else
		if (playerWeapon == "CommonBow2") {
			CommonBow2ButtonClick ();
		} else
		if (playerWeapon == "CommonBow1") {
			CommonBow1ButtonClick ();
		} else
		if (playerWeapon == "CommonFire2Staff") {
			CommonFire2StaffButtonClick ();
		} else
		if (playerWeapon == "CommonFire1Staff") {
			CommonFire1StaffButtonClick ();
		} else
		if (playerWeapon == "CommonIce2Staff") {
			CommonIce2StaffButtonClick ();
		} else
		if (playerWeapon == "CommonIce1Staff") {
			CommonIce1StaffButtonClick ();
		} else
		if (playerWeapon == "CommonNecro2Staff") {
			CommonNecro2StaffButtonClick ();
		} else
		if (playerWeapon == "CommonNecro1Staff") {
			CommonNecro1StaffButtonClick ();
		} else
		if (playerWeapon == "CommonHealing2Staff") {
			CommonHealing2StaffButtonClick ();
		} else
		if (playerWeapon == "CommonHealing1Staff") {
			CommonHealing1StaffButtonClick ();
		} else
		if (playerWeapon == "ExquisiteCleaver") {
			ExquisiteCleaverButtonClick ();
		} else
		if (playerWeapon == "RareCleaver") {
			RareCleaverButtonClick ();
		} else
		if (playerWeapon == "ProperCleaver") {
			ProperCleaverButtonClick ();
		} else
		if (playerWeapon == "CommonCleaver") {
			CommonCleaverButtonClick ();
		}

        // The upgrade button is forced off again after the dispatch. Whatever state the called
        // handler leaves it in, the equipped-weapon view ends with upgrading unavailable.
        this.UpgradeWeaponButton.interactable = false;
    }

}
