/*
 * Upgrades items one quality tier for gold and prepares the weapon upgrade prompt. UpgradeArmor
 * closes the armor upgrade panel and deducts goldToUpgrade from both the local and
 * GameManager.instance gold. It then moves one unit of selectedArmor up a tier: common to proper,
 * proper to rare, rare to exquisite, and exquisite to legendary. Each changed count is written to
 * GameManager.instance and shown on its button label. OpenUpgradeWeaponPanel reads the tier from
 * the second character of SelectedWeapon, sets goldToUpgrade and the prompt text, and enables the
 * confirm button only when loot level and gold both suffice. UpgradeArmor relies on selectedArmor
 * and goldToUpgrade already holding the chosen item and its price.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Does no gold or count check of its own, so whatever shows this action must already have
	/// confirmed the player can pay and owns the item; the method only applies the result.
	/// </summary>
	public void UpgradeArmor () { 
		UpgradeArmorPanel.SetActive (false);
		InventoryMenu.SetActive (true);
		// The branch chain below compares playerArmor, so this copy must happen first. If the
		// string matches no branch, no counts change, but the gold is still deducted and the
		// panels still switch.
		playerArmor = selectedArmor;

		// Gold is kept in two places and both drop by the same amount; the label reads the
		// GameManager value. For example, if both hold 100 and goldToUpgrade is 25, both become 75
		// and the label reads "Gold: 75".
		playerGold = playerGold - goldToUpgrade;
		GameManager.instance.playerGold = GameManager.instance.playerGold - goldToUpgrade;
		GoldText.text = "Gold: " + GameManager.instance.playerGold;

		// Every branch runs the same steps on a pair of counters. It lowers the source count,
		// refreshes its "x N" label, stores it in GameManager and hides the source button once the
		// count reaches zero. It then raises the next tier's count, refreshes and stores it, and
		// shows that button.
		if (playerArmor == "exquisiteGoldArmor") {
			exquisiteGoldArmorInt--;
			exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;
			GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;
			// Uses <= rather than == so the button also hides if the count was already zero and
			// has gone below it. For example, with exactly 1 left, the decrement gives 0 and the
			// button is hidden.
			if (exquisiteGoldArmorInt <= 0) {
				exquisiteGoldArmorButton.SetActive (false);
			}
			legendaryArmorInt++;
			legendaryArmorButtonText.text = "x " + legendaryArmorInt;
			GameManager.instance.legendaryArmorInt = legendaryArmorInt;
			// Shown without a check, because the target count has just been increased and so holds
			// at least one when it started from zero or more.
			legendaryArmorButton.SetActive (true);
		} else if (playerArmor == "exquisiteDragonArmor") {
			exquisiteDragonArmorInt--;
			exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;
			GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;
			if (exquisiteDragonArmorInt <= 0) {
				exquisiteDragonArmorButton.SetActive (false);
			}
			legendaryArmorInt++;
			legendaryArmorButtonText.text = "x " + legendaryArmorInt;
			GameManager.instance.legendaryArmorInt = legendaryArmorInt;
			legendaryArmorButton.SetActive (true);
		} else if (playerArmor == "exquisiteAssasinsTunic") {
			exquisiteAssasinsTunicInt--;
			exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;
			GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;
			if (exquisiteAssasinsTunicInt <= 0) {
				exquisiteAssasinsTunicButton.SetActive (false);
			}
			legendaryAssasinsTunicInt++;
			legendaryAssasinsTunicButtonText.text = "x " + legendaryAssasinsTunicInt;
			GameManager.instance.legendaryAssasinsTunicInt = legendaryAssasinsTunicInt;
			legendaryAssasinsTunicButton.SetActive (true);
		} else if (playerArmor == "exquisiteFireRobe") {
			exquisiteFireRobeInt--;
			exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;
			GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;
			if (exquisiteFireRobeInt <= 0) {
				exquisiteFireRobeButton.SetActive (false);
			}
			legendaryFireRobeInt++;
			legendaryFireRobeButtonText.text = "x " + legendaryFireRobeInt;
			GameManager.instance.legendaryFireRobeInt = legendaryFireRobeInt;
			legendaryFireRobeButton.SetActive (true);
		} else if (playerArmor == "exquisiteIceRobe") {
			exquisiteIceRobeInt--;
			exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;
			GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;
			if (exquisiteIceRobeInt <= 0) {
				exquisiteIceRobeButton.SetActive (false);
			}
			legendaryIceRobeInt++;
			legendaryIceRobeButtonText.text = "x " + legendaryIceRobeInt;
			GameManager.instance.legendaryIceRobeInt = legendaryIceRobeInt;
			legendaryIceRobeButton.SetActive (true);
		} else if (playerArmor == "exquisiteWizardRobe") {
			exquisiteMageRobeInt--;
			exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;
			GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;
			if (exquisiteMageRobeInt <= 0) {
				exquisiteMageRobeButton.SetActive (false);
			}
			legendaryMageRobeInt++;
			legendaryMageRobeButtonText.text = "x " + legendaryMageRobeInt;
			GameManager.instance.legendaryMageRobeInt = legendaryMageRobeInt;
			legendaryMageRobeButton.SetActive (true);
		} else if (playerArmor == "rareGoldArmor") {
			rareGoldArmorInt--;
			rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;
			GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;
			if (rareGoldArmorInt <= 0) {
				rareGoldArmorButton.SetActive (false);
			}
			exquisiteGoldArmorInt++;
			exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;
			GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;
			exquisiteGoldArmorButton.SetActive (true);
		} else if (playerArmor == "rareDragonArmor") {
			rareDragonArmorInt--;
			rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;
			GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;
			if (rareDragonArmorInt <= 0) {
				rareDragonArmorButton.SetActive (false);
			}
			exquisiteDragonArmorInt++;
			exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;
			GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;
			exquisiteDragonArmorButton.SetActive (true);
		} else if (playerArmor == "rareFullPlateArmor") {
			rareFullPlateArmorInt--;
			rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;
			GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;
			if (rareFullPlateArmorInt <= 0) {
				rareFullPlateArmorButton.SetActive (false);
			}
			exquisiteFullPlateArmorInt++;
			exquisiteFullPlateArmorButtonText.text = "x " + exquisiteFullPlateArmorInt;
			GameManager.instance.exquisiteFullPlateArmorInt = exquisiteFullPlateArmorInt;
			exquisiteFullPlateArmorButton.SetActive (true);
		} else if (playerArmor == "rareHalfPlateArmor") {
			rareHalfPlateArmorInt--;
			rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;
			GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;
			if (rareHalfPlateArmorInt <= 0) {
				rareHalfPlateArmorButton.SetActive (false);
			}
			exquisiteHalfPlateArmorInt++;
			exquisiteHalfPlateArmorButtonText.text = "x " + exquisiteHalfPlateArmorInt;
			GameManager.instance.exquisiteHalfPlateArmorInt = exquisiteHalfPlateArmorInt;
			exquisiteHalfPlateArmorButton.SetActive (true);
		} else if (playerArmor == "rareAssasinsTunic") {
			rareAssasinsTunicInt--;
			rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;
			GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;
			if (rareAssasinsTunicInt <= 0) {
				rareAssasinsTunicButton.SetActive (false);
			}
			exquisiteAssasinsTunicInt++;
			exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;
			GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;
			exquisiteAssasinsTunicButton.SetActive (true);
		} else if (playerArmor == "rareTunic") {
			rareTunicInt--;
			rareTunicButtonText.text = "x " + rareTunicInt;
			GameManager.instance.rareTunicInt = rareTunicInt;
			if (rareTunicInt <= 0) {
				rareTunicButton.SetActive (false);
			}
			exquisiteTunicInt++;
			exquisiteTunicButtonText.text = "x " + exquisiteTunicInt;
			GameManager.instance.exquisiteTunicInt = exquisiteTunicInt;
			exquisiteTunicButton.SetActive (true);
		} else if (playerArmor == "rareFireRobe") {
			rareFireRobeInt--;
			rareFireRobeButtonText.text = "x " + rareFireRobeInt;
			GameManager.instance.rareFireRobeInt = rareFireRobeInt;
			if (rareFireRobeInt <= 0) {
				rareFireRobeButton.SetActive (false);
			}
			exquisiteFireRobeInt++;
			exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;
			GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;
			exquisiteFireRobeButton.SetActive (true);
		} else if (playerArmor == "rareIceRobe") {
			rareIceRobeInt--;
			rareIceRobeButtonText.text = "x " + rareIceRobeInt;
			GameManager.instance.rareIceRobeInt = rareIceRobeInt;
			if (rareIceRobeInt <= 0) {
				rareIceRobeButton.SetActive (false);
			}
			exquisiteIceRobeInt++;
			exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;
			GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;
			exquisiteIceRobeButton.SetActive (true);
		} else if (playerArmor == "rareWizardRobe") {
			rareMageRobeInt--;
			rareMageRobeButtonText.text = "x " + rareMageRobeInt;
			GameManager.instance.rareMageRobeInt = rareMageRobeInt;
			if (rareMageRobeInt <= 0) {
				rareMageRobeButton.SetActive (false);
			}
			exquisiteMageRobeInt++;
			exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;
			GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;
			exquisiteMageRobeButton.SetActive (true);
		} else if (playerArmor == "properGoldArmor") {
			properGoldArmorInt--;
			properGoldArmorButtonText.text = "x " + properGoldArmorInt;
			GameManager.instance.properGoldArmorInt = properGoldArmorInt;
			if (properGoldArmorInt <= 0) {
				properGoldArmorButton.SetActive (false);
			}
			rareGoldArmorInt++;
			rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;
			GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;
			rareGoldArmorButton.SetActive (true);
		} else if (playerArmor == "properDragonArmor") {
			properDragonArmorInt--;
			properDragonArmorButtonText.text = "x " + properDragonArmorInt;
			GameManager.instance.properDragonArmorInt = properDragonArmorInt;
			if (properDragonArmorInt <= 0) {
				properDragonArmorButton.SetActive (false);
			}
			rareDragonArmorInt++;
			rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;
			GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;
			rareDragonArmorButton.SetActive (true);
		} else if (playerArmor == "properFullPlateArmor") {
			properFullPlateArmorInt--;
			properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;
			GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;
			if (properFullPlateArmorInt <= 0) {
				properFullPlateArmorButton.SetActive (false);
			}
			rareFullPlateArmorInt++;
			rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;
			GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;
			rareFullPlateArmorButton.SetActive (true);
		} else if (playerArmor == "properHalfPlateArmor") {
			properHalfPlateArmorInt--;
			properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;
			GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;
			if (properHalfPlateArmorInt <= 0) {
				properHalfPlateArmorButton.SetActive (false);
			}
			rareHalfPlateArmorInt++;
			rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;
			GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;
			rareHalfPlateArmorButton.SetActive (true);
		} else if (playerArmor == "properAssasinsTunic") {
			properAssasinsTunicInt--;
			properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;
			GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;
			if (properAssasinsTunicInt <= 0) {
				properAssasinsTunicButton.SetActive (false);
			}
			rareAssasinsTunicInt++;
			rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;
			GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;
			rareAssasinsTunicButton.SetActive (true);
		} else if (playerArmor == "properTunic") {
			properTunicInt--;
			properTunicButtonText.text = "x " + properTunicInt;
			GameManager.instance.properTunicInt = properTunicInt;
			if (properTunicInt <= 0) {
				properTunicButton.SetActive (false);
			}
			rareTunicInt++;
			rareTunicButtonText.text = "x " + rareTunicInt;
			GameManager.instance.rareTunicInt = rareTunicInt;
			rareTunicButton.SetActive (true);
		} else if (playerArmor == "properFireRobe") {
			properFireMageRobeInt--;
			properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;
			GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;
			if (properFireMageRobeInt <= 0) {
				properFireMageRobeButton.SetActive (false);
			}
			rareFireRobeInt++;
			rareFireRobeButtonText.text = "x " + rareFireRobeInt;
			GameManager.instance.rareFireRobeInt = rareFireRobeInt;
			rareFireRobeButton.SetActive (true);
		} else if (playerArmor == "properIceRobe") {
			properIceMageRobeInt--;
			properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;
			GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;
			if (properIceMageRobeInt <= 0) {
				properIceMageRobeButton.SetActive (false);
			}
			rareIceRobeInt++;
			rareIceRobeButtonText.text = "x " + rareIceRobeInt;
			GameManager.instance.rareIceRobeInt = rareIceRobeInt;
			rareIceRobeButton.SetActive (true);
		} else if (playerArmor == "properWizardRobe") {
			properMageRobeInt--;
			properMageRobeButtonText.text = "x " + properMageRobeInt;
			GameManager.instance.properMageRobeInt = properMageRobeInt;
			if (properMageRobeInt <= 0) {
				properMageRobeButton.SetActive (false);
			}
			rareMageRobeInt++;
			rareMageRobeButtonText.text = "x " + rareMageRobeInt;
			GameManager.instance.rareMageRobeInt = rareMageRobeInt;
			rareMageRobeButton.SetActive (true);
		} else if (playerArmor == "commonGoldArmor") {
			commonGoldArmorInt--;
			commonGoldArmorButtonText.text = "x " + commonGoldArmorInt;
			GameManager.instance.commonGoldArmorInt = commonGoldArmorInt;
			if (commonGoldArmorInt <= 0) {
				commonGoldArmorButton.SetActive (false);
			}
			properGoldArmorInt++;
			properGoldArmorButtonText.text = "x " + properGoldArmorInt;
			GameManager.instance.properGoldArmorInt = properGoldArmorInt;
			properGoldArmorButton.SetActive (true);
		} else if (playerArmor == "commonDragonArmor") {
			commonDragonArmorInt--;
			commonDragonArmorButtonText.text = "x " + commonDragonArmorInt;
			GameManager.instance.commonDragonArmorInt = commonDragonArmorInt;
			if (commonDragonArmorInt <= 0) {
				commonDragonArmorButton.SetActive (false);
			}
			properDragonArmorInt++;
			properDragonArmorButtonText.text = "x " + properDragonArmorInt;
			GameManager.instance.properDragonArmorInt = properDragonArmorInt;
			properDragonArmorButton.SetActive (true);
		} else if (playerArmor == "commonFullPlateArmor") {
			commonFullPlateArmorInt--;
			commonFullPlateArmorButtonText.text = "x " + commonFullPlateArmorInt;
			GameManager.instance.commonFullPlateArmorInt = commonFullPlateArmorInt;
			if (commonFullPlateArmorInt <= 0) {
				commonFullPlateArmorButton.SetActive (false);
			}
			properFullPlateArmorInt++;
			properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;
			GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;
			properFullPlateArmorButton.SetActive (true);
		} else if (playerArmor == "commonHalfPlateArmor") {
			commonHalfPlateArmorInt--;
			commonHalfPlateArmorButtonText.text = "x " + commonHalfPlateArmorInt;
			GameManager.instance.commonHalfPlateArmorInt = commonHalfPlateArmorInt;
			if (commonHalfPlateArmorInt <= 0) {
				commonHalfPlateArmorButton.SetActive (false);
			}
			properHalfPlateArmorInt++;
			properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;
			GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;
			properHalfPlateArmorButton.SetActive (true);
		} else if (playerArmor == "commonAssasinsTunic") {
			commonAssasinsTunicInt--;
			commonAssasinsTunicButtonText.text = "x " + commonAssasinsTunicInt;
			GameManager.instance.commonAssasinsTunicInt = commonAssasinsTunicInt;
			if (commonAssasinsTunicInt <= 0) {
				commonAssasinsTunicButton.SetActive (false);
			}
			properAssasinsTunicInt++;
			properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;
			GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;
			properAssasinsTunicButton.SetActive (true);
		} else if (playerArmor == "commonTunic") {
			commonTunicInt--;
			commonTunicButtonText.text = "x " + commonTunicInt;
			GameManager.instance.commonTunicInt = commonTunicInt;
			if (commonTunicInt <= 0) {
				commonTunicButton.SetActive (false);
			}
			properTunicInt++;
			properTunicButtonText.text = "x " + properTunicInt;
			GameManager.instance.properTunicInt = properTunicInt;
			properTunicButton.SetActive (true);
		} else if (playerArmor == "commonFireRobe") {
			commonFireMageRobeInt--;
			commonFireMageRobeButtonText.text = "x " + commonFireMageRobeInt;
			GameManager.instance.commonFireMageRobeInt = commonFireMageRobeInt;
			if (commonFireMageRobeInt <= 0) {
				commonFireMageRobeButton.SetActive (false);
			}
			properFireMageRobeInt++;
			properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;
			GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;
			properFireMageRobeButton.SetActive (true);
		} else if (playerArmor == "commonIceRobe") {
			commonIceMageRobeInt--;
			commonIceMageRobeButtonText.text = "x " + commonIceMageRobeInt;
			GameManager.instance.commonIceMageRobeInt = commonIceMageRobeInt;
			if (commonIceMageRobeInt <= 0) {
				commonIceMageRobeButton.SetActive (false);
			}
			properIceMageRobeInt++;
			properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;
			GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;
			properIceMageRobeButton.SetActive (true);
		} else if (playerArmor == "commonWizardRobe") {
			commonMageRobeInt--;
			commonMageRobeButtonText.text = "x " + commonMageRobeInt;
			GameManager.instance.commonMageRobeInt = commonMageRobeInt;
			if (commonMageRobeInt <= 0) {
				commonMageRobeButton.SetActive (false);
			}
			properMageRobeInt++;
			properMageRobeButtonText.text = "x " + properMageRobeInt;
			GameManager.instance.properMageRobeInt = properMageRobeInt;
			properMageRobeButton.SetActive (true);
		}
	}

	/// <summary>
	/// Only swaps these two panels. playerScript, WeaponScroll and WeaponPanel, which were turned
	/// off when the panel opened, keep whatever state they are in.
	/// </summary>
	public void CloseUpgradeWeaponPanel () {
		UpgradeWeaponPanel.SetActive (false);
		InventoryMenu.SetActive (true);
	}

	public void OpenUpgradeWeaponPanel () {
		// Turning the Behaviour off stops Unity from calling its Update and similar callbacks, so
		// the player script sits idle while the prompt is open.
		playerScript.enabled = false;
		WeaponScroll.SetActive (false);
		WeaponPanel.SetActive (false);
		UpgradeWeaponPanel.SetActive (true);
		// Takes only the second character of the name, so SelectedWeapon must be at least two
		// characters long or Substring throws. If the names use the same tier prefixes as the
		// armor keys, "common" gives "o", "proper" gives "r", "rare" gives "a" and "exquisite"
		// gives "x".
		string SelectedWeaponQuality = SelectedWeapon.Substring (1, 1);

		// This default of 11 stays if the character matches no branch. It is higher than any
		// threshold chosen below, and in that case goldToUpgrade and the prompt text keep their
		// previous values.
		float requiredLootLevel = 11;
		if (SelectedWeaponQuality == "o") {
			// The costs double with each tier: 25, 50, 100 and 200 gold. The loot levels required
			// are 2, 5, 7 and 10. The value stored in goldToUpgrade is the price the confirm step
			// deducts.
			UpgradeWeaponText.text = "Upgrade weapon to Proper quality for 25 gold? Loot level 2 required.";
			goldToUpgrade = 25;
			requiredLootLevel = 2;
		} else if (SelectedWeaponQuality == "r") {
			UpgradeWeaponText.text = "Upgrade weapon to Rare quality for 50 gold? Loot level 5 required.";
			goldToUpgrade = 50;
			requiredLootLevel = 5;
		} else if (SelectedWeaponQuality == "a") {
			UpgradeWeaponText.text = "Upgrade weapon to Exquisite quality for 100 gold? Loot level 7 required.";
			goldToUpgrade = 100;
			requiredLootLevel = 7;
		} else if (SelectedWeaponQuality == "x") {
			UpgradeWeaponText.text = "Upgrade weapon to Legendary quality for 200 gold? Loot level 10 required.";
			goldToUpgrade = 200;
			requiredLootLevel = 10;
		}

		// Both checks must pass, and gold is read from GameManager rather than the local
		// playerGold. For example, for an upgrade to rare with loot level 5 and 40 gold, the level
		// passes but 40 < 50, so the button stays disabled.
		if (GameManager.instance.playerOneLootLevel >= requiredLootLevel && GameManager.instance.playerGold >= goldToUpgrade) {
			// Only the button's interactable flag changes here; the prompt text is already set, so
			// the player can read the cost even when the button is disabled.
			ActualUpgradeWeaponButton.interactable = true;
		} else {
			ActualUpgradeWeaponButton.interactable = false;
		}

	}
	
}
