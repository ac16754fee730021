/*
 * Loads save slot 3 from Unity PlayerPrefs into the shared GameManager.instance object, then
 * switches playerScript on. If the slot has no stored level for player one,
 * playerScript.FirstStart runs first; after that the slot is marked current and each value is read
 * under a key made of "Slot3" plus a name, with a fallback default for any key that is absent.
 * Stored int flags become bools by comparing them with 1. Other values are copied straight into
 * their fields: party and quest state, map position, per-character stats and gear, and owned
 * counts of shields, armor and weapons. Enabling playerScript comes last, so it only starts once
 * every field has been filled.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the fields it sets on
    /// GameManager.instance and the enabled state of playerScript. It reads PlayerPrefs but writes
    /// nothing back to them, so calling it twice in a row just sets the same values again.
    /// GameManager.instance is used on nearly every line, so it must exist before this runs; a null
    /// instance would throw a NullReferenceException at the first assignment.
    /// </summary>
    public void LoadSlot3()
    {

		// Only the player-one level key is checked to decide whether the slot is new; the other
		// keys are not checked here. FirstStart runs before any read below, so anything it stores
		// under these keys is what the reads return.
		if (!PlayerPrefs.HasKey("Slot3playerOneLevel")){
			playerScript.FirstStart();
		}

		// The slot number is set before any data is read. Any later code that builds "Slot3..."
		// style keys from currentSlot therefore sees the slot whose data is now loaded.
		GameManager.instance.currentSlot = 3;

		// Defaults for absent keys: member 1 counts as active forever (default 1), members 2 to 4
		// do not (default 0). A brand-new slot thus starts with only the first party member set
		// permanently active.
		int loadMerc01 = PlayerPrefs.GetInt("Slot3P1ActiveForever", 1);
		int loadMerc02 = PlayerPrefs.GetInt("Slot3P2ActiveForever", 0);
		int loadMerc03 = PlayerPrefs.GetInt("Slot3P3ActiveForever", 0);
		int loadMerc04 = PlayerPrefs.GetInt("Slot3P4ActiveForever", 0);

		// Only a stored value of exactly 1 gives true. A stored 0, 2 or -1 all give false, so for
		// example a saved 2 reads back as inactive.
		if(loadMerc01 == 1){
			GameManager.instance.P1ActiveForever = true;
		}else{
			GameManager.instance.P1ActiveForever = false;
		}

		// Same 1-means-true rule as above, applied to the second party member's flag.
		if(loadMerc02 == 1){
			GameManager.instance.P2ActiveForever = true;
		}else{
			GameManager.instance.P2ActiveForever = false;
		}

		// Third party member's flag, converted with the same 1-means-true rule.
		if(loadMerc03 == 1){
			GameManager.instance.P3ActiveForever = true;
		}else{
			GameManager.instance.P3ActiveForever = false;
		}

		// Fourth party member's flag; each of the four flags is read and converted on its own,
		// with no check that links them.
		if(loadMerc04 == 1){
			GameManager.instance.P4ActiveForever = true;
		}else{
			GameManager.instance.P4ActiveForever = false;
		}
			
		// Three further activity flags, each defaulting to 0, so with no saved data all three come
		// back false.
		int loadMercOne = PlayerPrefs.GetInt("Slot3merc1Active", 0);
		int loadMercTwo = PlayerPrefs.GetInt("Slot3merc2Active", 0);
		int loadMercThree = PlayerPrefs.GetInt("Slot3merc3Active", 0);

		// Converted with the same exact-1 comparison as the party flags, one if/else per flag.
		if(loadMercOne == 1){
			GameManager.instance.merc1Active = true;
		}else{
			GameManager.instance.merc1Active = false;
		}

		if(loadMercTwo == 1){
			GameManager.instance.merc2Active = true;
		}else{
			GameManager.instance.merc2Active = false;
		}

		if(loadMercThree == 1){
			GameManager.instance.merc3Active = true;
		}else{
			GameManager.instance.merc3Active = false;
		}

		// Quest completion is also stored as an int and defaults to not finished when the key is
		// absent.
		int questDone = PlayerPrefs.GetInt("Slot3questFinished", 0);

		if(questDone == 1){
			GameManager.instance.questFinished = true;
		}else{
			GameManager.instance.questFinished = false;
		}

		// Same pattern for the apocalypse flag: absent key or any value other than 1 leaves
		// apocalypseMode false.
		int apocalypseDone = PlayerPrefs.GetInt("Slot3apocalypseMode", 0);

		if(apocalypseDone == 1){
			GameManager.instance.apocalypseMode = true;
		}else{
			GameManager.instance.apocalypseMode = false;
		}
			
		// Position is restored one component at a time from two float keys, defaulting to (4, 44)
		// on a new slot. Only x and y are read; any other component of lastPlayerPosition keeps
		// its previous value.
		GameManager.instance.lastPlayerPosition.x = PlayerPrefs.GetFloat("Slot3lastPlayerPositionX", 4f);
		GameManager.instance.lastPlayerPosition.y = PlayerPrefs.GetFloat("Slot3lastPlayerPositionY", 44f);
		// Four stone counters stored as ints, each defaulting to 0 when the slot has never saved
		// them.
		GameManager.instance.MStoneFound = PlayerPrefs.GetInt("Slot3MStoneFound", 0);
		GameManager.instance.XStoneFound = PlayerPrefs.GetInt("Slot3XStoneFound", 0);
		GameManager.instance.FStoneFound = PlayerPrefs.GetInt("Slot3FStoneFound", 0);
		GameManager.instance.TStoneFound = PlayerPrefs.GetInt("Slot3TStoneFound", 0);
		// weaponDamage defaults to 1 and is read as an int, unlike the per-character weapon powers
		// further down, which are floats.
		GameManager.instance.weaponDamage = PlayerPrefs.GetInt("Slot3weaponDamage", 1);
		// Current and maximum action points have separate keys, each defaulting to 2. Nothing here
		// compares them, so a saved current value above the saved maximum is loaded unchanged.
		GameManager.instance.actionPoints = PlayerPrefs.GetInt("Slot3actionPoints", 2);
		GameManager.instance.maxActionPoints = PlayerPrefs.GetInt("Slot3maxActionPoints", 2);
		GameManager.instance.actionPointsP2 = PlayerPrefs.GetInt("Slot3actionPointsP2", 2);
		GameManager.instance.maxActionPointsP2 = PlayerPrefs.GetInt("Slot3maxActionPointsP2", 2);
		GameManager.instance.actionPointsP3 = PlayerPrefs.GetInt("Slot3actionPointsP3", 2);
		GameManager.instance.maxActionPointsP3 = PlayerPrefs.GetInt("Slot3maxActionPointsP3", 2);
		GameManager.instance.actionPointsP4 = PlayerPrefs.GetInt("Slot3actionPointsP4", 2);
		GameManager.instance.maxActionPointsP4 = PlayerPrefs.GetInt("Slot3maxActionPointsP4", 2);
		// Gold is stored as a float, with a default of 0 for a new slot.
		GameManager.instance.playerGold = PlayerPrefs.GetFloat("Slot3playerGold", 0);

		// An absent quest key yields the literal text "nil", a non-empty string, not a C# null, so
		// code testing currentQuest for null will not treat a new slot as having no quest.
		GameManager.instance.currentQuest = PlayerPrefs.GetString("Slot3currentQuest", "nil");
		// Quest progress defaults to 0 of 100. The two values come from separate keys and no bound
		// is applied, so a saved count above the saved maximum stays as stored.
		GameManager.instance.questCount = PlayerPrefs.GetInt("Slot3questCount", 0);
		GameManager.instance.questCountMax = PlayerPrefs.GetInt("Slot3questCountMax", 100);

		// Character levels are kept as floats. Each of the four characters gets the same three
		// defaults: level 1, 0 XP and an XP cap of 50.
		GameManager.instance.playerOneLevel = PlayerPrefs.GetFloat("Slot3playerOneLevel", 1);
		GameManager.instance.playerOneXP =  PlayerPrefs.GetFloat("Slot3playerOneXP", 0);
		GameManager.instance.playerOneXPMax =  PlayerPrefs.GetFloat("Slot3playerOneXPMax", 50);

		// Second character's level data, same keys pattern and defaults as the first with "Two" in
		// place of "One".
		GameManager.instance.playerTwoLevel = PlayerPrefs.GetFloat("Slot3playerTwoLevel", 1);
		GameManager.instance.playerTwoXP =  PlayerPrefs.GetFloat("Slot3playerTwoXP", 0);
		GameManager.instance.playerTwoXPMax =  PlayerPrefs.GetFloat("Slot3playerTwoXPMax", 50);

		// Third character's level data, same defaults of 1, 0 and 50.
		GameManager.instance.playerThreeLevel = PlayerPrefs.GetFloat("Slot3playerThreeLevel", 1);
		GameManager.instance.playerThreeXP =  PlayerPrefs.GetFloat("Slot3playerThreeXP", 0);
		GameManager.instance.playerThreeXPMax =  PlayerPrefs.GetFloat("Slot3playerThreeXPMax", 50);

		// Fourth character's level data, same defaults again.
		GameManager.instance.playerFourLevel = PlayerPrefs.GetFloat("Slot3playerFourLevel", 1);
		GameManager.instance.playerFourXP =  PlayerPrefs.GetFloat("Slot3playerFourXP", 0);
		GameManager.instance.playerFourXPMax =  PlayerPrefs.GetFloat("Slot3playerFourXPMax", 50);

		// Hit points and their maximum default to 30 each. They are independent keys, so current
		// hit points are not clamped to the maximum on load.
		GameManager.instance.playerHitPoints = PlayerPrefs.GetFloat("Slot3playerHitPoints", 30);
		GameManager.instance.maxPlayerHitPoints = PlayerPrefs.GetFloat("Slot3maxPlayerHitPoints", 30);
		// Equipped gear is stored by name as strings, separately from the owned-item counts loaded
		// later; nothing in this method ties an equipped name to a count.
		GameManager.instance.playerOneWeapon = PlayerPrefs.GetString("Slot3playerOneWeapon", "CommonIronSword");
		GameManager.instance.playerOneWeaponType = PlayerPrefs.GetString("Slot3playerOneWeaponType", "Sword");
		// Gear powers are floats. Defaults are weapon 1, armor 1, and shield 0, the last going
		// with the shield name "None".
		GameManager.instance.playerOneWeaponPower = PlayerPrefs.GetFloat("Slot3playerOneWeaponPower", 1);
		GameManager.instance.playerOneArmor = PlayerPrefs.GetString("Slot3playerOneArmor", "commonTunic");
		GameManager.instance.playerOneArmorPower = PlayerPrefs.GetFloat("Slot3playerOneArmorPower", 1);
		// The shield default is the text "None" rather than an empty or null string, so checks for
		// no shield see that word.
		GameManager.instance.playerOneShield = PlayerPrefs.GetString("Slot3playerOneShield", "None");
		GameManager.instance.playerOneShieldPower = PlayerPrefs.GetFloat("Slot3playerOneShieldPower", 0);
		// Skill points default to 0 and each skill level defaults to 1.
		GameManager.instance.playerOneSkillPoints = PlayerPrefs.GetFloat("Slot3playerOneSkillPoints", 0);
		GameManager.instance.playerOneMeleeLevel = PlayerPrefs.GetFloat("Slot3playerOneMeleeLevel", 1);
		GameManager.instance.playerOneRangedLevel = PlayerPrefs.GetFloat("Slot3playerOneRangedLevel", 1);
		GameManager.instance.playerOneMagicLevel = PlayerPrefs.GetFloat("Slot3playerOneMagicLevel", 1);
		// The loot level is read for player one only; the other three characters' blocks stop at
		// the magic level.
		GameManager.instance.playerOneLootLevel = PlayerPrefs.GetFloat("Slot3playerOneLootLevel", 1);


		// Player two's block repeats player one's keys and defaults (30 hit points, the same
		// starting gear names and powers) with "Two" in each key.
		GameManager.instance.playerTwoHitPoints = PlayerPrefs.GetFloat("Slot3playerTwoHitPoints", 30);
		GameManager.instance.maxPlayerTwoHitPoints = PlayerPrefs.GetFloat("Slot3maxPlayerTwoHitPoints", 30);
		GameManager.instance.playerTwoWeapon = PlayerPrefs.GetString("Slot3playerTwoWeapon", "CommonIronSword");
		GameManager.instance.playerTwoWeaponType = PlayerPrefs.GetString("Slot3playerTwoWeaponType", "Sword");
		GameManager.instance.playerTwoWeaponPower = PlayerPrefs.GetFloat("Slot3playerTwoWeaponPower", 1);
		GameManager.instance.playerTwoArmor = PlayerPrefs.GetString("Slot3playerTwoArmor", "commonTunic");
		GameManager.instance.playerTwoArmorPower = PlayerPrefs.GetFloat("Slot3playerTwoArmorPower", 1);
		GameManager.instance.playerTwoShield = PlayerPrefs.GetString("Slot3playerTwoShield", "None");
		GameManager.instance.playerTwoShieldPower = PlayerPrefs.GetFloat("Slot3playerTwoShieldPower", 0);
		GameManager.instance.playerTwoSkillPoints = PlayerPrefs.GetFloat("Slot3playerTwoSkillPoints", 0);
		GameManager.instance.playerTwoMeleeLevel = PlayerPrefs.GetFloat("Slot3playerTwoMeleeLevel", 1);
		GameManager.instance.playerTwoRangedLevel = PlayerPrefs.GetFloat("Slot3playerTwoRangedLevel", 1);
		GameManager.instance.playerTwoMagicLevel = PlayerPrefs.GetFloat("Slot3playerTwoMagicLevel", 1);


		// Player three's block follows the same pattern with "Three" in each key.
		GameManager.instance.playerThreeHitPoints = PlayerPrefs.GetFloat("Slot3playerThreeHitPoints", 30);
		GameManager.instance.maxPlayerThreeHitPoints = PlayerPrefs.GetFloat("Slot3maxPlayerThreeHitPoints", 30);
		GameManager.instance.playerThreeWeapon = PlayerPrefs.GetString("Slot3playerThreeWeapon", "CommonIronSword");
		GameManager.instance.playerThreeWeaponType = PlayerPrefs.GetString("Slot3playerThreeWeaponType", "Sword");
		GameManager.instance.playerThreeWeaponPower = PlayerPrefs.GetFloat("Slot3playerThreeWeaponPower", 1);
		GameManager.instance.playerThreeArmor = PlayerPrefs.GetString("Slot3playerThreeArmor", "commonTunic");
		GameManager.instance.playerThreeArmorPower = PlayerPrefs.GetFloat("Slot3playerThreeArmorPower", 1);
		GameManager.instance.playerThreeShield = PlayerPrefs.GetString("Slot3playerThreeShield", "None");
		GameManager.instance.playerThreeShieldPower = PlayerPrefs.GetFloat("Slot3playerThreeShieldPower", 0);
		GameManager.instance.playerThreeSkillPoints = PlayerPrefs.GetFloat("Slot3playerThreeSkillPoints", 0);

		// Player three's three skill levels, each defaulting to 1.
		GameManager.instance.playerThreeMeleeLevel = PlayerPrefs.GetFloat("Slot3playerThreeMeleeLevel", 1);
		GameManager.instance.playerThreeRangedLevel = PlayerPrefs.GetFloat("Slot3playerThreeRangedLevel", 1);
		GameManager.instance.playerThreeMagicLevel = PlayerPrefs.GetFloat("Slot3playerThreeMagicLevel", 1);



		// Player four's block, the last of the four per-character blocks, with "Four" in each key
		// and the same defaults.
		GameManager.instance.playerFourHitPoints = PlayerPrefs.GetFloat("Slot3playerFourHitPoints", 30);
		GameManager.instance.maxPlayerFourHitPoints = PlayerPrefs.GetFloat("Slot3maxPlayerFourHitPoints", 30);
		GameManager.instance.playerFourWeapon = PlayerPrefs.GetString("Slot3playerFourWeapon", "CommonIronSword");
		GameManager.instance.playerFourWeaponType = PlayerPrefs.GetString("Slot3playerFourWeaponType", "Sword");
		GameManager.instance.playerFourWeaponPower = PlayerPrefs.GetFloat("Slot3playerFourWeaponPower", 1);
		GameManager.instance.playerFourArmor = PlayerPrefs.GetString("Slot3playerFourArmor", "commonTunic");
		GameManager.instance.playerFourArmorPower = PlayerPrefs.GetFloat("Slot3playerFourArmorPower", 1);
		GameManager.instance.playerFourShield = PlayerPrefs.GetString("Slot3playerFourShield", "None");
		GameManager.instance.playerFourShieldPower = PlayerPrefs.GetFloat("Slot3playerFourShieldPower", 0);
		GameManager.instance.playerFourSkillPoints = PlayerPrefs.GetFloat("Slot3playerFourSkillPoints", 0);
		GameManager.instance.playerFourMeleeLevel = PlayerPrefs.GetFloat("Slot3playerFourMeleeLevel", 1);
		GameManager.instance.playerFourRangedLevel = PlayerPrefs.GetFloat("Slot3playerFourRangedLevel", 1);
		// Last per-character value read; everything after this is shared inventory rather than
		// per-character data.
		GameManager.instance.playerFourMagicLevel = PlayerPrefs.GetFloat("Slot3playerFourMagicLevel", 1);
     
		//Shields          
		GameManager.instance.LegendaryShieldInt = PlayerPrefs.GetInt("Slot3LegendaryShieldInt", 0);
		// Shield inventory values are ints read under their own keys, tier by tier; all default to
		// 0 except the common wooden shield.
		GameManager.instance.ExquisiteSteelShieldInt = PlayerPrefs.GetInt("Slot3ExquisiteSteelShieldInt", 0);
		GameManager.instance.ExquisiteIronShieldInt = PlayerPrefs.GetInt("Slot3ExquisiteIronShieldInt", 0);
		GameManager.instance.ExquisiteReinforcedShieldInt = PlayerPrefs.GetInt("Slot3ExquisiteReinforcedShieldInt", 0);
		GameManager.instance.ExquisiteWoodenShieldInt = PlayerPrefs.GetInt("Slot3ExquisiteWoodenShieldInt", 0);			
		GameManager.instance.RareSteelShieldInt = PlayerPrefs.GetInt("Slot3RareSteelShieldInt", 0);
		GameManager.instance.RareIronShieldInt =  PlayerPrefs.GetInt("Slot3RareIronShieldInt", 0);
		GameManager.instance.RareReinforcedShieldInt =  PlayerPrefs.GetInt("Slot3RareReinforcedShieldInt", 0);
		GameManager.instance.RareWoodenShieldInt =  PlayerPrefs.GetInt("Slot3RareWoodenShieldInt", 0);
		GameManager.instance.ProperSteelShieldInt =  PlayerPrefs.GetInt("Slot3ProperSteelShieldInt", 0);
		GameManager.instance.ProperIronShieldInt =  PlayerPrefs.GetInt("Slot3ProperIronShieldInt", 0);
		GameManager.instance.ProperReinforcedShieldInt =  PlayerPrefs.GetInt("Slot3ProperReinforcedShieldInt", 0);
		GameManager.instance.ProperWoodenShieldInt =  PlayerPrefs.GetInt("Slot3ProperWoodenShieldInt", 0);
		GameManager.instance.CommonSteelShieldInt =  PlayerPrefs.GetInt("Slot3CommonSteelShieldInt", 0);
		GameManager.instance.CommonIronShieldInt =  PlayerPrefs.GetInt("Slot3CommonIronShieldInt", 0);
		GameManager.instance.CommonReinforcedShieldInt =  PlayerPrefs.GetInt("Slot3CommonReinforcedShieldInt", 0);
		// The common wooden shield is the only shield that defaults to 1, so a slot with no shield
		// keys starts owning just this one.
		GameManager.instance.CommonWoodenShieldInt =  PlayerPrefs.GetInt("Slot3CommonWoodenShieldInt", 1);


		//Armors
		GameManager.instance.legendaryArmorInt = PlayerPrefs.GetInt("Slot3legendaryArmorInt", 0);
		// Armor inventory values, one int key per item and tier. Each key string matches its field
		// name, so renaming one here without the matching save code would leave old saved values
		// unread and fall back to the default.
		GameManager.instance.legendaryAssasinsTunicInt = PlayerPrefs.GetInt("Slot3legendaryAssasinsTunicInt", 0);
		GameManager.instance.legendaryFireRobeInt = PlayerPrefs.GetInt("Slot3legendaryFireRobeInt", 0);
		GameManager.instance.legendaryIceRobeInt = PlayerPrefs.GetInt("Slot3legendaryIceRobeInt", 0);
		GameManager.instance.legendaryMageRobeInt = PlayerPrefs.GetInt("Slot3legendaryMageRobeInt", 0);
		GameManager.instance.exquisiteGoldArmorInt = PlayerPrefs.GetInt("Slot3exquisiteGoldArmorInt", 0);
		GameManager.instance.exquisiteDragonArmorInt = PlayerPrefs.GetInt("Slot3exquisiteDragonArmorInt", 0);
		GameManager.instance.exquisiteFullPlateArmorInt = PlayerPrefs.GetInt("Slot3exquisiteFullPlateArmorInt", 0);
		GameManager.instance.exquisiteHalfPlateArmorInt = PlayerPrefs.GetInt("Slot3exquisiteHalfPlateArmorInt", 0);
		GameManager.instance.exquisiteAssasinsTunicInt = PlayerPrefs.GetInt("Slot3exquisiteAssasinsTunicInt", 0);
		GameManager.instance.exquisiteTunicInt = PlayerPrefs.GetInt("Slot3exquisiteTunicInt", 0);
		GameManager.instance.exquisiteFireRobeInt = PlayerPrefs.GetInt("Slot3exquisiteFireRobeInt", 0);
		GameManager.instance.exquisiteIceRobeInt = PlayerPrefs.GetInt("Slot3exquisiteIceRobeInt", 0);
		GameManager.instance.exquisiteMageRobeInt = PlayerPrefs.GetInt("Slot3exquisiteMageRobeInt", 0);
		GameManager.instance.rareGoldArmorInt = PlayerPrefs.GetInt("Slot3rareGoldArmorInt", 0);
		GameManager.instance.rareDragonArmorInt = PlayerPrefs.GetInt("Slot3rareDragonArmorInt", 0);
		GameManager.instance.rareFullPlateArmorInt = PlayerPrefs.GetInt("Slot3rareFullPlateArmorInt", 0);
		GameManager.instance.rareHalfPlateArmorInt = PlayerPrefs.GetInt("Slot3rareHalfPlateArmorInt", 0);
		GameManager.instance.rareAssasinsTunicInt = PlayerPrefs.GetInt("Slot3rareAssasinsTunicInt", 0);
		GameManager.instance.rareTunicInt = PlayerPrefs.GetInt("Slot3rareTunicInt", 0);
		GameManager.instance.rareFireRobeInt = PlayerPrefs.GetInt("Slot3rareFireRobeInt", 0);
		GameManager.instance.rareIceRobeInt = PlayerPrefs.GetInt("Slot3rareIceRobeInt", 0);
		GameManager.instance.rareMageRobeInt = PlayerPrefs.GetInt("Slot3rareMageRobeInt", 0);
		GameManager.instance.properGoldArmorInt = PlayerPrefs.GetInt("Slot3properGoldArmorInt", 0);
		GameManager.instance.properDragonArmorInt = PlayerPrefs.GetInt("Slot3properDragonArmorInt", 0);
		GameManager.instance.properFullPlateArmorInt = PlayerPrefs.GetInt("Slot3properFullPlateArmorInt", 0);
		GameManager.instance.properHalfPlateArmorInt = PlayerPrefs.GetInt("Slot3properHalfPlateArmorInt", 0);
		GameManager.instance.properAssasinsTunicInt = PlayerPrefs.GetInt("Slot3properAssasinsTunicInt", 0);
		GameManager.instance.properTunicInt = PlayerPrefs.GetInt("Slot3properTunicInt", 0);
		// Key names are not uniform across tiers (for example FireMageRobe here versus FireRobe in
		// the tiers above); each read must use the exact spelling the saved data used.
		GameManager.instance.properFireMageRobeInt = PlayerPrefs.GetInt("Slot3properFireMageRobeInt", 0);
		GameManager.instance.properIceMageRobeInt = PlayerPrefs.GetInt("Slot3properIceMageRobeInt", 0);
		GameManager.instance.properMageRobeInt = PlayerPrefs.GetInt("Slot3properMageRobeInt", 0);
		GameManager.instance.commonGoldArmorInt = PlayerPrefs.GetInt("Slot3commonGoldArmorInt", 0);
		GameManager.instance.commonDragonArmorInt = PlayerPrefs.GetInt("Slot3commonDragonArmorInt", 0);
		GameManager.instance.commonFullPlateArmorInt = PlayerPrefs.GetInt("Slot3commonFullPlateArmorInt", 0);
		GameManager.instance.commonHalfPlateArmorInt = PlayerPrefs.GetInt("Slot3commonHalfPlateArmorInt", 0);
		GameManager.instance.commonAssasinsTunicInt = PlayerPrefs.GetInt("Slot3commonAssasinsTunicInt", 0);
		// commonTunic is the only armor defaulting to 1; it matches the default armor name
		// "commonTunic" given to each character above.
		GameManager.instance.commonTunicInt = PlayerPrefs.GetInt("Slot3commonTunicInt", 1);
		GameManager.instance.commonFireMageRobeInt = PlayerPrefs.GetInt("Slot3commonFireMageRobeInt", 0);
		GameManager.instance.commonIceMageRobeInt = PlayerPrefs.GetInt("Slot3commonIceMageRobeInt", 0);
		GameManager.instance.commonMageRobeInt = PlayerPrefs.GetInt("Slot3commonMageRobeInt", 0);


		//Weapons
		GameManager.instance.LegendarySwordInt =  PlayerPrefs.GetInt("Slot3LegendarySwordInt", 0);
		// Weapon inventory values, read tier by tier from legendary down to common with one key
		// per weapon; all default to 0 apart from five common weapons further down.
		GameManager.instance.LegendaryBattleAxeInt =  PlayerPrefs.GetInt("Slot3LegendaryBattleAxeInt", 0);
		GameManager.instance.LegendaryHammerInt =  PlayerPrefs.GetInt("Slot3LegendaryHammerInt", 0);
		GameManager.instance.LegendaryBowInt =  PlayerPrefs.GetInt("Slot3LegendaryBowInt", 0);
		GameManager.instance.LegendaryCrossBowInt =  PlayerPrefs.GetInt("Slot3LegendaryCrossBowInt", 0);
		GameManager.instance.LegendaryFireStaffInt =  PlayerPrefs.GetInt("Slot3LegendaryFireStaffInt", 0);
		GameManager.instance.LegendaryIceStaffInt =  PlayerPrefs.GetInt("Slot3LegendaryIceStaffInt", 0);
		GameManager.instance.LegendaryNecroStaffInt =  PlayerPrefs.GetInt("Slot3LegendaryNecroStaffInt", 0);
		GameManager.instance.LegendaryHealingStaffInt =  PlayerPrefs.GetInt("Slot3LegendaryHealingStaffInt", 0);
		GameManager.instance.ExquisiteElvenSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteElvenSwordInt", 0);
		GameManager.instance.ExquisiteSteelOrcSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteSteelOrcSwordInt", 0);
		GameManager.instance.ExquisiteSteelSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteSteelSwordInt", 0);
		GameManager.instance.ExquisiteGoblinSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteGoblinSwordInt", 0);
		GameManager.instance.ExquisiteIronOrcSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteIronOrcSwordInt", 0);
		GameManager.instance.ExquisiteIronSwordInt =  PlayerPrefs.GetInt("Slot3ExquisiteIronSwordInt", 0);
		GameManager.instance.ExquisiteDaggerInt =  PlayerPrefs.GetInt("Slot3ExquisiteDaggerInt", 0);
		GameManager.instance.ExquisiteOrcAxeInt =  PlayerPrefs.GetInt("Slot3ExquisiteOrcAxeInt", 0);
		GameManager.instance.ExquisiteSteelBattleAxeInt =  PlayerPrefs.GetInt("Slot3ExquisiteSteelBattleAxeInt", 0);
		GameManager.instance.ExquisiteSteelAxeInt =  PlayerPrefs.GetInt("Slot3ExquisiteSteelAxeInt", 0);
		GameManager.instance.ExquisiteCleaverInt =  PlayerPrefs.GetInt("Slot3ExquisiteCleaverInt", 0);
		GameManager.instance.ExquisiteIronBattleAxeInt =  PlayerPrefs.GetInt("Slot3ExquisiteIronBattleAxeInt", 0);
		GameManager.instance.ExquisiteIronAxeInt =  PlayerPrefs.GetInt("Slot3ExquisiteIronAxeInt", 0);
		GameManager.instance.ExquisiteHammerInt =  PlayerPrefs.GetInt("Slot3ExquisiteHammerInt", 0);
		GameManager.instance.ExquisiteMaceInt =  PlayerPrefs.GetInt("Slot3ExquisiteMaceInt", 0);
		GameManager.instance.ExquisiteReinforcedClubInt =  PlayerPrefs.GetInt("Slot3ExquisiteReinforcedClubInt", 0);
		GameManager.instance.ExquisiteClubInt =  PlayerPrefs.GetInt("Slot3ExquisiteClubInt", 0);
		GameManager.instance.ExquisiteCrossbowInt =  PlayerPrefs.GetInt("Slot3ExquisiteCrossbowInt", 0);
		GameManager.instance.ExquisiteElvenBowInt =  PlayerPrefs.GetInt("Slot3ExquisiteElvenBowInt", 0);
		// Numbered variants such as Bow2 and Bow1 are distinct items with their own keys, not two
		// parts of one value.
		GameManager.instance.ExquisiteBow2Int =  PlayerPrefs.GetInt("Slot3ExquisiteBow2Int", 0);
		GameManager.instance.ExquisiteBow1Int =  PlayerPrefs.GetInt("Slot3ExquisiteBow1Int", 0);
		GameManager.instance.ExquisiteFire2StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteFire2StaffInt", 0);
		GameManager.instance.ExquisiteFire1StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteFire1StaffInt", 0);
		GameManager.instance.ExquisiteIce2StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteIce2StaffInt", 0);
		GameManager.instance.ExquisiteIce1StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteIce1StaffInt", 0);
		GameManager.instance.ExquisiteNecro2StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteNecro2StaffInt", 0);
		GameManager.instance.ExquisiteNecro1StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteNecro1StaffInt", 0);
		GameManager.instance.ExquisiteHealing2StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteHealing2StaffInt", 0);
		GameManager.instance.ExquisiteHealing1StaffInt =  PlayerPrefs.GetInt("Slot3ExquisiteHealing1StaffInt", 0);
		// Rare tier, same item list and order as the exquisite tier above it.
		GameManager.instance.RareElvenSwordInt =  PlayerPrefs.GetInt("Slot3RareElvenSwordInt", 0);
		GameManager.instance.RareSteelOrcSwordInt =  PlayerPrefs.GetInt("Slot3RareSteelOrcSwordInt", 0);
		GameManager.instance.RareSteelSwordInt =  PlayerPrefs.GetInt("Slot3RareSteelSwordInt", 0);
		GameManager.instance.RareGoblinSwordInt =  PlayerPrefs.GetInt("Slot3RareGoblinSwordInt", 0);
		GameManager.instance.RareIronOrcSwordInt =  PlayerPrefs.GetInt("Slot3RareIronOrcSwordInt", 0);
		GameManager.instance.RareIronSwordInt =  PlayerPrefs.GetInt("Slot3RareIronSwordInt", 0);
		GameManager.instance.RareDaggerInt =  PlayerPrefs.GetInt("Slot3RareDaggerInt", 0);
		GameManager.instance.RareOrcAxeInt =  PlayerPrefs.GetInt("Slot3RareOrcAxeInt", 0);
		GameManager.instance.RareSteelBattleAxeInt =  PlayerPrefs.GetInt("Slot3RareSteelBattleAxeInt", 0);
		GameManager.instance.RareSteelAxeInt =  PlayerPrefs.GetInt("Slot3RareSteelAxeInt", 0);
		GameManager.instance.RareCleaverInt =  PlayerPrefs.GetInt("Slot3RareCleaverInt", 0);
		GameManager.instance.RareIronBattleAxeInt =  PlayerPrefs.GetInt("Slot3RareIronBattleAxeInt", 0);
		GameManager.instance.RareIronAxeInt =  PlayerPrefs.GetInt("Slot3RareIronAxeInt", 0);
		GameManager.instance.RareHammerInt =  PlayerPrefs.GetInt("Slot3RareHammerInt", 0);
		GameManager.instance.RareMaceInt =  PlayerPrefs.GetInt("Slot3RareMaceInt", 0);
		GameManager.instance.RareReinforcedClubInt =  PlayerPrefs.GetInt("Slot3RareReinforcedClubInt", 0);
		GameManager.instance.RareClubInt =  PlayerPrefs.GetInt("Slot3RareClubInt", 0);
		GameManager.instance.RareCrossbowInt =  PlayerPrefs.GetInt("Slot3RareCrossbowInt", 0);
		GameManager.instance.RareElvenBowInt =  PlayerPrefs.GetInt("Slot3RareElvenBowInt", 0);
		GameManager.instance.RareBow2Int =  PlayerPrefs.GetInt("Slot3RareBow2Int", 0);
		GameManager.instance.RareBow1Int =  PlayerPrefs.GetInt("Slot3RareBow1Int", 0);
		GameManager.instance.RareFire2StaffInt =  PlayerPrefs.GetInt("Slot3RareFire2StaffInt", 0);
		GameManager.instance.RareFire1StaffInt =  PlayerPrefs.GetInt("Slot3RareFire1StaffInt", 0);
		GameManager.instance.RareIce2StaffInt =  PlayerPrefs.GetInt("Slot3RareIce2StaffInt", 0);
		GameManager.instance.RareIce1StaffInt =  PlayerPrefs.GetInt("Slot3RareIce1StaffInt", 0);
		GameManager.instance.RareNecro2StaffInt =  PlayerPrefs.GetInt("Slot3RareNecro2StaffInt", 0);
		GameManager.instance.RareNecro1StaffInt =  PlayerPrefs.GetInt("Slot3RareNecro1StaffInt", 0);
		GameManager.instance.RareHealing2StaffInt =  PlayerPrefs.GetInt("Slot3RareHealing2StaffInt", 0);
		GameManager.instance.RareHealing1StaffInt =  PlayerPrefs.GetInt("Slot3RareHealing1StaffInt", 0);
		// Proper tier, same item list again.
		GameManager.instance.ProperElvenSwordInt =  PlayerPrefs.GetInt("Slot3ProperElvenSwordInt", 0);
		GameManager.instance.ProperSteelOrcSwordInt =  PlayerPrefs.GetInt("Slot3ProperSteelOrcSwordInt", 0);
		GameManager.instance.ProperSteelSwordInt =  PlayerPrefs.GetInt("Slot3ProperSteelSwordInt", 0);
		GameManager.instance.ProperGoblinSwordInt =  PlayerPrefs.GetInt("Slot3ProperGoblinSwordInt", 0);
		GameManager.instance.ProperIronOrcSwordInt =  PlayerPrefs.GetInt("Slot3ProperIronOrcSwordInt", 0);
		GameManager.instance.ProperIronSwordInt =  PlayerPrefs.GetInt("Slot3ProperIronSwordInt", 0);
		GameManager.instance.ProperDaggerInt =  PlayerPrefs.GetInt("Slot3ProperDaggerInt", 0);
		GameManager.instance.ProperOrcAxeInt =  PlayerPrefs.GetInt("Slot3ProperOrcAxeInt", 0);
		GameManager.instance.ProperSteelBattleAxeInt =  PlayerPrefs.GetInt("Slot3ProperSteelBattleAxeInt", 0);
		GameManager.instance.ProperSteelAxeInt =  PlayerPrefs.GetInt("Slot3ProperSteelAxeInt", 0);
		GameManager.instance.ProperCleaverInt =  PlayerPrefs.GetInt("Slot3ProperCleaverInt", 0);
		GameManager.instance.ProperIronBattleAxeInt =  PlayerPrefs.GetInt("Slot3ProperIronBattleAxeInt", 0);
		GameManager.instance.ProperIronAxeInt =  PlayerPrefs.GetInt("Slot3ProperIronAxeInt", 0);
		GameManager.instance.ProperHammerInt =  PlayerPrefs.GetInt("Slot3ProperHammerInt", 0);
		GameManager.instance.ProperMaceInt =  PlayerPrefs.GetInt("Slot3ProperMaceInt", 0);
		GameManager.instance.ProperReinforcedClubInt =  PlayerPrefs.GetInt("Slot3ProperReinforcedClubInt", 0);
		GameManager.instance.ProperClubInt =  PlayerPrefs.GetInt("Slot3ProperClubInt", 0);
		GameManager.instance.ProperCrossbowInt =  PlayerPrefs.GetInt("Slot3ProperCrossbowInt", 0);
		GameManager.instance.ProperElvenBowInt =  PlayerPrefs.GetInt("Slot3ProperElvenBowInt", 0);
		GameManager.instance.ProperBow2Int =  PlayerPrefs.GetInt("Slot3ProperBow2Int", 0);
		GameManager.instance.ProperBow1Int =  PlayerPrefs.GetInt("Slot3ProperBow1Int", 0);
		GameManager.instance.ProperFire2StaffInt =  PlayerPrefs.GetInt("Slot3ProperFire2StaffInt", 0);
		GameManager.instance.ProperFire1StaffInt =  PlayerPrefs.GetInt("Slot3ProperFire1StaffInt", 0);
		GameManager.instance.ProperIce2StaffInt =  PlayerPrefs.GetInt("Slot3ProperIce2StaffInt", 0);
		GameManager.instance.ProperIce1StaffInt =  PlayerPrefs.GetInt("Slot3ProperIce1StaffInt", 0);
		GameManager.instance.ProperNecro2StaffInt =  PlayerPrefs.GetInt("Slot3ProperNecro2StaffInt", 0);
		GameManager.instance.ProperNecro1StaffInt =  PlayerPrefs.GetInt("Slot3ProperNecro1StaffInt", 0);
		GameManager.instance.ProperHealing2StaffInt =  PlayerPrefs.GetInt("Slot3ProperHealing2StaffInt", 0);
		GameManager.instance.ProperHealing1StaffInt =  PlayerPrefs.GetInt("Slot3ProperHealing1StaffInt", 0);
		// Common tier. Its defaults differ from the other tiers: five entries start at 1.
		GameManager.instance.CommonElvenSwordInt =  PlayerPrefs.GetInt("Slot3CommonElvenSwordInt", 0);
		GameManager.instance.CommonSteelOrcSwordInt =  PlayerPrefs.GetInt("Slot3CommonSteelOrcSwordInt", 0);
		GameManager.instance.CommonSteelSwordInt =  PlayerPrefs.GetInt("Slot3CommonSteelSwordInt", 0);
		GameManager.instance.CommonGoblinSwordInt =  PlayerPrefs.GetInt("Slot3CommonGoblinSwordInt", 0);
		GameManager.instance.CommonIronOrcSwordInt =  PlayerPrefs.GetInt("Slot3CommonIronOrcSwordInt", 0);
		GameManager.instance.CommonIronSwordInt =  PlayerPrefs.GetInt("Slot3CommonIronSwordInt", 0);
		// Dagger is the first of five common weapons that default to 1; the others are club, first
		// bow, first fire staff and first healing staff.
		GameManager.instance.CommonDaggerInt =  PlayerPrefs.GetInt("Slot3CommonDaggerInt", 1);
		GameManager.instance.CommonOrcAxeInt =  PlayerPrefs.GetInt("Slot3CommonOrcAxeInt", 0);
		GameManager.instance.CommonSteelBattleAxeInt =  PlayerPrefs.GetInt("Slot3CommonSteelBattleAxeInt", 0);
		GameManager.instance.CommonSteelAxeInt =  PlayerPrefs.GetInt("Slot3CommonSteelAxeInt", 0);
		GameManager.instance.CommonCleaverInt =  PlayerPrefs.GetInt("Slot3CommonCleaverInt", 0);
		GameManager.instance.CommonIronBattleAxeInt =  PlayerPrefs.GetInt("Slot3CommonIronBattleAxeInt", 0);
		GameManager.instance.CommonIronAxeInt =  PlayerPrefs.GetInt("Slot3CommonIronAxeInt", 0);
		GameManager.instance.CommonHammerInt =  PlayerPrefs.GetInt("Slot3CommonHammerInt", 0);
		GameManager.instance.CommonMaceInt =  PlayerPrefs.GetInt("Slot3CommonMaceInt", 0);
		GameManager.instance.CommonReinforcedClubInt =  PlayerPrefs.GetInt("Slot3CommonReinforcedClubInt", 0);
		// Common club, another starting weapon defaulting to 1.
		GameManager.instance.CommonClubInt =  PlayerPrefs.GetInt("Slot3CommonClubInt", 1);
		GameManager.instance.CommonCrossbowInt =  PlayerPrefs.GetInt("Slot3CommonCrossbowInt", 0);
		GameManager.instance.CommonElvenBowInt =  PlayerPrefs.GetInt("Slot3CommonElvenBowInt", 0);
		GameManager.instance.CommonBow2Int =  PlayerPrefs.GetInt("Slot3CommonBow2Int", 0);
		// Common first bow, defaulting to 1.
		GameManager.instance.CommonBow1Int =  PlayerPrefs.GetInt("Slot3CommonBow1Int", 1);
		GameManager.instance.CommonFire2StaffInt =  PlayerPrefs.GetInt("Slot3CommonFire2StaffInt", 0);
		// Common first fire staff, defaulting to 1.
		GameManager.instance.CommonFire1StaffInt =  PlayerPrefs.GetInt("Slot3CommonFire1StaffInt", 1);
		GameManager.instance.CommonIce2StaffInt =  PlayerPrefs.GetInt("Slot3CommonIce2StaffInt", 0);
		GameManager.instance.CommonIce1StaffInt =  PlayerPrefs.GetInt("Slot3CommonIce1StaffInt", 0);
		GameManager.instance.CommonNecro2StaffInt =  PlayerPrefs.GetInt("Slot3CommonNecro2StaffInt", 0);
		GameManager.instance.CommonNecro1StaffInt =  PlayerPrefs.GetInt("Slot3CommonNecro1StaffInt", 0);
		GameManager.instance.CommonHealing2StaffInt =  PlayerPrefs.GetInt("Slot3CommonHealing2StaffInt", 0);
		// Common first healing staff, the last of the five starting weapons that default to 1.
		GameManager.instance.CommonHealing1StaffInt =  PlayerPrefs.GetInt("Slot3CommonHealing1StaffInt", 1);





		// Switching the component on after every field is set means its Unity callbacks (OnEnable
		// if it was disabled, then its per-frame updates) see the fully loaded GameManager state
		// rather than a partly filled one. Moving this line earlier would let them run against a
		// mix of fresh and stale values.
		playerScript.enabled = true;

	}
}
