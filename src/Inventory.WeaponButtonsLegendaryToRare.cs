/*
 * Fills the shared weapon detail panel when a Legendary, Exquisite or Rare weapon button is
 * clicked, and hides the scrap confirmation panel on request. Each weapon handler runs the same
 * steps in the same order. It sets whether the upgrade button can be pressed and calls the skill
 * routine for the weapon's class (melee, ranged or magic). It then stores an identifier in
 * SelectedWeapon, sets WeaponPower and WeaponValue, and writes four texts from those fields and
 * skillLevel. Since skillLevel is read only after the skill routine, that call must stay ahead of
 * the text lines. The fields stay set after the click, so the handler that ran last decides what
 * SelectedWeapon, WeaponPower and WeaponValue hold.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Hides ScrapWeaponPanel and nothing else, so SelectedWeapon and the detail texts keep the
	/// values the last weapon handler wrote.
	/// </summary>
	public void ScrapWeaponNo() {
		ScrapWeaponPanel.SetActive(false);
	}
	
	/// <summary>
	/// Every Legendary handler in this file turns the upgrade button off, every Rare handler turns
	/// it on, and the Exquisite handlers vary weapon by weapon.
	/// </summary>
	public void LegendarySwordButtonClick() {
		UpgradeWeaponButton.interactable = false;
		// Kept ahead of the text lines, which read skillLevel; whatever this call leaves in
		// skillLevel is what the damage and chance figures below show.
		ChangeSkillLevelMelee ();
		// SelectedWeapon holds a compact key that differs from the display name written below, so
		// anything matching on the selection must use this exact string rather than
		// WeaponNameText.
		SelectedWeapon = "LegendarySword";
		WeaponPower = 15.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Sword";
		// Damage grows by one tenth of base power per skill level: at skill 5 it is 15 * (1 + 5 /
		// 10F) = 22.5, and at skill 0 it is the bare 15. The F suffix makes the division
		// floating-point, so a whole-number skill below 10 still adds a fraction instead of
		// dropping to zero.
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Full-rate chance adds twice the skill level to base power: skill 5 gives 5 * 2 + 15 =
		// 25%. No clamp is applied, so skill 45 would print 105%.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void LegendaryBattleAxeButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "LegendaryBattleAxe";
		WeaponPower = 15.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Axes halve the same sum for a combined bleed-and-stun figure: skill 5 gives (10 + 15) *
		// 0.5 = 12.5%. The 0.5 literal is a double, so the product is computed as a double.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void LegendaryHammerButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "LegendaryHammer";
		WeaponPower = 15.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Hammer";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Hammers use the full-rate sum like swords but label it as stun, so skill 5 shows 25%.
		WeaponSpecialText.text = "Stun chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void LegendaryCrossbowButtonClick() {
		UpgradeWeaponButton.interactable = false;
		// Ranged weapons call ChangeSkillLevelRanged; apart from that call, setup matches the
		// melee handlers.
		ChangeSkillLevelRanged ();
		SelectedWeapon = "LegendaryCrossbow";
		// Base damage is lower than the melee Legendaries (8.5 against 15), and the chance is
		// halved: skill 5 gives 8.5 * 1.5 = 12.75 damage and (10 + 8.5) * 0.5 = 9.25% bleed.
		WeaponPower = 8.5F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Crossbow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void LegendaryBowButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelRanged ();
		SelectedWeapon = "LegendaryBow";
		// Lowest Legendary power; at skill 5 damage is 7.5 * 1.5 = 11.25 and bleed chance is (10 +
		// 7.5) * 0.5 = 8.75%.
		WeaponPower = 7.5F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void LegendaryFireStaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		// Staves call ChangeSkillLevelMagic, and their special line is fixed text, so skillLevel
		// affects only the damage figure here.
		ChangeSkillLevelMagic ();
		SelectedWeapon = "LegendaryFireStaff";
		WeaponPower = 10.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Replaces any chance text left by the previously shown weapon with a plain element label.
		WeaponSpecialText.text = "Does fire damage";
	}
	
	public void LegendaryIceStaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "LegendaryIceStaff";
		WeaponPower = 10.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";
		
	}
	
	public void LegendaryNecroStaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "LegendaryNecroStaff";
		WeaponPower = 10.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Necromancer's Staff";
		// Necromancer staves halve the damage after the skill multiplier: 10 * 1.5 / 2 = 7.5 at
		// skill 5. Dividing a float by the integer 2 keeps a float result, so the .5 is not lost.
		WeaponPowerText.text = "Damage: " + ((WeaponPower * (1F + (skillLevel / 10F))) / 2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Set to empty rather than left alone, because the special text field is shared and would
		// otherwise still show the previous weapon's line.
		WeaponSpecialText.text = "";
		
	}
	
	public void LegendaryHealingStaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "LegendaryHealingStaff";
		WeaponPower = 10.0F;
		WeaponValue = 200;
		WeaponNameText.text = "Legendary Healing Staff";
		// Healing adds skillLevel directly to power with no multiplier: 10 + 5 = 15 at skill 5,
		// and 10 at skill 0.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Cleared for the same reason as the other empty special lines: no earlier weapon's text
		// should remain.
		WeaponSpecialText.text = "";
	}
	
	/// <summary>
	/// First Exquisite entry. Value drops to 10 gold from the Legendary 200, and the upgrade button
	/// is enabled for this weapon.
	/// </summary>
	public void ExquisiteElvenSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteElvenSword";
		WeaponPower = 12.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Elven Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5 this gives 5 * 2 + 12 = 22% bleed and 12 * 1.5 = 18 damage.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteSteelOrcSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteSteelOrcSword";
		WeaponPower = 11.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Steel Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteSteelSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteSteelSword";
		WeaponPower = 11.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Steel Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteGoblinSwordButtonClick() {
		// Unlike the three stronger Exquisite swords above, this one leaves the upgrade button
		// disabled.
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteGoblinSword";
		WeaponPower = 10.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Goblin Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteIronOrcSwordButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteIronOrcSword";
		WeaponPower = 10.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Iron Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteIronSwordButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteIronSword";
		WeaponPower = 9.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Iron Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteDaggerButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteDagger";
		// Quarter-step power gives 9.25 * 1.5 = 13.875 damage at skill 5; the float is printed
		// without rounding to a fixed number of places.
		WeaponPower = 9.25F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Dagger";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// The dagger has no special line, so it is emptied to keep earlier chance text from
		// showing.
		WeaponSpecialText.text = "";
	}
	
	public void ExquisiteOrcAxeButtonClick() {
		// Orc Axe and Steel Battle Axe are the only Exquisite axes here that enable upgrading; the
		// four weaker axes and cleaver below do not.
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteOrcAxe";
		WeaponPower = 12.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Orc Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5 this gives (10 + 12) * 0.5 = 11% bleed-and-stun and 18 damage.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteSteelBattleAxeButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteSteelBattleAxe";
		WeaponPower = 11.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Steel Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteSteelAxeButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteSteelAxe";
		WeaponPower = 11.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Steel Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteCleaverButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteCleaver";
		WeaponPower = 10.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Cleaver";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 10.5 * 1.5 = 15.75 damage and (10 + 10.5) * 0.5 = 10.25% chance.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteIronBattleAxeButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteIronBattleAxe";
		WeaponPower = 10.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Iron Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteIronAxeButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteIronAxe";
		WeaponPower = 9.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Iron Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteHammerButtonClick() {
		// The only Exquisite blunt weapon that enables upgrading; the mace and both clubs below
		// keep it disabled.
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteHammer";
		WeaponPower = 12.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Hammer";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Full-rate stun like the Legendary Hammer: 10 + 12 = 22% at skill 5.
		WeaponSpecialText.text = "Stun chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteMaceButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteMace";
		WeaponPower = 11.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Mace";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteReinforcedClubButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteReinforcedClub";
		WeaponPower = 10.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Reinforced Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 10.5 * 1.5 = 15.75 damage and 10 + 10.5 = 20.5% stun.
		WeaponSpecialText.text = "Stun chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteClubButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "ExquisiteClub";
		WeaponPower = 9.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void ExquisiteCrossbowButtonClick() {
		// Crossbow and Elven Bow enable upgrading; the two numbered bows after them do not.
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged ();
		SelectedWeapon = "ExquisiteCrossbow";
		WeaponPower = 6.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Crossbow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Halved ranged chance: (10 + 6.5) * 0.5 = 8.25% at skill 5.
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteElvenBowButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged ();
		SelectedWeapon = "ExquisiteElvenBow";
		WeaponPower = 6.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Elven Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteBow2ButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelRanged ();
		// The key ends in 2 while the display reads Composite Bow; only the key separates it from
		// ExquisiteBow1, which shows as Yew Bow.
		SelectedWeapon = "ExquisiteBow2";
		WeaponPower = 5.5F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Composite Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteBow1ButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelRanged ();
		SelectedWeapon = "ExquisiteBow1";
		WeaponPower = 5.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Yew Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void ExquisiteFire2StaffButtonClick() {
		// Numbered staves come in pairs: each 2 variant has power 8 and enables upgrading, and
		// each 1 variant has power 7 and does not.
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteFire2Staff";
		WeaponPower = 8.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does fire damage";
	}
	
	public void ExquisiteFire1StaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteFire1Staff";
		WeaponPower = 7.0F;
		WeaponValue = 10;
		// Shares its display name with the variant above, so on screen only the damage line
		// differs (10.5 against 12 at skill 5); code must tell them apart by SelectedWeapon.
		WeaponNameText.text = "Exquisite Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does fire damage";
	}
	
	public void ExquisiteIce2StaffButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteIce2Staff";
		WeaponPower = 8.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";
	}
	
	public void ExquisiteIce1StaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteIce1Staff";
		WeaponPower = 7.0F;
		WeaponValue = 10;
		// Same display name as ExquisiteIce2Staff; the key and the lower power of 7 are what set
		// this variant apart.
		WeaponNameText.text = "Exquisite Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";
		
	}
	
	public void ExquisiteNecro2StaffButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteNecro2Staff";
		WeaponPower = 8.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Necromancer's Staff";
		// Halved after scaling: 8 * 1.5 / 2 = 6 at skill 5.
		WeaponPowerText.text = "Damage: " + ((WeaponPower * (1F + (skillLevel / 10F))) / 2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";
		
	}
	
	public void ExquisiteNecro1StaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteNecro1Staff";
		WeaponPower = 7.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Necromancer's Staff";
		// Halved after scaling: 7 * 1.5 / 2 = 5.25 at skill 5.
		WeaponPowerText.text = "Damage: " + ((WeaponPower * (1F + (skillLevel / 10F))) / 2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";
		
	}
	
	public void ExquisiteHealing2StaffButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteHealing2Staff";
		WeaponPower = 8.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Healing Staff";
		// Healing is 8 + 5 = 13 at skill 5; the stronger variant gains one point over the 7-power
		// staff at every skill level.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";
	}
	
	public void ExquisiteHealing1StaffButtonClick() {
		UpgradeWeaponButton.interactable = false;
		ChangeSkillLevelMagic ();
		SelectedWeapon = "ExquisiteHealing1Staff";
		WeaponPower = 7.0F;
		WeaponValue = 10;
		WeaponNameText.text = "Exquisite Healing Staff";
		// Healing is 7 + 5 = 12 at skill 5, with no skill multiplier.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";
	}
	
	/// <summary>
	/// Rare tier starts here: value is 5 gold, and every Rare handler in this file enables the
	/// upgrade button.
	/// </summary>
	public void RareElvenSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareElvenSword";
		WeaponPower = 9.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Elven Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 9 * 1.5 = 13.5 damage and 10 + 9 = 19% bleed.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareSteelOrcSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareSteelOrcSword";
		WeaponPower = 8.5F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Steel Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareSteelSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareSteelSword";
		WeaponPower = 8.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Steel Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 0 the figures are just base power: 8 damage and 8% bleed.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareGoblinSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareGoblinSword";
		WeaponPower = 7.5F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Goblin Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 7.5 * 1.5 = 11.25 damage and 10 + 7.5 = 17.5% bleed.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareIronOrcSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareIronOrcSword";
		WeaponPower = 7.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Iron Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareIronSwordButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareIronSword";
		WeaponPower = 6.5F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Iron Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 6.5 * 1.5 = 9.75 damage and 16.5% bleed.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel * 2) + WeaponPower) + "%";
	}
	
	public void RareDaggerButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareDagger";
		// At skill 5, 6.25 * 1.5 = 9.375 damage.
		WeaponPower = 6.25F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Dagger";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// No special effect, so the shared line is cleared.
		WeaponSpecialText.text = "";
	}
	
	public void RareOrcAxeButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareOrcAxe";
		WeaponPower = 9.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Orc Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Halved chance for axes: (10 + 9) * 0.5 = 9.5% at skill 5.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void RareSteelBattleAxeButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareSteelBattleAxe";
		WeaponPower = 8.5F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Steel Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void RareSteelAxeButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareSteelAxe";
		WeaponPower = 8.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Steel Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 8 * 1.5 = 12 damage and (10 + 8) * 0.5 = 9% chance.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void RareCleaverButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareCleaver";
		WeaponPower = 7.5F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Cleaver";
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// At skill 5: 7.5 * 1.5 = 11.25 damage and (10 + 7.5) * 0.5 = 8.75% chance.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
	
	public void RareIronBattleAxeButtonClick() {
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee ();
		SelectedWeapon = "RareIronBattleAxe";
		WeaponPower = 7.0F;
		WeaponValue = 5;
		WeaponNameText.text = "Rare Iron Battle Axe";
		// Lowest Rare axe power: 7 * 1.5 = 10.5 damage at skill 5.
		WeaponPowerText.text = "Damage: " + (WeaponPower * (1F + (skillLevel / 10F)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// (10 + 7) * 0.5 = 8.5% bleed-and-stun at skill 5, and 3.5% at skill 0.
		WeaponSpecialText.text = "Bleed & stun chance: " + (((skillLevel * 2) + WeaponPower) * 0.5) + "%";
	}
}
