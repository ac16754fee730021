/*
 * Builds the inventory screen each time it is opened. The player script is switched off, and gold
 * and item counts are copied from the shared GameManager.instance into matching fields on this
 * Inventory. Each item's button object is then shown with an "x N" label when its count is above
 * zero, or hidden otherwise. Shields are all read first and then displayed, armors are read and
 * displayed one item at a time, and weapons are read in one pass and displayed in a second pass,
 * tier by tier. Only after the buttons are set does the HUD give way to the inventory menu, three
 * UpdateButton scripts get looked up by object name, and UpdateStuff runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Every field this method writes is refreshed from GameManager.instance on each call, so
	/// calling it again while the menu is open just re-reads the counts and redraws the buttons. It
	/// relies on GameManager.instance being set and on every button, label and menu reference being
	/// assigned. A missing reference throws partway through, which leaves the earlier buttons
	/// updated while the menu is still hidden, because the menu is only shown near the end.
	/// </summary>
	public void OpenInventoryMenu(){
		// Disabling this Behaviour stops Unity from calling its Update and other per-frame
		// methods, so the player's own script stops acting while the menu is up. Nothing in this
		// method turns it back on, so switching it on again is left to whatever code closes the
		// menu.
		playerScript.enabled = false;


		// The gold value is a snapshot taken at the moment of opening. Gold gained or spent later
		// in GameManager appears here only after the menu is opened again, because nothing in this
		// method watches for changes.
		playerGold = GameManager.instance.playerGold;
		// String concatenation turns the number into text, so a gold value of 250 shows as "Gold:
		// 250". The label is rewritten on every opening, so it never keeps the figure from a
		// previous visit.
		GoldText.text = "Gold: " + playerGold;
		
		// Shield counts are copied into this component's own fields before any shield button is
		// touched. The display blocks further down test these copies, not GameManager, so each
		// read here has to stay above its matching display block or the test would see the value
		// left from the previous opening.
		LegendaryShieldInt = GameManager.instance.LegendaryShieldInt;
		
		// The shield tiers run Legendary, Exquisite, Rare, Proper and Common. Each of the four
		// lower tiers has the same four materials in the same order: steel, iron, reinforced and
		// wooden. Legendary has a single shield, which makes seventeen shield counts in all.
		ExquisiteSteelShieldInt = GameManager.instance.ExquisiteSteelShieldInt;
		ExquisiteIronShieldInt = GameManager.instance.ExquisiteIronShieldInt;
		ExquisiteReinforcedShieldInt = GameManager.instance.ExquisiteReinforcedShieldInt;
		ExquisiteWoodenShieldInt = GameManager.instance.ExquisiteWoodenShieldInt;
		
		// The Rare tier keeps the steel, iron, reinforced, wooden order. Adding a material to one
		// tier means adding a field, a read here and a display block below, and the other tiers do
		// not change with it.
		RareSteelShieldInt = GameManager.instance.RareSteelShieldInt;
		RareIronShieldInt = GameManager.instance.RareIronShieldInt;
		RareReinforcedShieldInt = GameManager.instance.RareReinforcedShieldInt;
		RareWoodenShieldInt = GameManager.instance.RareWoodenShieldInt;
		
		// The Proper tier is read the same way. None of these reads checks or clamps the value, so
		// whatever number GameManager holds, including a negative one, is copied as is and judged
		// only by the greater-than-zero test below.
		ProperSteelShieldInt = GameManager.instance.ProperSteelShieldInt;
		ProperIronShieldInt = GameManager.instance.ProperIronShieldInt;
		ProperReinforcedShieldInt = GameManager.instance.ProperReinforcedShieldInt;
		ProperWoodenShieldInt = GameManager.instance.ProperWoodenShieldInt;
		
		// The Common tier is the last shield read. After this line all seventeen shield fields
		// hold this opening's values, which the display section relies on.
		CommonSteelShieldInt = GameManager.instance.CommonSteelShieldInt;
		CommonIronShieldInt = GameManager.instance.CommonIronShieldInt;
		CommonReinforcedShieldInt = GameManager.instance.CommonReinforcedShieldInt;
		CommonWoodenShieldInt = GameManager.instance.CommonWoodenShieldInt;
		
		//Others
		if (GameManager.instance.P2ActiveForever == false){
			// The if/else sets the flag both ways instead of only disabling, so a button made
			// clickable on an earlier opening is made unclickable again if P2ActiveForever has
			// since become false. The button stays visible either way; only its interactable state
			// changes, which stops it responding to clicks.
			P2InventoryButton.interactable = false;
		} else {
			P2InventoryButton.interactable = true;
		}
		
		if (GameManager.instance.P3ActiveForever == false){
			// This uses the same pattern as P2, driven by P3ActiveForever. True makes the P3
			// inventory button clickable and false makes it unclickable, whatever state it was
			// left in last time.
			P3InventoryButton.interactable = false;
		} else {
			P3InventoryButton.interactable = true;
		}
		
		if (GameManager.instance.P4ActiveForever == false){
			// The three party checks are independent of one another, so P4 can be clickable while
			// P3 is not. Each depends only on its own ActiveForever flag on GameManager.
			P4InventoryButton.interactable = false;
		} else {
			P4InventoryButton.interactable = true;
		}
		
		//Shields
		if (LegendaryShieldInt > 0){
			// A count of 1 or more shows the button. SetActive works on the whole GameObject, so
			// the button and anything parented under it appear or disappear together.
			LegendaryShieldButton.SetActive(true);
			// The label is an "x" followed by the count, so a count of 3 reads "x 3". It is only
			// written while the count is positive, so the label of a hidden button keeps whatever
			// text it last had, and it is rewritten before that button can be shown again.
			LegendaryShieldButtonText.text = "x " + LegendaryShieldInt;
		} else {
			// Zero and negative counts both land here and hide the button. This else branch
			// matters on repeat openings, because a button shown last time must be hidden once the
			// item is used up or sold.
			LegendaryShieldButton.SetActive(false);
		}
		
		
		// Each shield below repeats the Legendary pattern with its own count, button and label. A
		// new shield type needs a field read above as well as a block here. Without the read, the
		// test would use the field's previous value, or its initial value on the first opening.
		if (ExquisiteSteelShieldInt > 0){
			ExquisiteSteelShieldButton.SetActive(true);
			ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
		} else {
			ExquisiteSteelShieldButton.SetActive(false);
		}
		if (ExquisiteIronShieldInt > 0){
			ExquisiteIronShieldButton.SetActive(true);
			ExquisiteIronShieldButtonText.text = "x " + ExquisiteIronShieldInt;
		} else {
			ExquisiteIronShieldButton.SetActive(false);
		}
		if (ExquisiteReinforcedShieldInt > 0){
			ExquisiteReinforcedShieldButton.SetActive(true);
			ExquisiteReinforcedShieldButtonText.text = "x " + ExquisiteReinforcedShieldInt;
		} else {
			ExquisiteReinforcedShieldButton.SetActive(false);
		}
		if (ExquisiteWoodenShieldInt > 0){
			ExquisiteWoodenShieldButton.SetActive(true);
			ExquisiteWoodenShieldButtonText.text = "x " + ExquisiteWoodenShieldInt;
		} else {
			ExquisiteWoodenShieldButton.SetActive(false);
		}
		
		// The Rare shield blocks follow the same order as the reads. The order is only for
		// readability: each block touches only its own count, button and label, so no block
		// depends on another.
		if (RareSteelShieldInt > 0){
			RareSteelShieldButton.SetActive(true);
			RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
		} else {
			RareSteelShieldButton.SetActive(false);
		}
		if (RareIronShieldInt > 0){
			RareIronShieldButton.SetActive(true);
			RareIronShieldButtonText.text = "x " + RareIronShieldInt;
		} else {
			RareIronShieldButton.SetActive(false);
		}
		if (RareReinforcedShieldInt > 0){
			RareReinforcedShieldButton.SetActive(true);
			RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
		} else {
			RareReinforcedShieldButton.SetActive(false);
		}
		if (RareWoodenShieldInt > 0){
			RareWoodenShieldButton.SetActive(true);
			RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
		} else {
			RareWoodenShieldButton.SetActive(false);
		}
		
		// These are the Proper shields. As everywhere in this method, the comparison is strictly
		// greater than zero, so owning exactly one item is enough to show its button.
		if (ProperSteelShieldInt > 0){
			ProperSteelShieldButton.SetActive(true);
			ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
		} else {
			ProperSteelShieldButton.SetActive(false);
		}
		if (ProperIronShieldInt > 0){
			ProperIronShieldButton.SetActive(true);
			ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
		} else {
			ProperIronShieldButton.SetActive(false);
		}
		if (ProperReinforcedShieldInt > 0){
			ProperReinforcedShieldButton.SetActive(true);
			ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
		} else {
			ProperReinforcedShieldButton.SetActive(false);
		}
		if (ProperWoodenShieldInt > 0){
			ProperWoodenShieldButton.SetActive(true);
			ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
		} else {
			ProperWoodenShieldButton.SetActive(false);
		}
		
		// The Common shields close the shield section. Nothing here totals the counts, so with all
		// seventeen shield counts at zero, all seventeen shield buttons are hidden.
		if (CommonSteelShieldInt > 0){
			CommonSteelShieldButton.SetActive(true);
			CommonSteelShieldButtonText.text = "x " + CommonSteelShieldInt;
		} else {
			CommonSteelShieldButton.SetActive(false);
		}
		if (CommonIronShieldInt > 0){
			CommonIronShieldButton.SetActive(true);
			CommonIronShieldButtonText.text = "x " + CommonIronShieldInt;
		} else {
			CommonIronShieldButton.SetActive(false);
		}
		if (CommonReinforcedShieldInt > 0){
			CommonReinforcedShieldButton.SetActive(true);
			CommonReinforcedShieldButtonText.text = "x " + CommonReinforcedShieldInt;
		} else {
			CommonReinforcedShieldButton.SetActive(false);
		}
		if (CommonWoodenShieldInt > 0){
			CommonWoodenShieldButton.SetActive(true);
			CommonWoodenShieldButtonText.text = "x " + CommonWoodenShieldInt;
		} else {
			CommonWoodenShieldButton.SetActive(false);
		}
		//End of shields
		
		//Armors
		legendaryArmorInt = GameManager.instance.legendaryArmorInt;
		// Armors use a different layout from shields: each armor's count is read and displayed in
		// one step. The field is set just before the test that uses it, so moving a read below its
		// if would test the value from the previous opening.
		if (legendaryArmorInt > 0){
			legendaryArmorButton.SetActive(true);
			legendaryArmorButtonText.text = "x " + legendaryArmorInt;
		} else {
			legendaryArmorButton.SetActive(false);
		}
		
		// Legendary armor has five entries: armor, assassins tunic, fire robe, ice robe and mage
		// robe. Each gets the same read, test, then show-or-hide sequence.
		legendaryAssasinsTunicInt = GameManager.instance.legendaryAssasinsTunicInt;
		if (legendaryAssasinsTunicInt > 0){
			legendaryAssasinsTunicButton.SetActive(true);
			legendaryAssasinsTunicButtonText.text = "x " + legendaryAssasinsTunicInt;
		} else {
			legendaryAssasinsTunicButton.SetActive(false);
		}
		
		legendaryFireRobeInt = GameManager.instance.legendaryFireRobeInt;
		if (legendaryFireRobeInt > 0){
			legendaryFireRobeButton.SetActive(true);
			legendaryFireRobeButtonText.text = "x " + legendaryFireRobeInt;
		} else {
			legendaryFireRobeButton.SetActive(false);
		}
		
		legendaryIceRobeInt = GameManager.instance.legendaryIceRobeInt;
		if (legendaryIceRobeInt > 0){
			legendaryIceRobeButton.SetActive(true);
			legendaryIceRobeButtonText.text = "x " + legendaryIceRobeInt;
		} else {
			legendaryIceRobeButton.SetActive(false);
		}
		
		legendaryMageRobeInt = GameManager.instance.legendaryMageRobeInt;
		if (legendaryMageRobeInt > 0){
			legendaryMageRobeButton.SetActive(true);
			legendaryMageRobeButtonText.text = "x " + legendaryMageRobeInt;
		} else {
			legendaryMageRobeButton.SetActive(false);
		}
		
		// The Exquisite armors have nine entries: gold, dragon, full plate and half plate armor,
		// assassins tunic, tunic, and fire, ice and mage robes. The same nine appear for Rare,
		// Proper and Common, in the same order.
		exquisiteGoldArmorInt = GameManager.instance.exquisiteGoldArmorInt;
		if (exquisiteGoldArmorInt > 0){
			exquisiteGoldArmorButton.SetActive(true);
			exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;
		} else {
			exquisiteGoldArmorButton.SetActive(false);
		}
		
		exquisiteDragonArmorInt = GameManager.instance.exquisiteDragonArmorInt;
		if (exquisiteDragonArmorInt > 0){
			exquisiteDragonArmorButton.SetActive(true);
			exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;
		} else {
			exquisiteDragonArmorButton.SetActive(false);
		}
		
		exquisiteFullPlateArmorInt = GameManager.instance.exquisiteFullPlateArmorInt;
		if (exquisiteFullPlateArmorInt > 0){
			exquisiteFullPlateArmorButton.SetActive(true);
			exquisiteFullPlateArmorButtonText.text = "x " + exquisiteFullPlateArmorInt;
		} else {
			exquisiteFullPlateArmorButton.SetActive(false);
		}
		
		exquisiteHalfPlateArmorInt = GameManager.instance.exquisiteHalfPlateArmorInt;
		if (exquisiteHalfPlateArmorInt > 0){
			exquisiteHalfPlateArmorButton.SetActive(true);
			exquisiteHalfPlateArmorButtonText.text = "x " + exquisiteHalfPlateArmorInt;
		} else {
			exquisiteHalfPlateArmorButton.SetActive(false);
		}
		
		exquisiteAssasinsTunicInt = GameManager.instance.exquisiteAssasinsTunicInt;
		if (exquisiteAssasinsTunicInt > 0){
			exquisiteAssasinsTunicButton.SetActive(true);
			exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;
		} else {
			exquisiteAssasinsTunicButton.SetActive(false);
		}
		
		exquisiteTunicInt = GameManager.instance.exquisiteTunicInt;
		if (exquisiteTunicInt > 0){
			exquisiteTunicButton.SetActive(true);
			exquisiteTunicButtonText.text = "x " + exquisiteTunicInt;
		} else {
			exquisiteTunicButton.SetActive(false);
		}
		
		// The robes at the end of each lower armor tier are handled like the plate armors. A count
		// of 2 shows the button labelled "x 2", and a count of 0 hides it without touching the
		// label.
		exquisiteFireRobeInt = GameManager.instance.exquisiteFireRobeInt;
		if (exquisiteFireRobeInt > 0){
			exquisiteFireRobeButton.SetActive(true);
			exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;
		} else {
			exquisiteFireRobeButton.SetActive(false);
		}
		
		exquisiteIceRobeInt = GameManager.instance.exquisiteIceRobeInt;
		if (exquisiteIceRobeInt > 0){
			exquisiteIceRobeButton.SetActive(true);
			exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;
		} else {
			exquisiteIceRobeButton.SetActive(false);
		}
		
		exquisiteMageRobeInt = GameManager.instance.exquisiteMageRobeInt;
		if (exquisiteMageRobeInt > 0){
			exquisiteMageRobeButton.SetActive(true);
			exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;
		} else {
			exquisiteMageRobeButton.SetActive(false);
		}
		
		// These are the Rare armors. Each copied count stays in this component's field until the
		// next opening, so between openings the field reflects GameManager as it was when the menu
		// was last opened.
		rareGoldArmorInt = GameManager.instance.rareGoldArmorInt;
		if (rareGoldArmorInt > 0){
			rareGoldArmorButton.SetActive(true);
			rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;
		} else {
			rareGoldArmorButton.SetActive(false);
		}
		
		rareDragonArmorInt = GameManager.instance.rareDragonArmorInt;
		if (rareDragonArmorInt > 0){
			rareDragonArmorButton.SetActive(true);
			rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;
		} else {
			rareDragonArmorButton.SetActive(false);
		}
		
		rareFullPlateArmorInt = GameManager.instance.rareFullPlateArmorInt;
		if (rareFullPlateArmorInt > 0){
			rareFullPlateArmorButton.SetActive(true);
			rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;
		} else {
			rareFullPlateArmorButton.SetActive(false);
		}
		
		rareHalfPlateArmorInt = GameManager.instance.rareHalfPlateArmorInt;
		if (rareHalfPlateArmorInt > 0){
			rareHalfPlateArmorButton.SetActive(true);
			rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;
		} else {
			rareHalfPlateArmorButton.SetActive(false);
		}
		
		rareAssasinsTunicInt = GameManager.instance.rareAssasinsTunicInt;
		if (rareAssasinsTunicInt > 0){
			rareAssasinsTunicButton.SetActive(true);
			rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;
		} else {
			rareAssasinsTunicButton.SetActive(false);
		}
		
		rareTunicInt = GameManager.instance.rareTunicInt;
		if (rareTunicInt > 0){
			rareTunicButton.SetActive(true);
			rareTunicButtonText.text = "x " + rareTunicInt;
		} else {
			rareTunicButton.SetActive(false);
		}
		
		rareFireRobeInt = GameManager.instance.rareFireRobeInt;
		if (rareFireRobeInt > 0){
			rareFireRobeButton.SetActive(true);
			rareFireRobeButtonText.text = "x " + rareFireRobeInt;
		} else {
			rareFireRobeButton.SetActive(false);
		}
		
		rareIceRobeInt = GameManager.instance.rareIceRobeInt;
		if (rareIceRobeInt > 0){
			rareIceRobeButton.SetActive(true);
			rareIceRobeButtonText.text = "x " + rareIceRobeInt;
		} else {
			rareIceRobeButton.SetActive(false);
		}
		
		rareMageRobeInt = GameManager.instance.rareMageRobeInt;
		if (rareMageRobeInt > 0){
			rareMageRobeButton.SetActive(true);
			rareMageRobeButtonText.text = "x " + rareMageRobeInt;
		} else {
			rareMageRobeButton.SetActive(false);
		}
		
		// The Proper armors start here with the same nine-entry layout as Exquisite and Rare.
		properGoldArmorInt = GameManager.instance.properGoldArmorInt;
		if (properGoldArmorInt > 0){
			properGoldArmorButton.SetActive(true);
			properGoldArmorButtonText.text = "x " + properGoldArmorInt;
		} else {
			properGoldArmorButton.SetActive(false);
		}
		
		properDragonArmorInt = GameManager.instance.properDragonArmorInt;
		if (properDragonArmorInt > 0){
			properDragonArmorButton.SetActive(true);
			properDragonArmorButtonText.text = "x " + properDragonArmorInt;
		} else {
			properDragonArmorButton.SetActive(false);
		}
		
		properFullPlateArmorInt = GameManager.instance.properFullPlateArmorInt;
		if (properFullPlateArmorInt > 0){
			properFullPlateArmorButton.SetActive(true);
			properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;
		} else {
			properFullPlateArmorButton.SetActive(false);
		}
		
		properHalfPlateArmorInt = GameManager.instance.properHalfPlateArmorInt;
		if (properHalfPlateArmorInt > 0){
			properHalfPlateArmorButton.SetActive(true);
			properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;
		} else {
			properHalfPlateArmorButton.SetActive(false);
		}
		
		properAssasinsTunicInt = GameManager.instance.properAssasinsTunicInt;
		if (properAssasinsTunicInt > 0){
			properAssasinsTunicButton.SetActive(true);
			properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;
		} else {
			properAssasinsTunicButton.SetActive(false);
		}
		
		properTunicInt = GameManager.instance.properTunicInt;
		if (properTunicInt > 0){
			properTunicButton.SetActive(true);
			properTunicButtonText.text = "x " + properTunicInt;
		} else {
			properTunicButton.SetActive(false);
		}
		
		// In the Proper and Common tiers, the fire and ice robes are named FireMageRobe and
		// IceMageRobe instead of FireRobe and IceRobe. This applies to the fields, buttons, labels
		// and GameManager members alike, so a search for FireRobe finds only the Legendary,
		// Exquisite and Rare entries.
		properFireMageRobeInt = GameManager.instance.properFireMageRobeInt;
		if (properFireMageRobeInt > 0){
			properFireMageRobeButton.SetActive(true);
			properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;
		} else {
			properFireMageRobeButton.SetActive(false);
		}
		
		properIceMageRobeInt = GameManager.instance.properIceMageRobeInt;
		if (properIceMageRobeInt > 0){
			properIceMageRobeButton.SetActive(true);
			properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;
		} else {
			properIceMageRobeButton.SetActive(false);
		}
		
		properMageRobeInt = GameManager.instance.properMageRobeInt;
		if (properMageRobeInt > 0){
			properMageRobeButton.SetActive(true);
			properMageRobeButtonText.text = "x " + properMageRobeInt;
		} else {
			properMageRobeButton.SetActive(false);
		}
		
		// The Common armors close the armor section. With four lower tiers of nine entries and
		// Legendary at five, the section handles 5 + 36 = 41 armor buttons.
		commonGoldArmorInt = GameManager.instance.commonGoldArmorInt;
		if (commonGoldArmorInt > 0){
			commonGoldArmorButton.SetActive(true);
			commonGoldArmorButtonText.text = "x " + commonGoldArmorInt;
		} else {
			commonGoldArmorButton.SetActive(false);
		}
		
		commonDragonArmorInt = GameManager.instance.commonDragonArmorInt;
		if (commonDragonArmorInt > 0){
			commonDragonArmorButton.SetActive(true);
			commonDragonArmorButtonText.text = "x " + commonDragonArmorInt;
		} else {
			commonDragonArmorButton.SetActive(false);
		}
		
		commonFullPlateArmorInt = GameManager.instance.commonFullPlateArmorInt;
		if (commonFullPlateArmorInt > 0){
			commonFullPlateArmorButton.SetActive(true);
			commonFullPlateArmorButtonText.text = "x " + commonFullPlateArmorInt;
		} else {
			commonFullPlateArmorButton.SetActive(false);
		}
		
		commonHalfPlateArmorInt = GameManager.instance.commonHalfPlateArmorInt;
		if (commonHalfPlateArmorInt > 0){
			commonHalfPlateArmorButton.SetActive(true);
			commonHalfPlateArmorButtonText.text = "x " + commonHalfPlateArmorInt;
		} else {
			commonHalfPlateArmorButton.SetActive(false);
		}
		
		commonAssasinsTunicInt = GameManager.instance.commonAssasinsTunicInt;
		if (commonAssasinsTunicInt > 0){
			commonAssasinsTunicButton.SetActive(true);
			commonAssasinsTunicButtonText.text = "x " + commonAssasinsTunicInt;
		} else {
			commonAssasinsTunicButton.SetActive(false);
		}
		
		commonTunicInt = GameManager.instance.commonTunicInt;
		if (commonTunicInt > 0){
			commonTunicButton.SetActive(true);
			commonTunicButtonText.text = "x " + commonTunicInt;
		} else {
			commonTunicButton.SetActive(false);
		}
		
		commonFireMageRobeInt = GameManager.instance.commonFireMageRobeInt;
		if (commonFireMageRobeInt > 0){
			commonFireMageRobeButton.SetActive(true);
			commonFireMageRobeButtonText.text = "x " + commonFireMageRobeInt;
		} else {
			commonFireMageRobeButton.SetActive(false);
		}
		
		commonIceMageRobeInt = GameManager.instance.commonIceMageRobeInt;
		if (commonIceMageRobeInt > 0){
			commonIceMageRobeButton.SetActive(true);
			commonIceMageRobeButtonText.text = "x " + commonIceMageRobeInt;
		} else {
			commonIceMageRobeButton.SetActive(false);
		}
		
		commonMageRobeInt = GameManager.instance.commonMageRobeInt;
		if (commonMageRobeInt > 0){
			commonMageRobeButton.SetActive(true);
			commonMageRobeButtonText.text = "x " + commonMageRobeInt;
		} else {
			commonMageRobeButton.SetActive(false);
		}
		//End of Armors
		
		//Weapons
		//Melee
		LegendarySwordInt = GameManager.instance.LegendarySwordInt;
		// Weapons switch to a two-pass layout: every weapon count is copied first, and the display
		// blocks start only after the last Common staff is read. Because the tests use the copied
		// fields, this whole read section has to stay above the display section.
		LegendaryBattleAxeInt = GameManager.instance.LegendaryBattleAxeInt;
		LegendaryHammerInt = GameManager.instance.LegendaryHammerInt;
		
		// The field name uses Elf while the GameManager member uses Elven. The same split holds in
		// every tier, so the two names have to be kept paired by hand when renaming or searching.
		ExquisiteElfSwordInt = GameManager.instance.ExquisiteElvenSwordInt;
		ExquisiteSteelOrcSwordInt = GameManager.instance.ExquisiteSteelOrcSwordInt;
		ExquisiteSteelSwordInt = GameManager.instance.ExquisiteSteelSwordInt;
		ExquisiteGoblinSwordInt = GameManager.instance.ExquisiteGoblinSwordInt;
		ExquisiteIronOrcSwordInt = GameManager.instance.ExquisiteIronOrcSwordInt;
		ExquisiteIronSwordInt = GameManager.instance.ExquisiteIronSwordInt;
		ExquisiteDaggerInt = GameManager.instance.ExquisiteDaggerInt;
		
		// The Exquisite axes are orc axe, steel battle axe, steel axe, cleaver, iron battle axe
		// and iron axe, six in all. Four blunt weapons follow them.
		ExquisiteOrcAxeInt = GameManager.instance.ExquisiteOrcAxeInt;
		ExquisiteSteelBattleAxeInt = GameManager.instance.ExquisiteSteelBattleAxeInt;
		ExquisiteSteelAxeInt = GameManager.instance.ExquisiteSteelAxeInt;
		ExquisiteCleaverInt = GameManager.instance.ExquisiteCleaverInt;
		ExquisiteIronBattleAxeInt = GameManager.instance.ExquisiteIronBattleAxeInt;
		ExquisiteIronAxeInt = GameManager.instance.ExquisiteIronAxeInt;
		
		// The blunt group is hammer, mace, reinforced club and club, which completes the seventeen
		// melee counts of the tier: seven swords and daggers, six axes and four blunt.
		ExquisiteHammerInt = GameManager.instance.ExquisiteHammerInt;
		ExquisiteMaceInt = GameManager.instance.ExquisiteMaceInt;
		ExquisiteReinforcedClubInt = GameManager.instance.ExquisiteReinforcedClubInt;
		ExquisiteClubInt = GameManager.instance.ExquisiteClubInt;
		
		//RANGED
		LegendaryCrossbowInt = GameManager.instance.LegendaryCrossBowInt;
		// The crossbow field has a lower-case b, while its GameManager source above is
		// LegendaryCrossBowInt with a capital B. The lower tiers spell Crossbow the same way on
		// both sides.
		LegendaryBowInt = GameManager.instance.LegendaryBowInt;
		
		// The Exquisite ranged set holds four items: crossbow, elven bow, and two bows told apart
		// only by their 2 and 1 suffixes. The code never interprets those suffixes beyond matching
		// names.
		ExquisiteCrossbowInt = GameManager.instance.ExquisiteCrossbowInt;
		ExquisiteElvenBowInt = GameManager.instance.ExquisiteElvenBowInt;
		ExquisiteBow2Int = GameManager.instance.ExquisiteBow2Int;
		ExquisiteBow1Int = GameManager.instance.ExquisiteBow1Int;
		
		//Staffs
		LegendaryFireStaffInt = GameManager.instance.LegendaryFireStaffInt;
		// Legendary staffs come in four kinds, one each: fire, ice, necro and healing. The lower
		// tiers split each kind into a 2 and a 1 variant, which gives eight staffs per tier.
		LegendaryIceStaffInt = GameManager.instance.LegendaryIceStaffInt;
		LegendaryNecroStaffInt = GameManager.instance.LegendaryNecroStaffInt;
		LegendaryHealingStaffInt = GameManager.instance.LegendaryHealingStaffInt;
		
		// The Exquisite staffs are read as 2 then 1 for each kind. The display section below keeps
		// the same order.
		ExquisiteFire2StaffInt = GameManager.instance.ExquisiteFire2StaffInt;
		ExquisiteFire1StaffInt = GameManager.instance.ExquisiteFire1StaffInt;
		
		ExquisiteIce2StaffInt = GameManager.instance.ExquisiteIce2StaffInt;
		ExquisiteIce1StaffInt = GameManager.instance.ExquisiteIce1StaffInt;
		
		ExquisiteNecro2StaffInt = GameManager.instance.ExquisiteNecro2StaffInt;
		ExquisiteNecro1StaffInt = GameManager.instance.ExquisiteNecro1StaffInt;
		
		ExquisiteHealing2StaffInt = GameManager.instance.ExquisiteHealing2StaffInt;
		ExquisiteHealing1StaffInt = GameManager.instance.ExquisiteHealing1StaffInt;
		//End of Exquisite
		
		RareElfSwordInt = GameManager.instance.RareElvenSwordInt;
		// The Rare weapons repeat the Exquisite list exactly, twenty-nine counts: seven swords and
		// daggers, six axes, four blunt weapons, four ranged weapons and eight staffs.
		RareSteelOrcSwordInt = GameManager.instance.RareSteelOrcSwordInt;
		RareSteelSwordInt = GameManager.instance.RareSteelSwordInt;
		RareGoblinSwordInt = GameManager.instance.RareGoblinSwordInt;
		RareIronOrcSwordInt = GameManager.instance.RareIronOrcSwordInt;
		RareIronSwordInt = GameManager.instance.RareIronSwordInt;
		RareDaggerInt = GameManager.instance.RareDaggerInt;
		
		RareOrcAxeInt = GameManager.instance.RareOrcAxeInt;
		RareSteelBattleAxeInt = GameManager.instance.RareSteelBattleAxeInt;
		RareSteelAxeInt = GameManager.instance.RareSteelAxeInt;
		RareCleaverInt = GameManager.instance.RareCleaverInt;
		RareIronBattleAxeInt = GameManager.instance.RareIronBattleAxeInt;
		RareIronAxeInt = GameManager.instance.RareIronAxeInt;
		
		RareHammerInt = GameManager.instance.RareHammerInt;
		RareMaceInt = GameManager.instance.RareMaceInt;
		RareReinforcedClubInt = GameManager.instance.RareReinforcedClubInt;
		RareClubInt = GameManager.instance.RareClubInt;
		
		RareCrossbowInt = GameManager.instance.RareCrossbowInt;
		RareElvenBowInt = GameManager.instance.RareElvenBowInt;
		RareBow2Int = GameManager.instance.RareBow2Int;
		RareBow1Int = GameManager.instance.RareBow1Int;
		
		RareFire2StaffInt = GameManager.instance.RareFire2StaffInt;
		RareFire1StaffInt = GameManager.instance.RareFire1StaffInt;
		
		RareIce2StaffInt = GameManager.instance.RareIce2StaffInt;
		RareIce1StaffInt = GameManager.instance.RareIce1StaffInt;
		
		RareNecro2StaffInt = GameManager.instance.RareNecro2StaffInt;
		RareNecro1StaffInt = GameManager.instance.RareNecro1StaffInt;
		
		RareHealing2StaffInt = GameManager.instance.RareHealing2StaffInt;
		RareHealing1StaffInt = GameManager.instance.RareHealing1StaffInt;
		//End of Rare 
		
		ProperElfSwordInt = GameManager.instance.ProperElvenSwordInt;
		// The Proper weapons are the same twenty-nine counts in the same order, each copied from
		// the GameManager member of the matching name, except for the Elf and Elven pair.
		ProperSteelOrcSwordInt = GameManager.instance.ProperSteelOrcSwordInt;
		ProperSteelSwordInt = GameManager.instance.ProperSteelSwordInt;
		ProperGoblinSwordInt = GameManager.instance.ProperGoblinSwordInt;
		ProperIronOrcSwordInt = GameManager.instance.ProperIronOrcSwordInt;
		ProperIronSwordInt = GameManager.instance.ProperIronSwordInt;
		ProperDaggerInt = GameManager.instance.ProperDaggerInt;
		
		ProperOrcAxeInt = GameManager.instance.ProperOrcAxeInt;
		ProperSteelBattleAxeInt = GameManager.instance.ProperSteelBattleAxeInt;
		ProperSteelAxeInt = GameManager.instance.ProperSteelAxeInt;
		ProperCleaverInt = GameManager.instance.ProperCleaverInt;
		ProperIronBattleAxeInt = GameManager.instance.ProperIronBattleAxeInt;
		ProperIronAxeInt = GameManager.instance.ProperIronAxeInt;
		
		ProperHammerInt = GameManager.instance.ProperHammerInt;
		ProperMaceInt = GameManager.instance.ProperMaceInt;
		ProperReinforcedClubInt = GameManager.instance.ProperReinforcedClubInt;
		ProperClubInt = GameManager.instance.ProperClubInt;
		
		ProperCrossbowInt = GameManager.instance.ProperCrossbowInt;
		ProperElvenBowInt = GameManager.instance.ProperElvenBowInt;
		ProperBow2Int = GameManager.instance.ProperBow2Int;
		ProperBow1Int = GameManager.instance.ProperBow1Int;
		
		ProperFire2StaffInt = GameManager.instance.ProperFire2StaffInt;
		ProperFire1StaffInt = GameManager.instance.ProperFire1StaffInt;
		
		ProperIce2StaffInt = GameManager.instance.ProperIce2StaffInt;
		ProperIce1StaffInt = GameManager.instance.ProperIce1StaffInt;
		
		ProperNecro2StaffInt = GameManager.instance.ProperNecro2StaffInt;
		ProperNecro1StaffInt = GameManager.instance.ProperNecro1StaffInt;
		
		ProperHealing2StaffInt = GameManager.instance.ProperHealing2StaffInt;
		ProperHealing1StaffInt = GameManager.instance.ProperHealing1StaffInt;
		//End of Proper
		
		CommonElfSwordInt = GameManager.instance.CommonElvenSwordInt;
		// The Common weapons are the last read block. After it, every weapon field holds this
		// opening's value, for 9 Legendary plus 4 × 29 = 125 weapon counts.
		CommonSteelOrcSwordInt = GameManager.instance.CommonSteelOrcSwordInt;
		CommonSteelSwordInt = GameManager.instance.CommonSteelSwordInt;
		CommonGoblinSwordInt = GameManager.instance.CommonGoblinSwordInt;
		CommonIronOrcSwordInt = GameManager.instance.CommonIronOrcSwordInt;
		CommonIronSwordInt = GameManager.instance.CommonIronSwordInt;
		CommonDaggerInt = GameManager.instance.CommonDaggerInt;
		
		CommonOrcAxeInt = GameManager.instance.CommonOrcAxeInt;
		CommonSteelBattleAxeInt = GameManager.instance.CommonSteelBattleAxeInt;
		CommonSteelAxeInt = GameManager.instance.CommonSteelAxeInt;
		CommonCleaverInt = GameManager.instance.CommonCleaverInt;
		CommonIronBattleAxeInt = GameManager.instance.CommonIronBattleAxeInt;
		CommonIronAxeInt = GameManager.instance.CommonIronAxeInt;
		
		CommonHammerInt = GameManager.instance.CommonHammerInt;
		CommonMaceInt = GameManager.instance.CommonMaceInt;
		CommonReinforcedClubInt = GameManager.instance.CommonReinforcedClubInt;
		CommonClubInt = GameManager.instance.CommonClubInt;
		
		CommonCrossbowInt = GameManager.instance.CommonCrossbowInt;
		CommonElvenBowInt = GameManager.instance.CommonElvenBowInt;
		CommonBow2Int = GameManager.instance.CommonBow2Int;
		CommonBow1Int = GameManager.instance.CommonBow1Int;
		
		CommonFire2StaffInt = GameManager.instance.CommonFire2StaffInt;
		CommonFire1StaffInt = GameManager.instance.CommonFire1StaffInt;
		
		CommonIce2StaffInt = GameManager.instance.CommonIce2StaffInt;
		CommonIce1StaffInt = GameManager.instance.CommonIce1StaffInt;
		
		CommonNecro2StaffInt = GameManager.instance.CommonNecro2StaffInt;
		CommonNecro1StaffInt = GameManager.instance.CommonNecro1StaffInt;
		
		CommonHealing2StaffInt = GameManager.instance.CommonHealing2StaffInt;
		CommonHealing1StaffInt = GameManager.instance.CommonHealing1StaffInt;
		
		//display buttons
		if (LegendarySwordInt > 0){
			// This starts the display pass. Each weapon gets the same treatment as shields and
			// armors: shown with an "x N" label at a count of 1 or more, hidden at 0 or below. The
			// Legendary weapons come first, nine of them: three melee, two ranged and four staffs.
			LegendarySwordButton.SetActive(true);
			LegendarySwordButtonText.text = "x " + LegendarySwordInt;
		} else {
			LegendarySwordButton.SetActive(false);
		}
		if (LegendaryBattleAxeInt > 0){
			LegendaryBattleAxeButton.SetActive(true);
			LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
		} else {
			LegendaryBattleAxeButton.SetActive(false);
		}
		if (LegendaryHammerInt > 0){
			LegendaryHammerButton.SetActive(true);
			LegendaryHammerButtonText.text = "x " + LegendaryHammerInt;
		} else {
			LegendaryHammerButton.SetActive(false);
		}
		
		// The Legendary ranged weapons are displayed bow first and then crossbow, the reverse of
		// their read order above. The order has no effect, because each block touches only its own
		// objects.
		if (LegendaryBowInt > 0){
			LegendaryBowButton.SetActive(true);
			LegendaryBowButtonText.text = "x " + LegendaryBowInt;
		} else {
			LegendaryBowButton.SetActive(false);
		}
		if (LegendaryCrossbowInt > 0){
			LegendaryCrossbowButton.SetActive(true);
			LegendaryCrossbowButtonText.text = "x " + LegendaryCrossbowInt;
		} else {
			LegendaryCrossbowButton.SetActive(false);
		}
		
		// The four Legendary staffs follow. Each shows independently, so a single fire staff with
		// a count of 1 displays "x 1" while the other three stay hidden at 0.
		if (LegendaryFireStaffInt > 0){
			LegendaryFireStaffButton.SetActive(true);
			LegendaryFireStaffButtonText.text = "x " + LegendaryFireStaffInt;
		} else {
			LegendaryFireStaffButton.SetActive(false);
		}
		if (LegendaryIceStaffInt > 0){
			LegendaryIceStaffButton.SetActive(true);
			LegendaryIceStaffButtonText.text = "x " + LegendaryIceStaffInt;
		} else {
			LegendaryIceStaffButton.SetActive(false);
		}
		if (LegendaryNecroStaffInt > 0){
			LegendaryNecroStaffButton.SetActive(true);
			LegendaryNecroStaffButtonText.text = "x " + LegendaryNecroStaffInt;
		} else {
			LegendaryNecroStaffButton.SetActive(false);
		}
		if (LegendaryHealingStaffInt > 0){
			LegendaryHealingStaffButton.SetActive(true);
			LegendaryHealingStaffButtonText.text = "x " + LegendaryHealingStaffInt;
		} else {
			LegendaryHealingStaffButton.SetActive(false);
		}
		
		//Exquisite

		if (ExquisiteElfSwordInt > 0){
			// The Exquisite display follows the same sword, axe, blunt, ranged, staff order as the
			// reads. If a weapon's field were not copied above, it would be tested against its
			// value from the previous opening.
			ExquisiteElfSwordButton.SetActive(true);
			ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
		} else {
			ExquisiteElfSwordButton.SetActive(false);
		}
		if (ExquisiteSteelOrcSwordInt > 0){
			ExquisiteSteelOrcSwordButton.SetActive(true);
			ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
		} else {
			ExquisiteSteelOrcSwordButton.SetActive(false);
		}
		if (ExquisiteSteelSwordInt > 0){
			ExquisiteSteelSwordButton.SetActive(true);
			ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
		} else {
			ExquisiteSteelSwordButton.SetActive(false);
		}
		if (ExquisiteGoblinSwordInt > 0){
			ExquisiteGoblinSwordButton.SetActive(true);
			ExquisiteGoblinSwordButtonText.text = "x " + ExquisiteGoblinSwordInt;
		} else {
			ExquisiteGoblinSwordButton.SetActive(false);
		}
		if (ExquisiteIronOrcSwordInt > 0){
			ExquisiteIronOrcSwordButton.SetActive(true);
			ExquisiteIronOrcSwordButtonText.text = "x " + ExquisiteIronOrcSwordInt;
		} else {
			ExquisiteIronOrcSwordButton.SetActive(false);
		}
		if (ExquisiteIronSwordInt > 0){
			ExquisiteIronSwordButton.SetActive(true);
			ExquisiteIronSwordButtonText.text = "x " + ExquisiteIronSwordInt;
		} else {
			ExquisiteIronSwordButton.SetActive(false);
		}
		if (ExquisiteDaggerInt > 0){
			ExquisiteDaggerButton.SetActive(true);
			ExquisiteDaggerButtonText.text = "x " + ExquisiteDaggerInt;
		} else {
			ExquisiteDaggerButton.SetActive(false);
		}
		
		if (ExquisiteOrcAxeInt > 0){
			ExquisiteOrcAxeButton.SetActive(true);
			ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
		} else {
			ExquisiteOrcAxeButton.SetActive(false);
		}
		if (ExquisiteSteelBattleAxeInt > 0){
			ExquisiteSteelBattleAxeButton.SetActive(true);
			ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
		} else {
			ExquisiteSteelBattleAxeButton.SetActive(false);
		}
		if (ExquisiteSteelAxeInt > 0){
			ExquisiteSteelAxeButton.SetActive(true);
			ExquisiteSteelAxeButtonText.text = "x " + ExquisiteSteelAxeInt;
		} else {
			ExquisiteSteelAxeButton.SetActive(false);
		}
		if (ExquisiteCleaverInt > 0){
			ExquisiteCleaverButton.SetActive(true);
			ExquisiteCleaverButtonText.text = "x " + ExquisiteCleaverInt;
		} else {
			ExquisiteCleaverButton.SetActive(false);
		}
		if (ExquisiteIronBattleAxeInt > 0){
			ExquisiteIronBattleAxeButton.SetActive(true);
			ExquisiteIronBattleAxeButtonText.text = "x " + ExquisiteIronBattleAxeInt;
		} else {
			ExquisiteIronBattleAxeButton.SetActive(false);
		}
		if (ExquisiteIronAxeInt > 0){
			ExquisiteIronAxeButton.SetActive(true);
			ExquisiteIronAxeButtonText.text = "x " + ExquisiteIronAxeInt;
		} else {
			ExquisiteIronAxeButton.SetActive(false);
		}
		
		if (ExquisiteHammerInt > 0){
			ExquisiteHammerButton.SetActive(true);
			ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
		} else {
			ExquisiteHammerButton.SetActive(false);
		}
		if (ExquisiteMaceInt > 0){
			ExquisiteMaceButton.SetActive(true);
			ExquisiteMaceButtonText.text = "x " + ExquisiteMaceInt;
		} else {
			ExquisiteMaceButton.SetActive(false);
		}
		if (ExquisiteReinforcedClubInt > 0){
			ExquisiteReinforcedClubButton.SetActive(true);
			ExquisiteReinforcedClubButtonText.text = "x " + ExquisiteReinforcedClubInt;
		} else {
			ExquisiteReinforcedClubButton.SetActive(false);
		}
		if (ExquisiteClubInt > 0){
			ExquisiteClubButton.SetActive(true);
			ExquisiteClubButtonText.text = "x " + ExquisiteClubInt;
		} else {
			ExquisiteClubButton.SetActive(false);
		}
		
		// These are the four Exquisite ranged weapons. Each block hides its button when the count
		// is not positive, so a bow sold down to 0 disappears the next time the menu opens.
		if (ExquisiteCrossbowInt > 0){
			ExquisiteCrossbowButton.SetActive(true);
			ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
		} else {
			ExquisiteCrossbowButton.SetActive(false);
		}
		if (ExquisiteElvenBowInt > 0){
			ExquisiteElvenBowButton.SetActive(true);
			ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
		} else {
			ExquisiteElvenBowButton.SetActive(false);
		}
		if (ExquisiteBow2Int > 0){
			ExquisiteBow2Button.SetActive(true);
			ExquisiteBow2ButtonText.text = "x " + ExquisiteBow2Int;
		} else {
			ExquisiteBow2Button.SetActive(false);
		}
		if (ExquisiteBow1Int > 0){
			ExquisiteBow1Button.SetActive(true);
			ExquisiteBow1ButtonText.text = "x " + ExquisiteBow1Int;
		} else {
			ExquisiteBow1Button.SetActive(false);
		}
		
		// The eight Exquisite staffs, 2 before 1 for each kind, end the Exquisite weapon display.
		if (ExquisiteFire2StaffInt > 0){
			ExquisiteFire2StaffButton.SetActive(true);
			ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
		} else {
			ExquisiteFire2StaffButton.SetActive(false);
		}
		if (ExquisiteFire1StaffInt > 0){
			ExquisiteFire1StaffButton.SetActive(true);
			ExquisiteFire1StaffButtonText.text = "x " + ExquisiteFire1StaffInt;
		} else {
			ExquisiteFire1StaffButton.SetActive(false);
		}
		if (ExquisiteIce2StaffInt > 0){
			ExquisiteIce2StaffButton.SetActive(true);
			ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
		} else {
			ExquisiteIce2StaffButton.SetActive(false);
		}
		if (ExquisiteIce1StaffInt > 0){
			ExquisiteIce1StaffButton.SetActive(true);
			ExquisiteIce1StaffButtonText.text = "x " + ExquisiteIce1StaffInt;
		} else {
			ExquisiteIce1StaffButton.SetActive(false);
		}
		if (ExquisiteNecro2StaffInt > 0){
			ExquisiteNecro2StaffButton.SetActive(true);
			ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
		} else {
			ExquisiteNecro2StaffButton.SetActive(false);
		}
		if (ExquisiteNecro1StaffInt > 0){
			ExquisiteNecro1StaffButton.SetActive(true);
			ExquisiteNecro1StaffButtonText.text = "x " + ExquisiteNecro1StaffInt;
		} else {
			ExquisiteNecro1StaffButton.SetActive(false);
		}
		if (ExquisiteHealing2StaffInt > 0){
			ExquisiteHealing2StaffButton.SetActive(true);
			ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
		} else {
			ExquisiteHealing2StaffButton.SetActive(false);
		}
		if (ExquisiteHealing1StaffInt > 0){
			ExquisiteHealing1StaffButton.SetActive(true);
			ExquisiteHealing1StaffButtonText.text = "x " + ExquisiteHealing1StaffInt;
		} else {
			ExquisiteHealing1StaffButton.SetActive(false);
		}
		//End Exquisite
		//Rare
		if (RareElfSwordInt > 0){
			// The Rare weapon display has twenty-nine blocks in the same order as the Rare reads.
			// Each one sets visibility both ways, so the result does not depend on what was shown
			// before.
			RareElfSwordButton.SetActive(true);
			RareElfSwordButtonText.text = "x " + RareElfSwordInt;
		} else {
			RareElfSwordButton.SetActive(false);
		}
		if (RareSteelOrcSwordInt > 0){
			RareSteelOrcSwordButton.SetActive(true);
			RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
		} else {
			RareSteelOrcSwordButton.SetActive(false);
		}
		if (RareSteelSwordInt > 0){
			RareSteelSwordButton.SetActive(true);
			RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
		} else {
			RareSteelSwordButton.SetActive(false);
		}
		if (RareGoblinSwordInt > 0){
			RareGoblinSwordButton.SetActive(true);
			RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
		} else {
			RareGoblinSwordButton.SetActive(false);
		}
		if (RareIronOrcSwordInt > 0){
			RareIronOrcSwordButton.SetActive(true);
			RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
		} else {
			RareIronOrcSwordButton.SetActive(false);
		}
		if (RareIronSwordInt > 0){
			RareIronSwordButton.SetActive(true);
			RareIronSwordButtonText.text = "x " + RareIronSwordInt;
		} else {
			RareIronSwordButton.SetActive(false);
		}
		if (RareDaggerInt > 0){
			RareDaggerButton.SetActive(true);
			RareDaggerButtonText.text = "x " + RareDaggerInt;
		} else {
			RareDaggerButton.SetActive(false);
		}
		
		if (RareOrcAxeInt > 0){
			RareOrcAxeButton.SetActive(true);
			RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
		} else {
			RareOrcAxeButton.SetActive(false);
		}
		if (RareSteelBattleAxeInt > 0){
			RareSteelBattleAxeButton.SetActive(true);
			RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
		} else {
			RareSteelBattleAxeButton.SetActive(false);
		}
		if (RareSteelAxeInt > 0){
			RareSteelAxeButton.SetActive(true);
			RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
		} else {
			RareSteelAxeButton.SetActive(false);
		}
		if (RareCleaverInt > 0){
			RareCleaverButton.SetActive(true);
			RareCleaverButtonText.text = "x " + RareCleaverInt;
		} else {
			RareCleaverButton.SetActive(false);
		}
		if (RareIronBattleAxeInt > 0){
			RareIronBattleAxeButton.SetActive(true);
			RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
		} else {
			RareIronBattleAxeButton.SetActive(false);
		}
		if (RareIronAxeInt > 0){
			RareIronAxeButton.SetActive(true);
			RareIronAxeButtonText.text = "x " + RareIronAxeInt;
		} else {
			RareIronAxeButton.SetActive(false);
		}
		
		if (RareHammerInt > 0){
			RareHammerButton.SetActive(true);
			RareHammerButtonText.text = "x " + RareHammerInt;
		} else {
			RareHammerButton.SetActive(false);
		}
		if (RareMaceInt > 0){
			RareMaceButton.SetActive(true);
			RareMaceButtonText.text = "x " + RareMaceInt;
		} else {
			RareMaceButton.SetActive(false);
		}
		if (RareReinforcedClubInt > 0){
			RareReinforcedClubButton.SetActive(true);
			RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
		} else {
			RareReinforcedClubButton.SetActive(false);
		}
		if (RareClubInt > 0){
			RareClubButton.SetActive(true);
			RareClubButtonText.text = "x " + RareClubInt;
		} else {
			RareClubButton.SetActive(false);
		}
		
		if (RareCrossbowInt > 0){
			RareCrossbowButton.SetActive(true);
			RareCrossbowButtonText.text = "x " + RareCrossbowInt;
		} else {
			RareCrossbowButton.SetActive(false);
		}
		if (RareElvenBowInt > 0){
			RareElvenBowButton.SetActive(true);
			RareElvenBowButtonText.text = "x " + RareElvenBowInt;
		} else {
			RareElvenBowButton.SetActive(false);
		}
		if (RareBow2Int > 0){
			RareBow2Button.SetActive(true);
			RareBow2ButtonText.text = "x " + RareBow2Int;
		} else {
			RareBow2Button.SetActive(false);
		}
		if (RareBow1Int > 0){
			RareBow1Button.SetActive(true);
			RareBow1ButtonText.text = "x " + RareBow1Int;
		} else {
			RareBow1Button.SetActive(false);
		}
		
		if (RareFire2StaffInt > 0){
			RareFire2StaffButton.SetActive(true);
			RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
		} else {
			RareFire2StaffButton.SetActive(false);
		}
		if (RareFire1StaffInt > 0){
			RareFire1StaffButton.SetActive(true);
			RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
		} else {
			RareFire1StaffButton.SetActive(false);
		}
		if (RareIce2StaffInt > 0){
			RareIce2StaffButton.SetActive(true);
			RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
		} else {
			RareIce2StaffButton.SetActive(false);
		}
		if (RareIce1StaffInt > 0){
			RareIce1StaffButton.SetActive(true);
			RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
		} else {
			RareIce1StaffButton.SetActive(false);
		}
		if (RareNecro2StaffInt > 0){
			RareNecro2StaffButton.SetActive(true);
			RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
		} else {
			RareNecro2StaffButton.SetActive(false);
		}
		if (RareNecro1StaffInt > 0){
			RareNecro1StaffButton.SetActive(true);
			RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
		} else {
			RareNecro1StaffButton.SetActive(false);
		}
		if (RareHealing2StaffInt > 0){
			RareHealing2StaffButton.SetActive(true);
			RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
		} else {
			RareHealing2StaffButton.SetActive(false);
		}
		if (RareHealing1StaffInt > 0){
			RareHealing1StaffButton.SetActive(true);
			RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
		} else {
			RareHealing1StaffButton.SetActive(false);
		}
		//end of Rare
		//Proper
		if (ProperElfSwordInt > 0){
			// The Proper weapon display follows the same twenty-nine-block pattern, using the
			// ProperElfSword field names that were filled from the ProperElven members.
			ProperElfSwordButton.SetActive(true);
			ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
		} else {
			ProperElfSwordButton.SetActive(false);
		}
		if (ProperSteelOrcSwordInt > 0){
			ProperSteelOrcSwordButton.SetActive(true);
			ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
		} else {
			ProperSteelOrcSwordButton.SetActive(false);
		}
		if (ProperSteelSwordInt > 0){
			ProperSteelSwordButton.SetActive(true);
			ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
		} else {
			ProperSteelSwordButton.SetActive(false);
		}
		if (ProperGoblinSwordInt > 0){
			ProperGoblinSwordButton.SetActive(true);
			ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
		} else {
			ProperGoblinSwordButton.SetActive(false);
		}
		if (ProperIronOrcSwordInt > 0){
			ProperIronOrcSwordButton.SetActive(true);
			ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
		} else {
			ProperIronOrcSwordButton.SetActive(false);
		}
		if (ProperIronSwordInt > 0){
			ProperIronSwordButton.SetActive(true);
			ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
		} else {
			ProperIronSwordButton.SetActive(false);
		}
		if (ProperDaggerInt > 0){
			ProperDaggerButton.SetActive(true);
			ProperDaggerButtonText.text = "x " + ProperDaggerInt;
		} else {
			ProperDaggerButton.SetActive(false);
		}
		
		if (ProperOrcAxeInt > 0){
			ProperOrcAxeButton.SetActive(true);
			ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
		} else {
			ProperOrcAxeButton.SetActive(false);
		}
		if (ProperSteelBattleAxeInt > 0){
			ProperSteelBattleAxeButton.SetActive(true);
			ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
		} else {
			ProperSteelBattleAxeButton.SetActive(false);
		}
		if (ProperSteelAxeInt > 0){
			ProperSteelAxeButton.SetActive(true);
			ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
		} else {
			ProperSteelAxeButton.SetActive(false);
		}
		if (ProperCleaverInt > 0){
			ProperCleaverButton.SetActive(true);
			ProperCleaverButtonText.text = "x " + ProperCleaverInt;
		} else {
			ProperCleaverButton.SetActive(false);
		}
		if (ProperIronBattleAxeInt > 0){
			ProperIronBattleAxeButton.SetActive(true);
			ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
		} else {
			ProperIronBattleAxeButton.SetActive(false);
		}
		if (ProperIronAxeInt > 0){
			ProperIronAxeButton.SetActive(true);
			ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
		} else {
			ProperIronAxeButton.SetActive(false);
		}
		
		if (ProperHammerInt > 0){
			ProperHammerButton.SetActive(true);
			ProperHammerButtonText.text = "x " + ProperHammerInt;
		} else {
			ProperHammerButton.SetActive(false);
		}
		if (ProperMaceInt > 0){
			ProperMaceButton.SetActive(true);
			ProperMaceButtonText.text = "x " + ProperMaceInt;
		} else {
			ProperMaceButton.SetActive(false);
		}
		if (ProperReinforcedClubInt > 0){
			ProperReinforcedClubButton.SetActive(true);
			ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
		} else {
			ProperReinforcedClubButton.SetActive(false);
		}
		if (ProperClubInt > 0){
			ProperClubButton.SetActive(true);
			ProperClubButtonText.text = "x " + ProperClubInt;
		} else {
			ProperClubButton.SetActive(false);
		}
		
		if (ProperCrossbowInt > 0){
			ProperCrossbowButton.SetActive(true);
			ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
		} else {
			ProperCrossbowButton.SetActive(false);
		}
		if (ProperElvenBowInt > 0){
			ProperElvenBowButton.SetActive(true);
			ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
		} else {
			ProperElvenBowButton.SetActive(false);
		}
		if (ProperBow2Int > 0){
			ProperBow2Button.SetActive(true);
			ProperBow2ButtonText.text = "x " + ProperBow2Int;
		} else {
			ProperBow2Button.SetActive(false);
		}
		if (ProperBow1Int > 0){
			ProperBow1Button.SetActive(true);
			ProperBow1ButtonText.text = "x " + ProperBow1Int;
		} else {
			ProperBow1Button.SetActive(false);
		}
		
		if (ProperFire2StaffInt > 0){
			ProperFire2StaffButton.SetActive(true);
			ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
		} else {
			ProperFire2StaffButton.SetActive(false);
		}
		if (ProperFire1StaffInt > 0){
			ProperFire1StaffButton.SetActive(true);
			ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
		} else {
			ProperFire1StaffButton.SetActive(false);
		}
		if (ProperIce2StaffInt > 0){
			ProperIce2StaffButton.SetActive(true);
			ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
		} else {
			ProperIce2StaffButton.SetActive(false);
		}
		if (ProperIce1StaffInt > 0){
			ProperIce1StaffButton.SetActive(true);
			ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
		} else {
			ProperIce1StaffButton.SetActive(false);
		}
		if (ProperNecro2StaffInt > 0){
			ProperNecro2StaffButton.SetActive(true);
			ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
		} else {
			ProperNecro2StaffButton.SetActive(false);
		}
		if (ProperNecro1StaffInt > 0){
			ProperNecro1StaffButton.SetActive(true);
			ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
		} else {
			ProperNecro1StaffButton.SetActive(false);
		}
		if (ProperHealing2StaffInt > 0){
			ProperHealing2StaffButton.SetActive(true);
			ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
		} else {
			ProperHealing2StaffButton.SetActive(false);
		}
		if (ProperHealing1StaffInt > 0){
			ProperHealing1StaffButton.SetActive(true);
			ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
		} else {
			ProperHealing1StaffButton.SetActive(false);
		}
		//end of proper
		//Common
		
		if (CommonElfSwordInt > 0){
			// The Common display is the last weapon block. With it the method has set the
			// visibility of 17 shield, 41 armor and 125 weapon buttons, 183 in all.
			CommonElfSwordButton.SetActive(true);
			CommonElfSwordButtonText.text = "x " + CommonElfSwordInt;
		} else {
			CommonElfSwordButton.SetActive(false);
		}
		if (CommonSteelOrcSwordInt > 0){
			CommonSteelOrcSwordButton.SetActive(true);
			CommonSteelOrcSwordButtonText.text = "x " + CommonSteelOrcSwordInt;
		} else {
			CommonSteelOrcSwordButton.SetActive(false);
		}
		if (CommonSteelSwordInt > 0){
			CommonSteelSwordButton.SetActive(true);
			CommonSteelSwordButtonText.text = "x " + CommonSteelSwordInt;
		} else {
			CommonSteelSwordButton.SetActive(false);
		}
		if (CommonGoblinSwordInt > 0){
			CommonGoblinSwordButton.SetActive(true);
			CommonGoblinSwordButtonText.text = "x " + CommonGoblinSwordInt;
		} else {
			CommonGoblinSwordButton.SetActive(false);
		}
		if (CommonIronOrcSwordInt > 0){
			CommonIronOrcSwordButton.SetActive(true);
			CommonIronOrcSwordButtonText.text = "x " + CommonIronOrcSwordInt;
		} else {
			CommonIronOrcSwordButton.SetActive(false);
		}
		if (CommonIronSwordInt > 0){
			CommonIronSwordButton.SetActive(true);
			CommonIronSwordButtonText.text = "x " + CommonIronSwordInt;
		} else {
			CommonIronSwordButton.SetActive(false);
		}
		if (CommonDaggerInt > 0){
			CommonDaggerButton.SetActive(true);
			CommonDaggerButtonText.text = "x " + CommonDaggerInt;
		} else {
			CommonDaggerButton.SetActive(false);
		}
		
		if (CommonOrcAxeInt > 0){
			CommonOrcAxeButton.SetActive(true);
			CommonOrcAxeButtonText.text = "x " + CommonOrcAxeInt;
		} else {
			CommonOrcAxeButton.SetActive(false);
		}
		if (CommonSteelBattleAxeInt > 0){
			CommonSteelBattleAxeButton.SetActive(true);
			CommonSteelBattleAxeButtonText.text = "x " + CommonSteelBattleAxeInt;
		} else {
			CommonSteelBattleAxeButton.SetActive(false);
		}
		if (CommonSteelAxeInt > 0){
			CommonSteelAxeButton.SetActive(true);
			CommonSteelAxeButtonText.text = "x " + CommonSteelAxeInt;
		} else {
			CommonSteelAxeButton.SetActive(false);
		}
		if (CommonCleaverInt > 0){
			CommonCleaverButton.SetActive(true);
			CommonCleaverButtonText.text = "x " + CommonCleaverInt;
		} else {
			CommonCleaverButton.SetActive(false);
		}
		if (CommonIronBattleAxeInt > 0){
			CommonIronBattleAxeButton.SetActive(true);
			CommonIronBattleAxeButtonText.text = "x " + CommonIronBattleAxeInt;
		} else {
			CommonIronBattleAxeButton.SetActive(false);
		}
		if (CommonIronAxeInt > 0){
			CommonIronAxeButton.SetActive(true);
			CommonIronAxeButtonText.text = "x " + CommonIronAxeInt;
		} else {
			CommonIronAxeButton.SetActive(false);
		}
		
		if (CommonHammerInt > 0){
			CommonHammerButton.SetActive(true);
			CommonHammerButtonText.text = "x " + CommonHammerInt;
		} else {
			CommonHammerButton.SetActive(false);
		}
		if (CommonMaceInt > 0){
			CommonMaceButton.SetActive(true);
			CommonMaceButtonText.text = "x " + CommonMaceInt;
		} else {
			CommonMaceButton.SetActive(false);
		}
		if (CommonReinforcedClubInt > 0){
			CommonReinforcedClubButton.SetActive(true);
			CommonReinforcedClubButtonText.text = "x " + CommonReinforcedClubInt;
		} else {
			CommonReinforcedClubButton.SetActive(false);
		}
		if (CommonClubInt > 0){
			CommonClubButton.SetActive(true);
			CommonClubButtonText.text = "x " + CommonClubInt;
		} else {
			CommonClubButton.SetActive(false);
		}
		
		if (CommonCrossbowInt > 0){
			CommonCrossbowButton.SetActive(true);
			CommonCrossbowButtonText.text = "x " + CommonCrossbowInt;
		} else {
			CommonCrossbowButton.SetActive(false);
		}
		if (CommonElvenBowInt > 0){
			CommonElvenBowButton.SetActive(true);
			CommonElvenBowButtonText.text = "x " + CommonElvenBowInt;
		} else {
			CommonElvenBowButton.SetActive(false);
		}
		if (CommonBow2Int > 0){
			CommonBow2Button.SetActive(true);
			CommonBow2ButtonText.text = "x " + CommonBow2Int;
		} else {
			CommonBow2Button.SetActive(false);
		}
		if (CommonBow1Int > 0){
			CommonBow1Button.SetActive(true);
			CommonBow1ButtonText.text = "x " + CommonBow1Int;
		} else {
			CommonBow1Button.SetActive(false);
		}
		
		if (CommonFire2StaffInt > 0){
			CommonFire2StaffButton.SetActive(true);
			CommonFire2StaffButtonText.text = "x " + CommonFire2StaffInt;
		} else {
			CommonFire2StaffButton.SetActive(false);
		}
		if (CommonFire1StaffInt > 0){
			CommonFire1StaffButton.SetActive(true);
			CommonFire1StaffButtonText.text = "x " + CommonFire1StaffInt;
		} else {
			CommonFire1StaffButton.SetActive(false);
		}
		if (CommonIce2StaffInt > 0){
			CommonIce2StaffButton.SetActive(true);
			CommonIce2StaffButtonText.text = "x " + CommonIce2StaffInt;
		} else {
			CommonIce2StaffButton.SetActive(false);
		}
		if (CommonIce1StaffInt > 0){
			CommonIce1StaffButton.SetActive(true);
			CommonIce1StaffButtonText.text = "x " + CommonIce1StaffInt;
		} else {
			CommonIce1StaffButton.SetActive(false);
		}
		if (CommonNecro2StaffInt > 0){
			CommonNecro2StaffButton.SetActive(true);
			CommonNecro2StaffButtonText.text = "x " + CommonNecro2StaffInt;
		} else {
			CommonNecro2StaffButton.SetActive(false);
		}
		if (CommonNecro1StaffInt > 0){
			CommonNecro1StaffButton.SetActive(true);
			CommonNecro1StaffButtonText.text = "x " + CommonNecro1StaffInt;
		} else {
			CommonNecro1StaffButton.SetActive(false);
		}
		if (CommonHealing2StaffInt > 0){
			CommonHealing2StaffButton.SetActive(true);
			CommonHealing2StaffButtonText.text = "x " + CommonHealing2StaffInt;
		} else {
			CommonHealing2StaffButton.SetActive(false);
		}
		if (CommonHealing1StaffInt > 0){
			CommonHealing1StaffButton.SetActive(true);
			CommonHealing1StaffButtonText.text = "x " + CommonHealing1StaffInt;
		} else {
			CommonHealing1StaffButton.SetActive(false);
		}
		//End of Commoon
		
		//End of Weapons
		
		
		MainHUD.SetActive(false);
		// The menu is shown only after all buttons are configured, so it never appears with the
		// previous opening's buttons. The HUD is hidden in the same step, so the two are never on
		// screen together.
		InventoryMenu.SetActive(true);
		
		// GameObject.Find returns only active objects, so these lookups come after InventoryMenu
		// is activated. If no active object is named ShieldButton, Find returns null and
		// GetComponent throws. The search runs on every opening, and if several active objects
		// share the name, this code does not control which one is returned.
		UpdateShieldButtonScript = GameObject.Find("ShieldButton").GetComponent<UpdateButton>();
		// This is the armor counterpart of the shield lookup. GetComponent returns null when the
		// found object has no UpdateButton component, so the field may end up null without any
		// error here.
		updateArmorButtonScript = GameObject.Find("ArmorButton").GetComponent<UpdateButton>();
		// This is the weapon button lookup. All three references are refreshed on every opening,
		// so changes to the scene between openings are picked up the next time the menu is opened.
		UpdateWeaponButtonScript = GameObject.Find("WeaponButton").GetComponent<UpdateButton>();
		
		// UpdateStuff runs last, after the three UpdateButton references are refreshed and the
		// inventory menu is active, so anything it does with them sees this opening's state.
		UpdateStuff();
	}
}
