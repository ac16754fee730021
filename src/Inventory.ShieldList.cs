/*
 * Handles the inventory screen's shield list: opening the shield scroll, viewing the equipped or a
 * chosen shield, and closing the whole inventory. OpenShieldScroll disables playerScript, and only
 * CloseInventoryMenu turns it back on. CloseInventoryMenu also writes gold and every shield, armor
 * and weapon count held on this component back into GameManager.instance, so the menu works on
 * local copies until it closes. ShowEquipedShield reads the current player's shield name from
 * GameManager, runs that shield's button handler, and then opens ShieldPanel with its buttons
 * locked. SelectShield opens the same panel for a shield picked from the list and unlocks equip.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Copies local state back into the GameManager singleton, then swaps the inventory UI for the
	/// main HUD. The copy runs on every close, so edits made while the menu was open reach
	/// GameManager only here. Any GameManager field not assigned below keeps the value it had
	/// before.
	/// </summary>
	public void CloseInventoryMenu()
	{
		// Undoes the disabling done in OpenShieldScroll, so input handled by playerScript resumes
		// once the menu closes.
		playerScript.enabled = true;
		// Writes gold first, then the counts in three groups: shields, armor and weapons. Each
		// assignment copies one field, so adding an item type means adding a line here.
		GameManager.instance.playerGold = playerGold;

		// Seventeen shield counts: one Legendary, then four tiers (Exquisite, Rare, Proper,
		// Common), each with steel, iron, reinforced and wooden.
		GameManager.instance.LegendaryShieldInt = LegendaryShieldInt;
		GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;
		GameManager.instance.ExquisiteIronShieldInt = ExquisiteIronShieldInt;
		GameManager.instance.ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt;
		GameManager.instance.ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt;
		GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;
		GameManager.instance.RareIronShieldInt = RareIronShieldInt;
		GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt;
		GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;
		GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;
		GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;
		GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;
		GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;
		GameManager.instance.CommonSteelShieldInt = CommonSteelShieldInt;
		GameManager.instance.CommonIronShieldInt = CommonIronShieldInt;
		GameManager.instance.CommonReinforcedShieldInt = CommonReinforcedShieldInt;
		GameManager.instance.CommonWoodenShieldInt = CommonWoodenShieldInt;

		// Armor counts: five legendary, then nine per tier. The robe names differ by tier.
		// Exquisite and rare use FireRobe and IceRobe, while proper and common use FireMageRobe
		// and IceMageRobe, so match names per tier when adding fields.
		GameManager.instance.legendaryArmorInt = legendaryArmorInt;
		GameManager.instance.legendaryAssasinsTunicInt = legendaryAssasinsTunicInt;
		GameManager.instance.legendaryFireRobeInt = legendaryFireRobeInt;
		GameManager.instance.legendaryIceRobeInt = legendaryIceRobeInt;
		GameManager.instance.legendaryMageRobeInt = legendaryMageRobeInt;
		GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;
		GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;
		GameManager.instance.exquisiteFullPlateArmorInt = exquisiteFullPlateArmorInt;
		GameManager.instance.exquisiteHalfPlateArmorInt = exquisiteHalfPlateArmorInt;
		GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;
		GameManager.instance.exquisiteTunicInt = exquisiteTunicInt;
		GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;
		GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;
		GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;
		GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;
		GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;
		GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;
		GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;
		GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;
		GameManager.instance.rareTunicInt = rareTunicInt;
		GameManager.instance.rareFireRobeInt = rareFireRobeInt;
		GameManager.instance.rareIceRobeInt = rareIceRobeInt;
		GameManager.instance.rareMageRobeInt = rareMageRobeInt;
		GameManager.instance.properGoldArmorInt = properGoldArmorInt;
		GameManager.instance.properDragonArmorInt = properDragonArmorInt;
		GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;
		GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;
		GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;
		GameManager.instance.properTunicInt = properTunicInt;
		GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;
		GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;
		GameManager.instance.properMageRobeInt = properMageRobeInt;
		GameManager.instance.commonGoldArmorInt = commonGoldArmorInt;
		GameManager.instance.commonDragonArmorInt = commonDragonArmorInt;
		GameManager.instance.commonFullPlateArmorInt = commonFullPlateArmorInt;
		GameManager.instance.commonHalfPlateArmorInt = commonHalfPlateArmorInt;
		GameManager.instance.commonAssasinsTunicInt = commonAssasinsTunicInt;
		GameManager.instance.commonTunicInt = commonTunicInt;
		GameManager.instance.commonFireMageRobeInt = commonFireMageRobeInt;
		GameManager.instance.commonIceMageRobeInt = commonIceMageRobeInt;
		GameManager.instance.commonMageRobeInt = commonMageRobeInt;

		// Weapon counts: nine legendary, then the same twenty-nine kinds for each of the four
		// tiers. Names do not always match on both sides. Here GameManager's LegendaryCrossBowInt
		// takes the local LegendaryCrossbowInt.
		GameManager.instance.LegendarySwordInt = LegendarySwordInt;
		GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
		GameManager.instance.LegendaryHammerInt = LegendaryHammerInt;
		GameManager.instance.LegendaryCrossBowInt = LegendaryCrossbowInt;
		GameManager.instance.LegendaryBowInt = LegendaryBowInt;
		GameManager.instance.LegendaryFireStaffInt = LegendaryFireStaffInt;
		GameManager.instance.LegendaryIceStaffInt = LegendaryIceStaffInt;
		GameManager.instance.LegendaryNecroStaffInt = LegendaryNecroStaffInt;
		GameManager.instance.LegendaryHealingStaffInt = LegendaryHealingStaffInt;

		// In every tier, GameManager's ElvenSword field receives the local ElfSword field. The two
		// names refer to the same count.
		GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
		GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
		GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
		GameManager.instance.ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt;
		GameManager.instance.ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt;
		GameManager.instance.ExquisiteIronSwordInt = ExquisiteIronSwordInt;
		GameManager.instance.ExquisiteDaggerInt = ExquisiteDaggerInt;
		GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
		GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
		GameManager.instance.ExquisiteSteelAxeInt = ExquisiteSteelAxeInt;
		GameManager.instance.ExquisiteCleaverInt = ExquisiteCleaverInt;
		GameManager.instance.ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt;
		GameManager.instance.ExquisiteIronAxeInt = ExquisiteIronAxeInt;
		GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
		GameManager.instance.ExquisiteMaceInt = ExquisiteMaceInt;
		GameManager.instance.ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt;
		GameManager.instance.ExquisiteClubInt = ExquisiteClubInt;
		GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
		GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
		GameManager.instance.ExquisiteBow2Int = ExquisiteBow2Int;
		GameManager.instance.ExquisiteBow1Int = ExquisiteBow1Int;
		GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
		GameManager.instance.ExquisiteFire1StaffInt = ExquisiteFire1StaffInt;
		GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
		GameManager.instance.ExquisiteIce1StaffInt = ExquisiteIce1StaffInt;
		GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
		GameManager.instance.ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt;
		GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
		GameManager.instance.ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt;

		GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
		GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
		GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
		GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
		GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
		GameManager.instance.RareIronSwordInt = RareIronSwordInt;
		GameManager.instance.RareDaggerInt = RareDaggerInt;
		GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
		GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
		GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
		GameManager.instance.RareCleaverInt = RareCleaverInt;
		GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
		GameManager.instance.RareIronAxeInt = RareIronAxeInt;
		GameManager.instance.RareHammerInt = RareHammerInt;
		GameManager.instance.RareMaceInt = RareMaceInt;
		GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
		GameManager.instance.RareClubInt = RareClubInt;
		GameManager.instance.RareCrossbowInt = RareCrossbowInt;
		GameManager.instance.RareElvenBowInt = RareElvenBowInt;
		GameManager.instance.RareBow2Int = RareBow2Int;
		GameManager.instance.RareBow1Int = RareBow1Int;
		GameManager.instance.RareFire2StaffInt = RareFire2StaffInt;
		GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
		GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
		GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
		GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
		GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
		GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
		GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;

		GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
		GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
		GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
		GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
		GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
		GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
		GameManager.instance.ProperDaggerInt = ProperDaggerInt;
		GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
		GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
		GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
		GameManager.instance.ProperCleaverInt = ProperCleaverInt;
		GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
		GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
		GameManager.instance.ProperHammerInt = ProperHammerInt;
		GameManager.instance.ProperMaceInt = ProperMaceInt;
		GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
		GameManager.instance.ProperClubInt = ProperClubInt;
		GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
		GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
		GameManager.instance.ProperBow2Int = ProperBow2Int;
		GameManager.instance.ProperBow1Int = ProperBow1Int;
		GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
		GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
		GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
		GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
		GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
		GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
		GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
		GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;

		GameManager.instance.CommonElvenSwordInt = CommonElfSwordInt;
		GameManager.instance.CommonSteelOrcSwordInt = CommonSteelOrcSwordInt;
		GameManager.instance.CommonSteelSwordInt = CommonSteelSwordInt;
		GameManager.instance.CommonGoblinSwordInt = CommonGoblinSwordInt;
		GameManager.instance.CommonIronOrcSwordInt = CommonIronOrcSwordInt;
		GameManager.instance.CommonIronSwordInt = CommonIronSwordInt;
		GameManager.instance.CommonDaggerInt = CommonDaggerInt;
		GameManager.instance.CommonOrcAxeInt = CommonOrcAxeInt;
		GameManager.instance.CommonSteelBattleAxeInt = CommonSteelBattleAxeInt;
		GameManager.instance.CommonSteelAxeInt = CommonSteelAxeInt;
		GameManager.instance.CommonCleaverInt = CommonCleaverInt;
		GameManager.instance.CommonIronBattleAxeInt = CommonIronBattleAxeInt;
		GameManager.instance.CommonIronAxeInt = CommonIronAxeInt;
		GameManager.instance.CommonHammerInt = CommonHammerInt;
		GameManager.instance.CommonMaceInt = CommonMaceInt;
		GameManager.instance.CommonReinforcedClubInt = CommonReinforcedClubInt;
		GameManager.instance.CommonClubInt = CommonClubInt;
		GameManager.instance.CommonCrossbowInt = CommonCrossbowInt;
		GameManager.instance.CommonElvenBowInt = CommonElvenBowInt;
		GameManager.instance.CommonBow2Int = CommonBow2Int;
		GameManager.instance.CommonBow1Int = CommonBow1Int;
		GameManager.instance.CommonFire2StaffInt = CommonFire2StaffInt;
		GameManager.instance.CommonFire1StaffInt = CommonFire1StaffInt;
		GameManager.instance.CommonIce2StaffInt = CommonIce2StaffInt;
		GameManager.instance.CommonIce1StaffInt = CommonIce1StaffInt;
		GameManager.instance.CommonNecro2StaffInt = CommonNecro2StaffInt;
		GameManager.instance.CommonNecro1StaffInt = CommonNecro1StaffInt;
		GameManager.instance.CommonHealing2StaffInt = CommonHealing2StaffInt;
		GameManager.instance.CommonHealing1StaffInt = CommonHealing1StaffInt;

		// Hides the menu and all three scroll panels, so the next open starts with no scroll
		// showing. The HUD is then shown last.
		InventoryMenu.SetActive(false);
		ShieldScroll.SetActive(false);
		armorScroll.SetActive(false);
		WeaponScroll.SetActive(false);
		MainHUD.SetActive(true);
	}

	/// <summary>
	/// Rebuilds the gold label from the local playerGold before hiding the panel. For example, a
	/// playerGold of 250 gives "Gold: 250". The label uses the local value, not GameManager's,
	/// which is only updated in CloseInventoryMenu.
	/// </summary>
	public void CloseGainedGoldPanel()
	{
		GoldText.text = "Gold: " + playerGold;
		GainedGoldPanel.SetActive(false);
	}

	public void CloseNoShieldIfBowPanel()
	{
		NoShieldIfBowPanel.SetActive(false);
	}

	public void OpenShieldScroll()
	{
		// Stops playerScript while the inventory is in use. Nothing in this method re-enables it;
		// CloseInventoryMenu does.
		playerScript.enabled = false;
		// Shows the shield list and hides the weapon and armor scrolls, so only one scroll is
		// visible at a time.
		ShieldScroll.SetActive(true);
		// Resets the shield list's position to (-15.5, 90, 0) on every open, so the list starts at
		// the same place each time. GameObject.Find only returns active objects, and this line
		// runs after ShieldScroll is activated. If no active object is named ShieldContainer, Find
		// returns null and the GetComponent call throws.
		GameObject.Find ("ShieldContainer").GetComponent<RectTransform> ().localPosition = new Vector3 (-15.5f, 90, 0);
		WeaponScroll.SetActive(false);
		armorScroll.SetActive(false);
	}

	/// <summary>
	/// Opens the detail panel for the selected shield with equip enabled. Scrap is enabled unless
	/// SelectedShield is "None". Upgrade stays as the shield's button handler set it, so a shield
	/// with no upgrade (Legendary, the Exquisite ones but steel, no shield) cannot be paid for.
	/// </summary>
	public void SelectShield()
	{
	
		// Swaps the main inventory view for the shield detail panel. The list is hidden while the
		// panel is open.
		InventoryMenu.SetActive(false);
		ShieldPanel.SetActive(true);
		// Sets scrap back to true first, because ShowEquipedShield leaves it false. Scrap is then
		// turned off again only for "None".
		ScrapShieldButton.interactable = true;
		if (SelectedShield == "None")
		{
			ScrapShieldButton.interactable = false;
		}
		// Equip is always unlocked here, including for "None". ShowEquipedShield, by contrast,
		// locks equip for every shield except "None".
		EquipShieldButton.interactable = true;
		
	}

	public void ShowEquipedShield()
	{
		// Picks the shield string for currentPlayerInventory values 1 to 4. Any other value leaves
		// playerShield unchanged, and that earlier value then drives the branch below. Example:
		// with currentPlayerInventory 3 and playerThreeShield set to "RareIronShield",
		// RareIronShieldButtonClick runs.
		if (GameManager.instance.currentPlayerInventory == 1)
		{
			playerShield = GameManager.instance.playerOneShield;
		}
		else if (GameManager.instance.currentPlayerInventory == 2)
		{
			playerShield = GameManager.instance.playerTwoShield;
		}
		else if (GameManager.instance.currentPlayerInventory == 3)
		{
			playerShield = GameManager.instance.playerThreeShield;
		}
		else if (GameManager.instance.currentPlayerInventory == 4)
		{
			playerShield = GameManager.instance.playerFourShield;
		}
			
		// Compares exact, case-sensitive names against each shield, then "None". The handler that
		// runs sets up the shield shown on the panel. This method never assigns SelectedShield, so
		// the check further down sees whatever value the handler or earlier calls left.
		if (playerShield == "LegendaryShield")
		{
			LegendaryShieldButtonClick();
		}
		else if (playerShield == "ExquisiteSteelShield")
		{
			ExquisiteSteelShieldButtonClick();
		}
		else if (playerShield == "ExquisiteIronShield")
		{
			ExquisiteIronShieldButtonClick();
		}
		else if (playerShield == "ExquisiteReinforcedShield")
		{
			ExquisiteReinforcedShieldButtonClick();
		}
		else if (playerShield == "ExquisiteWoodenShield")
		{
			ExquisiteWoodenShieldButtonClick();
		}
		else if (playerShield == "RareSteelShield")
		{
			RareSteelShieldButtonClick();
		}
		else if (playerShield == "RareIronShield")
		{
			RareIronShieldButtonClick();
		}
		else if (playerShield == "RareReinforcedShield")
		{
			RareReinforcedShieldButtonClick();
		}
		else if (playerShield == "RareWoodenShield")
		{
			RareWoodenShieldButtonClick();
		}
		else if (playerShield == "ProperSteelShield")
		{
			ProperSteelShieldButtonClick();
		}
		else if (playerShield == "ProperIronShield")
		{
			ProperIronShieldButtonClick();
		}
		else if (playerShield == "ProperReinforcedShield")
		{
			ProperReinforcedShieldButtonClick();
		}
		else if (playerShield == "ProperWoodenShield")
		{
			ProperWoodenShieldButtonClick();
		}
		else if (playerShield == "CommonSteelShield")
		{
			CommonSteelShieldButtonClick();
		}
		else if (playerShield == "CommonIronShield")
		{
			CommonIronShieldButtonClick();
		}
		else if (playerShield == "CommonReinforcedShield")
		{
			CommonReinforcedShieldButtonClick();
		}
		else if (playerShield == "CommonWoodenShield")
		{
			CommonWoodenShieldButtonClick();
		}
		else if (playerShield == "None")
		{
			NoShieldButtonClick();
		}
		else
		{
			// An unrecognised name returns before any UI change. The inventory menu stays open and
			// ShieldPanel is not shown.
			return;
		}

		// Opens the panel as a read-only view of the equipped shield. Scrap, equip and upgrade are
		// all forced off, which overrides whatever the handler set on the upgrade button.
		InventoryMenu.SetActive(false);
		ShieldPanel.SetActive(true);
		ScrapShieldButton.interactable = false;
		EquipShieldButton.interactable = false;
		UpgradeShieldButton.interactable = false;
		// The one exception is when SelectedShield is "None". In that case equip is unlocked,
		// while scrap and upgrade stay disabled.
		if (SelectedShield == "None")
		{
			EquipShieldButton.interactable = true;
		}

	}

}
