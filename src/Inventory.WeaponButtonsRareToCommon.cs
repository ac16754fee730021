/*
 * Fills the weapon detail panel for each rare, proper and common weapon choice, with one handler
 * per weapon. Every handler runs in the same order. It enables UpgradeWeaponButton and calls the
 * melee, ranged or magic skill method. It then stores the weapon key, base power and gold value in
 * shared fields, and finally writes the name, damage or healing, value and special lines from
 * those fields and skillLevel. Each handler overwrites all four shared Text components, so after a
 * call the panel shows only that weapon. Damage scales as power times (1 + skillLevel/10), and the
 * special line's formula depends on the kind of weapon.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Axes are the only melee kind here that put bleed and stun on one line, and they halve that
	/// chance the way the ranged handlers do.
	/// </summary>
	public void RareIronAxeButtonClick()
	{
		// Every handler here sets this to true and none sets it false, so once any weapon is
		// picked the button stays interactable unless other code changes it.
		UpgradeWeaponButton.interactable = true;
		// Runs before the text lines are built, so any change it makes to skillLevel is already in
		// the damage and chance figures below. Melee weapons call the melee variant, bows and
		// crossbows the ranged one, and staffs the magic one.
		ChangeSkillLevelMelee();
		// String key for the choice. Where two handlers share a display name, such as the two fire
		// staffs, this key and the power are the only things that tell them apart.
		SelectedWeapon = "RareIronAxe";
		// Base power before skill scaling, kept in the field so every text line below reads the
		// same number.
		WeaponPower = 6.5f;
		// Gold value depends only on tier in these handlers: 5 for rare, 2 for proper and 1 for
		// common.
		WeaponValue = 5;

		WeaponNameText.text = "Rare Iron Axe";
		// Damage is power times (1 + skillLevel/10). With skillLevel 10 the factor is 2, so this
		// axe shows 6.5 * 2 = 13. The number is turned into text with default formatting, which
		// uses the current culture's decimal separator.
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// The axe chance is half of (skillLevel*2 + power). With skillLevel 10 that is (20 + 6.5)
		// * 0.5 = 13.25. The 0.5 literal makes the result a double, so the fraction stays in the
		// shown value.
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void RareHammerButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "RareHammer";
		// This is the highest base power among the rare melee handlers here. With skillLevel 10 it
		// shows 9 * 2 = 18 damage.
		WeaponPower = 9;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Hammer";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Blunt weapons show the full sum with no halving. With skillLevel 10 this is 20 + 9 =
		// 29%.
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void RareMaceButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		// The mace has the same layout as the hammer, so a change to the blunt stun formula has to
		// be repeated in each blunt handler.
		ChangeSkillLevelMelee();
		SelectedWeapon = "RareMace";
		WeaponPower = 8.5f;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Mace";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void RareReinforcedClubButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "RareReinforcedClub";
		// With skillLevel 10 this gives 8 * 2 = 16 damage and 20 + 8 = 28% stun.
		WeaponPower = 8;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Reinforced Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void RareClubButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "RareClub";
		// With skillLevel 10 this gives 14 damage and 27% stun. At skillLevel 0 it gives 7 damage
		// and 7%.
		WeaponPower = 7;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}
	
	public void RareCrossbowButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		// Ranged handlers use the ranged skill method, so the skillLevel read below can differ
		// from the value a melee selection would use.
		ChangeSkillLevelRanged();
		SelectedWeapon = "RareCrossbow";
		WeaponPower = 5;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Crossbow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Ranged bleed is halved like the axe line. With skillLevel 10 this is (20 + 5) * 0.5 =
		// 12.5%.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void RareElvenBowButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "RareElvenBow";
		// With skillLevel 10 this gives 4.5 * 2 = 9 damage and (20 + 4.5) * 0.5 = 12.25% bleed.
		WeaponPower = 4.5f;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Elven Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void RareBow2ButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "RareBow2";
		WeaponPower = 4;
		WeaponValue = 5;
		
		// The key RareBow2 is shown as Composite Bow, while RareBow1 below is shown as Yew Bow, so
		// the numeral in the key, not the name, ties each key to its text.
		WeaponNameText.text = "Rare Composite Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	public void RareBow1ButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "RareBow1";
		// With skillLevel 10 this gives 7 damage and (20 + 3.5) * 0.5 = 11.75% bleed.
		WeaponPower = 3.5f;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Yew Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void RareFire2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		// Staffs call the magic skill method, so their figures follow whatever skillLevel that
		// call leaves.
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareFire2Staff";
		// Fire2 and Fire1 both display Rare Fire Staff and differ only in key and power, 6 against
		// 5.
		WeaponPower = 6;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Element staffs show fixed text with no skill term, so this line does not change with
		// skillLevel.
		WeaponSpecialText.text = "Does fire damage";	
	}
	
	public void RareFire1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareFire1Staff";
		// With skillLevel 10 this staff shows 5 * 2 = 10 damage, against 12 for the Fire2 staff
		// above.
		WeaponPower = 5;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does fire damage";	
	}
	
	public void RareIce2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareIce2Staff";
		// Like the fire pair, Ice2 and Ice1 share the name Rare Ice Staff and differ only in key
		// and power.
		WeaponPower = 6;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";	
	}
	
	public void RareIce1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareIce1Staff";
		WeaponPower = 5;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// The special text is fixed, so only the damage line reflects the 6-versus-5 power gap
		// between the two ice staffs.
		WeaponSpecialText.text = "Does ice damage";	
	}
	
	public void RareNecro2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareNecro2Staff";
		WeaponPower = 6;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Necromancer's Staff";
		// Necromancer damage is the usual scaled damage halved. With skillLevel 10 this is 6 * 2 /
		// 2 = 6, equal to base power at that level.
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10))/2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Cleared so the previous weapon's special line does not stay on the shared Text.
		WeaponSpecialText.text = "";	
	}
	
	public void RareNecro1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareNecro1Staff";
		WeaponPower = 5;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Necromancer's Staff";
		// With skillLevel 10 this shows 5 * 2 / 2 = 5. At skillLevel 0 it shows 2.5.
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10))/2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	public void RareHealing2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareHealing2Staff";
		WeaponPower = 6;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Healing Staff";
		// Healing adds skillLevel to power instead of multiplying. With skillLevel 10 this is 6 +
		// 10 = 16, and at skillLevel 0 it is just 6.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	public void RareHealing1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "RareHealing1Staff";
		WeaponPower = 5;
		WeaponValue = 5;
		
		WeaponNameText.text = "Rare Healing Staff";
		// With skillLevel 10 this shows 5 + 10 = 15. The one-point gap to the Healing2 staff stays
		// the same at every level.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}

	/// <summary>
	/// The proper tier follows the rare layout, with value 2 and lower powers.
	/// </summary>
	public void ProperElvenSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperElvenSword";
		WeaponPower = 6;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Elven Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// Swords show the full bleed sum without halving, unlike axes and ranged weapons. With
		// skillLevel 10 this is 20 + 6 = 26%.
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	public void ProperSteelOrcSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperSteelOrcSword";
		// With skillLevel 10 this gives 5.5 * 2 = 11 damage and 25.5% bleed.
		WeaponPower = 5.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Steel Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	public void ProperSteelSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperSteelSword";
		WeaponPower = 5;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Steel Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	public void ProperGoblinSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperGoblinSword";
		// With skillLevel 10 this gives 9 damage and 24.5% bleed.
		WeaponPower = 4.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Goblin Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	public void ProperIronOrcSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperIronOrcSword";
		// With skillLevel 10 this gives 8 damage and 24% bleed.
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Iron Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	public void ProperIronSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperIronSword";
		// With skillLevel 10 this gives 7 damage and 23.5% bleed.
		WeaponPower = 3.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Iron Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}

	/// <summary>
	/// The Proper Dagger handler writes the name, damage and value fields and clears
	/// WeaponSpecialText, as it shows no special line.
	/// </summary>
	public void ProperDaggerButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperDagger";
		// This is the lowest proper melee power here. With skillLevel 10 it shows 3.25 * 2 = 6.5
		// damage.
		WeaponPower = 3.25f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Dagger";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";
	}

	public void ProperOrcAxeButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperOrcAxe";
		WeaponPower = 6;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Orc Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// The proper axes use the same halved formula as the rare axe. With skillLevel 10 this is
		// (20 + 6) * 0.5 = 13%.
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperSteelBattleAxeButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperSteelBattleAxe";
		// With skillLevel 10 this gives 11 damage and (20 + 5.5) * 0.5 = 12.75% chance.
		WeaponPower = 5.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Steel Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperSteelAxeButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperSteelAxe";
		WeaponPower = 5;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Steel Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperCleaverButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperCleaver";
		// The cleaver is grouped with the axes by its combined, halved chance line. With
		// skillLevel 10 it shows 9 damage and 12.25%.
		WeaponPower = 4.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Cleaver";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperIronBattleAxeButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperIronBattleAxe";
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Iron Battle Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperIronAxeButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperIronAxe";
		// With skillLevel 10 this gives 7 damage and 11.75% chance.
		WeaponPower = 3.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Iron Axe";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed & stun chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}

	public void ProperHammerButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperHammer";
		WeaponPower = 6;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Hammer";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// With skillLevel 10 this shows 20 + 6 = 26% stun, twice what the proper orc axe of equal
		// power shows, because blunt weapons skip the halving.
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void ProperMaceButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperMace";
		WeaponPower = 5;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Mace";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void ProperReinforcedClubButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperReinforcedClub";
		// With skillLevel 10 this gives 9 damage and 24.5% stun.
		WeaponPower = 4.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Reinforced Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void ProperClubButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "ProperClub";
		// With skillLevel 10 this gives 7 damage and 23.5% stun.
		WeaponPower = 3.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Club";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Stun chance: " + (skillLevel*2 + WeaponPower) + "%";	
	}

	public void ProperCrossbowButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		// The proper ranged handlers also use the ranged skill method and the halved bleed line.
		ChangeSkillLevelRanged();
		SelectedWeapon = "ProperCrossbow";
		WeaponPower = 3.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Crossbow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// With skillLevel 10 this is (20 + 3.5) * 0.5 = 11.75% bleed, on 7 damage.
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void ProperElvenBowButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "ProperElvenBow";
		WeaponPower = 3f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Elven Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void ProperBow2ButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "ProperBow2";
		// With skillLevel 10 this gives 5 damage and (20 + 2.5) * 0.5 = 11.25% bleed.
		WeaponPower = 2.5f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Composite Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	public void ProperBow1ButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelRanged();
		SelectedWeapon = "ProperBow1";
		// This is the lowest ranged power here. With skillLevel 10 it shows 4 damage and 11%
		// bleed.
		WeaponPower = 2;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Yew Bow";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + ((skillLevel*2 + WeaponPower) * 0.5) + "%";	
	}
	
	
	public void ProperFire2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperFire2Staff";
		// Fire2 and Fire1 at proper tier share the name Proper Fire Staff, with powers 4 and 3.
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does fire damage";	
	}
	
	public void ProperFire1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperFire1Staff";
		WeaponPower = 3f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Fire Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does fire damage";	
	}
	
	public void ProperIce2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperIce2Staff";
		// With skillLevel 10 this shows 8 damage, against 6 for the Ice1 staff below.
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";	
	}
	
	public void ProperIce1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperIce1Staff";
		WeaponPower = 3f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Ice Staff";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Does ice damage";	
	}
	
	public void ProperNecro2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperNecro2Staff";
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Necromancer's Staff";
		// With skillLevel 10 this shows 4 * 2 / 2 = 4.
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10))/2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	public void ProperNecro1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperNecro1Staff";
		WeaponPower = 3f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Necromancer's Staff";
		// With skillLevel 10 this shows 3 * 2 / 2 = 3.
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10))/2);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	public void ProperHealing2StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperHealing2Staff";
		WeaponPower = 4;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Healing Staff";
		// With skillLevel 10 this shows 4 + 10 = 14 healing.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	public void ProperHealing1StaffButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMagic();
		SelectedWeapon = "ProperHealing1Staff";
		WeaponPower = 3f;
		WeaponValue = 2;
		
		WeaponNameText.text = "Proper Healing Staff";
		// With skillLevel 10 this shows 3 + 10 = 13 healing.
		WeaponPowerText.text = "Healing: " + (WeaponPower + skillLevel);
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "";	
	}
	
	
	/// <summary>
	/// Every common handler here is a melee sword with value 1 and the unhalved bleed line.
	/// </summary>
	public void CommonElvenSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "CommonElvenSword";
		WeaponPower = 3;
		WeaponValue = 1;
		
		WeaponNameText.text = "Common Elven Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// With skillLevel 10 this gives 3 * 2 = 6 damage and 23% bleed.
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}
	
	public void CommonSteelOrcSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "CommonSteelOrcSword";
		WeaponPower = 2.5f;
		WeaponValue = 1;
		
		WeaponNameText.text = "Common Steel Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// With skillLevel 10 this gives 5 damage and 22.5% bleed.
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}
	
	public void CommonSteelSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "CommonSteelSword";
		WeaponPower = 2;
		WeaponValue = 1;
		
		WeaponNameText.text = "Common Steel Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		// With skillLevel 10 this gives 4 damage and 22% bleed.
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}
	
	public void CommonGoblinSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "CommonGoblinSword";
		// With skillLevel 10 this gives 3.5 damage and 21.75% bleed.
		WeaponPower = 1.75f;
		WeaponValue = 1;
		
		WeaponNameText.text = "Common Goblin Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}
	
	public void CommonIronOrcSwordButtonClick()
	{
		UpgradeWeaponButton.interactable = true;
		ChangeSkillLevelMelee();
		SelectedWeapon = "CommonIronOrcSword";
		// This is the lowest power of any handler here. At skillLevel 0 it shows 1.5 damage and
		// 1.5% bleed, and at skillLevel 10 it shows 3 damage and 21.5% bleed.
		WeaponPower = 1.5f;
		WeaponValue = 1;
		
		WeaponNameText.text = "Common Iron Orc Sword";
		WeaponPowerText.text = "Damage: " + (WeaponPower*(1 + (skillLevel/10)));
		WeaponValueText.text = "Value: " + WeaponValue + " Gold";
		WeaponSpecialText.text = "Bleed chance: " + (skillLevel*2 + WeaponPower) + "%";
	}
}
