/*
 * Loads save slot 1 from Unity PlayerPrefs into the shared GameManager.instance object, then
 * switches on the player script. Each value comes from a key made of the prefix "Slot1" and a
 * field-like name. Each read also supplies a default, which is returned when that key has never
 * been written, so an unused slot still produces a full starting state. Control runs straight
 * through: an optional first-start call, then flag, counter, stat, equipment and inventory reads
 * in fixed groups, then enabling of playerScript. Order matters at both ends, because the
 * first-start call comes before every read and the script is enabled only after every GameManager
 * field below has been assigned.
 */
using UnityEngine;

public partial class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// The method is public, void and takes no parameters, so Unity can bind it to a UI button's
    /// OnClick in the inspector. It returns nothing, and its whole effect is writing
    /// GameManager.instance fields and enabling playerScript. Any GameManager field not assigned
    /// below keeps the value it held before the call. The save routine for this slot must write
    /// exactly the key strings used here, because a misspelled or renamed key does not fail: the
    /// read quietly returns its default instead.
    /// </summary>
    public void LoadSlot1()
    {
        // Only one key, Slot1playerOneLevel, is tested as the marker of a used slot. If that key
        // exists but others do not, FirstStart is skipped and the per-read defaults fill the gaps.
        // FirstStart runs before currentSlot becomes 1, so it still sees the previously selected
        // slot number. It also runs before any read, so any Slot1 key it writes is picked up by
        // the reads below. A null playerScript throws here before anything is loaded.
        if (!PlayerPrefs.HasKey("Slot1playerOneLevel"))
        { playerScript.FirstStart(); }

        // The slot number is recorded before the reads. If GameManager.instance is null, a
        // NullReferenceException is thrown at this line, after FirstStart may already have run and
        // before any value has been loaded.
        GameManager.instance.currentSlot = 1;
        // Defaults give a fresh slot only the first party member: P1 defaults to 1, and P2 to P4
        // default to 0.
        int P1ActiveForeverInt = PlayerPrefs.GetInt("Slot1P1ActiveForever", 1);
        int P2ActiveForeverInt = PlayerPrefs.GetInt("Slot1P2ActiveForever", 0);
        int P3ActiveForeverInt = PlayerPrefs.GetInt("Slot1P3ActiveForever", 0);
        int P4ActiveForeverInt = PlayerPrefs.GetInt("Slot1P4ActiveForever", 0);

        // Each flag is true only when the stored int is exactly 1. For example, a stored 1 gives
        // true, while a stored 0, a stored 2, or a missing key with default 0 gives false. Both
        // branches assign the flag, so a value left over from an earlier load never survives into
        // this slot.
        if (P1ActiveForeverInt == 1) { GameManager.instance.P1ActiveForever = true; }
        else { GameManager.instance.P1ActiveForever = false; }
        if (P2ActiveForeverInt == 1) { GameManager.instance.P2ActiveForever = true; }
        else { GameManager.instance.P2ActiveForever = false; }
        if (P3ActiveForeverInt == 1) { GameManager.instance.P3ActiveForever = true; }
        else { GameManager.instance.P3ActiveForever = false; }
        if (P4ActiveForeverInt == 1) { GameManager.instance.P4ActiveForever = true; }
        else { GameManager.instance.P4ActiveForever = false; }

        // The three mercenary flags default to 0, so they load as false until a save has written 1
        // for them. They use the same exact-equals-1 conversion as the party flags above.
        int merc1ActiveInt = PlayerPrefs.GetInt("Slot1merc1Active", 0);
        int merc2ActiveInt = PlayerPrefs.GetInt("Slot1merc2Active", 0);
        int merc3ActiveInt = PlayerPrefs.GetInt("Slot1merc3Active", 0);

        if (merc1ActiveInt == 1) { GameManager.instance.merc1Active = true; }
        else { GameManager.instance.merc1Active = false; }
        if (merc2ActiveInt == 1) { GameManager.instance.merc2Active = true; }
        else { GameManager.instance.merc2Active = false; }
        if (merc3ActiveInt == 1) { GameManager.instance.merc3Active = true; }
        else { GameManager.instance.merc3Active = false; }

        // questFinished and apocalypseMode both default to off. Any stored value other than 1
        // turns them off as well, just like the party and mercenary flags.
        int questFinishedInt = PlayerPrefs.GetInt("Slot1questFinished", 0);
        if (questFinishedInt == 1) { GameManager.instance.questFinished = true; }
        else { GameManager.instance.questFinished = false; }
        int apocalypseModeInt = PlayerPrefs.GetInt("Slot1apocalypseMode", 0);
        if (apocalypseModeInt == 1) { GameManager.instance.apocalypseMode = true; }
        else { GameManager.instance.apocalypseMode = false; }

        // Position defaults to x 4, y 44 when the slot has never been saved. Only the x and y
        // components are written here, so any other component of lastPlayerPosition keeps its
        // previous value. X and Y are separate keys, so a save that wrote only one of them loads
        // with the other at its default.
        GameManager.instance.lastPlayerPosition.x = PlayerPrefs.GetFloat("Slot1lastPlayerPositionX", 4);
        GameManager.instance.lastPlayerPosition.y = PlayerPrefs.GetFloat("Slot1lastPlayerPositionY", 44);

        // Stone fields are stored as plain ints with default 0 and copied straight across. Unlike
        // the flags above they are not converted, so a stored 3 loads as 3.
        GameManager.instance.MStoneFound = PlayerPrefs.GetInt("Slot1MStoneFound", 0);
        GameManager.instance.XStoneFound = PlayerPrefs.GetInt("Slot1XStoneFound", 0);
        GameManager.instance.FStoneFound = PlayerPrefs.GetInt("Slot1FStoneFound", 0);
        GameManager.instance.TStoneFound = PlayerPrefs.GetInt("Slot1TStoneFound", 0);
        // weaponDamage defaults to 1. Each of the four players has separate current and maximum
        // action point keys, all defaulting to 2. Current and maximum are read independently and
        // nothing here clamps one to the other, so a save holding actionPoints 5 and
        // maxActionPoints 2 loads exactly as 5 and 2.
        GameManager.instance.weaponDamage = PlayerPrefs.GetInt("Slot1weaponDamage", 1);
        GameManager.instance.actionPoints = PlayerPrefs.GetInt("Slot1actionPoints", 2);
        GameManager.instance.maxActionPoints = PlayerPrefs.GetInt("Slot1maxActionPoints", 2);
        GameManager.instance.actionPointsP2 = PlayerPrefs.GetInt("Slot1actionPointsP2", 2);
        GameManager.instance.maxActionPointsP2 = PlayerPrefs.GetInt("Slot1maxActionPointsP2", 2);
        GameManager.instance.actionPointsP3 = PlayerPrefs.GetInt("Slot1actionPointsP3", 2);
        GameManager.instance.maxActionPointsP3 = PlayerPrefs.GetInt("Slot1maxActionPointsP3", 2);
        GameManager.instance.actionPointsP4 = PlayerPrefs.GetInt("Slot1actionPointsP4", 2);
        GameManager.instance.maxActionPointsP4 = PlayerPrefs.GetInt("Slot1maxActionPointsP4", 2);

        // Gold is a float that defaults to 0. currentQuest defaults to the literal text "nil", not
        // a null reference, so a fresh slot always yields a non-null string. questCountMax
        // defaults to 100, so a never-saved slot starts at quest count 0 of 100.
        GameManager.instance.playerGold = PlayerPrefs.GetFloat("Slot1playerGold", 0);
        GameManager.instance.currentQuest = PlayerPrefs.GetString("Slot1currentQuest", "nil");
        GameManager.instance.questCount = PlayerPrefs.GetInt("Slot1questCount", 0);
        GameManager.instance.questCountMax = PlayerPrefs.GetInt("Slot1questCountMax", 100);

        // Each player's level defaults to 1, XP to 0 and the XP cap to 50, all as floats. As with
        // action points, XP and its cap are separate keys and are not checked against each other
        // here.
        GameManager.instance.playerOneLevel = PlayerPrefs.GetFloat("Slot1playerOneLevel", 1);
        GameManager.instance.playerOneXP = PlayerPrefs.GetFloat("Slot1playerOneXP", 0);
        GameManager.instance.playerOneXPMax = PlayerPrefs.GetFloat("Slot1playerOneXPMax", 50);
        GameManager.instance.playerTwoLevel = PlayerPrefs.GetFloat("Slot1playerTwoLevel", 1);
        GameManager.instance.playerTwoXP = PlayerPrefs.GetFloat("Slot1playerTwoXP", 0);
        GameManager.instance.playerTwoXPMax = PlayerPrefs.GetFloat("Slot1playerTwoXPMax", 50);
        GameManager.instance.playerThreeLevel = PlayerPrefs.GetFloat("Slot1playerThreeLevel", 1);
        GameManager.instance.playerThreeXP = PlayerPrefs.GetFloat("Slot1playerThreeXP", 0);
        GameManager.instance.playerThreeXPMax = PlayerPrefs.GetFloat("Slot1playerThreeXPMax", 50);
        GameManager.instance.playerFourLevel = PlayerPrefs.GetFloat("Slot1playerFourLevel", 1);
        GameManager.instance.playerFourXP = PlayerPrefs.GetFloat("Slot1playerFourXP", 0);
        GameManager.instance.playerFourXPMax = PlayerPrefs.GetFloat("Slot1playerFourXPMax", 50);

     

        // Player one's hit point keys are Slot1playerHitPoints and Slot1maxPlayerHitPoints,
        // without the "One" used in player one's other keys. By contrast, players two to four put
        // their number word in their hit point keys. Fresh defaults are 30 of 30 hit points,
        // weapon "CommonIronSword" of type "Sword" with power 1, armor "commonTunic" with power 1,
        // and shield "None" with power 0. "None" is a text value rather than null.
        GameManager.instance.playerHitPoints = PlayerPrefs.GetFloat("Slot1playerHitPoints", 30);
        GameManager.instance.maxPlayerHitPoints = PlayerPrefs.GetFloat("Slot1maxPlayerHitPoints", 30);
        GameManager.instance.playerOneWeapon = PlayerPrefs.GetString("Slot1playerOneWeapon", "CommonIronSword");
        GameManager.instance.playerOneWeaponType = PlayerPrefs.GetString("Slot1playerOneWeaponType", "Sword");
        GameManager.instance.playerOneWeaponPower = PlayerPrefs.GetFloat("Slot1playerOneWeaponPower", 1);
        GameManager.instance.playerOneArmor = PlayerPrefs.GetString("Slot1playerOneArmor", "commonTunic");
        GameManager.instance.playerOneArmorPower = PlayerPrefs.GetFloat("Slot1playerOneArmorPower", 1);
        GameManager.instance.playerOneShield = PlayerPrefs.GetString("Slot1playerOneShield", "None");
        GameManager.instance.playerOneShieldPower = PlayerPrefs.GetFloat("Slot1playerOneShieldPower", 0);
        // Skill points start at 0, and each skill level defaults to 1, so a fresh player has every
        // skill at its first level.
        GameManager.instance.playerOneSkillPoints = PlayerPrefs.GetFloat("Slot1playerOneSkillPoints", 0);
        GameManager.instance.playerOneMeleeLevel = PlayerPrefs.GetFloat("Slot1playerOneMeleeLevel", 1);
        GameManager.instance.playerOneRangedLevel = PlayerPrefs.GetFloat("Slot1playerOneRangedLevel", 1);
        GameManager.instance.playerOneMagicLevel = PlayerPrefs.GetFloat("Slot1playerOneMagicLevel", 1);
        // Of the four player blocks here, only player one has a loot level key. It defaults to 1
        // like the other skill levels.
        GameManager.instance.playerOneLootLevel = PlayerPrefs.GetFloat("Slot1playerOneLootLevel", 1);

        // Player two reads the same set of fields as player one, without the loot level, and uses
        // identical defaults. A fresh slot therefore gives player two the same starting gear and
        // stats, even though P2ActiveForever defaults to false.
        GameManager.instance.playerTwoHitPoints = PlayerPrefs.GetFloat("Slot1playerTwoHitPoints", 30);
        GameManager.instance.maxPlayerTwoHitPoints = PlayerPrefs.GetFloat("Slot1maxPlayerTwoHitPoints", 30);
        GameManager.instance.playerTwoWeapon = PlayerPrefs.GetString("Slot1playerTwoWeapon", "CommonIronSword");
        GameManager.instance.playerTwoWeaponType = PlayerPrefs.GetString("Slot1playerTwoWeaponType", "Sword");
        GameManager.instance.playerTwoWeaponPower = PlayerPrefs.GetFloat("Slot1playerTwoWeaponPower", 1);
        GameManager.instance.playerTwoArmor = PlayerPrefs.GetString("Slot1playerTwoArmor", "commonTunic");
        GameManager.instance.playerTwoArmorPower = PlayerPrefs.GetFloat("Slot1playerTwoArmorPower", 1);
        GameManager.instance.playerTwoShield = PlayerPrefs.GetString("Slot1playerTwoShield", "None");
        GameManager.instance.playerTwoShieldPower = PlayerPrefs.GetFloat("Slot1playerTwoShieldPower", 0);
        GameManager.instance.playerTwoSkillPoints = PlayerPrefs.GetFloat("Slot1playerTwoSkillPoints", 0);
        GameManager.instance.playerTwoMeleeLevel = PlayerPrefs.GetFloat("Slot1playerTwoMeleeLevel", 1);
        GameManager.instance.playerTwoRangedLevel = PlayerPrefs.GetFloat("Slot1playerTwoRangedLevel", 1);
        GameManager.instance.playerTwoMagicLevel = PlayerPrefs.GetFloat("Slot1playerTwoMagicLevel", 1);

        // Player three repeats player two's pattern and defaults, with "Three" in every key name,
        // including the hit point keys.
        GameManager.instance.playerThreeHitPoints = PlayerPrefs.GetFloat("Slot1playerThreeHitPoints", 30);
        GameManager.instance.maxPlayerThreeHitPoints = PlayerPrefs.GetFloat("Slot1maxPlayerThreeHitPoints", 30);
        GameManager.instance.playerThreeWeapon = PlayerPrefs.GetString("Slot1playerThreeWeapon", "CommonIronSword");
        GameManager.instance.playerThreeWeaponType = PlayerPrefs.GetString("Slot1playerThreeWeaponType", "Sword");
        GameManager.instance.playerThreeWeaponPower = PlayerPrefs.GetFloat("Slot1playerThreeWeaponPower", 1);
        GameManager.instance.playerThreeArmor = PlayerPrefs.GetString("Slot1playerThreeArmor", "commonTunic");
        GameManager.instance.playerThreeArmorPower = PlayerPrefs.GetFloat("Slot1playerThreeArmorPower", 1);
        GameManager.instance.playerThreeShield = PlayerPrefs.GetString("Slot1playerThreeShield", "None");
        GameManager.instance.playerThreeShieldPower = PlayerPrefs.GetFloat("Slot1playerThreeShieldPower", 0);
        GameManager.instance.playerThreeSkillPoints = PlayerPrefs.GetFloat("Slot1playerThreeSkillPoints", 0);
        GameManager.instance.playerThreeMeleeLevel = PlayerPrefs.GetFloat("Slot1playerThreeMeleeLevel", 1);
        GameManager.instance.playerThreeRangedLevel = PlayerPrefs.GetFloat("Slot1playerThreeRangedLevel", 1);
        GameManager.instance.playerThreeMagicLevel = PlayerPrefs.GetFloat("Slot1playerThreeMagicLevel", 1);

        // Player four repeats the same pattern with "Four" in each key. After this block, all four
        // players' combat stats and equipped items are set from the slot or from defaults.
        GameManager.instance.playerFourHitPoints = PlayerPrefs.GetFloat("Slot1playerFourHitPoints", 30);
        GameManager.instance.maxPlayerFourHitPoints = PlayerPrefs.GetFloat("Slot1maxPlayerFourHitPoints", 30);
        GameManager.instance.playerFourWeapon = PlayerPrefs.GetString("Slot1playerFourWeapon", "CommonIronSword");
        GameManager.instance.playerFourWeaponType = PlayerPrefs.GetString("Slot1playerFourWeaponType", "Sword");
        GameManager.instance.playerFourWeaponPower = PlayerPrefs.GetFloat("Slot1playerFourWeaponPower", 1);
        GameManager.instance.playerFourArmor = PlayerPrefs.GetString("Slot1playerFourArmor", "commonTunic");
        GameManager.instance.playerFourArmorPower = PlayerPrefs.GetFloat("Slot1playerFourArmorPower", 1);
        GameManager.instance.playerFourShield = PlayerPrefs.GetString("Slot1playerFourShield", "None");
        GameManager.instance.playerFourShieldPower = PlayerPrefs.GetFloat("Slot1playerFourShieldPower", 0);
        GameManager.instance.playerFourSkillPoints = PlayerPrefs.GetFloat("Slot1playerFourSkillPoints", 0);
        GameManager.instance.playerFourMeleeLevel = PlayerPrefs.GetFloat("Slot1playerFourMeleeLevel", 1);
        GameManager.instance.playerFourRangedLevel = PlayerPrefs.GetFloat("Slot1playerFourRangedLevel", 1);
        GameManager.instance.playerFourMagicLevel = PlayerPrefs.GetFloat("Slot1playerFourMagicLevel", 1);

        // Shield inventory entries are per-item ints whose keys start with a capitalised tier name
        // (Legendary, Exquisite, Rare, Proper, Common). Every one defaults to 0 except
        // CommonWoodenShieldInt, which defaults to 1. A fresh slot therefore has exactly one
        // nonzero entry among these seventeen.
        GameManager.instance.LegendaryShieldInt = PlayerPrefs.GetInt("Slot1LegendaryShieldInt", 0);
        GameManager.instance.ExquisiteSteelShieldInt = PlayerPrefs.GetInt("Slot1ExquisiteSteelShieldInt", 0);
        GameManager.instance.ExquisiteIronShieldInt = PlayerPrefs.GetInt("Slot1ExquisiteIronShieldInt", 0);
        GameManager.instance.ExquisiteReinforcedShieldInt = PlayerPrefs.GetInt("Slot1ExquisiteReinforcedShieldInt", 0);
        GameManager.instance.ExquisiteWoodenShieldInt = PlayerPrefs.GetInt("Slot1ExquisiteWoodenShieldInt", 0);
        GameManager.instance.RareSteelShieldInt = PlayerPrefs.GetInt("Slot1RareSteelShieldInt", 0);
        GameManager.instance.RareIronShieldInt = PlayerPrefs.GetInt("Slot1RareIronShieldInt", 0);
        GameManager.instance.RareReinforcedShieldInt = PlayerPrefs.GetInt("Slot1RareReinforcedShieldInt", 0);
        GameManager.instance.RareWoodenShieldInt = PlayerPrefs.GetInt("Slot1RareWoodenShieldInt", 0);
        GameManager.instance.ProperSteelShieldInt = PlayerPrefs.GetInt("Slot1ProperSteelShieldInt", 0);
        GameManager.instance.ProperIronShieldInt = PlayerPrefs.GetInt("Slot1ProperIronShieldInt", 0);
        GameManager.instance.ProperReinforcedShieldInt = PlayerPrefs.GetInt("Slot1ProperReinforcedShieldInt", 0);
        GameManager.instance.ProperWoodenShieldInt = PlayerPrefs.GetInt("Slot1ProperWoodenShieldInt", 0);
        GameManager.instance.CommonSteelShieldInt = PlayerPrefs.GetInt("Slot1CommonSteelShieldInt", 0);
        GameManager.instance.CommonIronShieldInt = PlayerPrefs.GetInt("Slot1CommonIronShieldInt", 0);
        GameManager.instance.CommonReinforcedShieldInt = PlayerPrefs.GetInt("Slot1CommonReinforcedShieldInt", 0);
        GameManager.instance.CommonWoodenShieldInt = PlayerPrefs.GetInt("Slot1CommonWoodenShieldInt", 1);

        // Armor inventory keys start with a lower-case tier name, unlike the shield and weapon
        // keys, and a save routine must match that case. The legendary tier has five entries, each
        // other tier has nine, and commonTunicInt is the only one defaulting to 1. That item name
        // matches the "commonTunic" default of every player's equipped armor above.
        GameManager.instance.legendaryArmorInt = PlayerPrefs.GetInt("Slot1legendaryArmorInt", 0);
        GameManager.instance.legendaryAssasinsTunicInt = PlayerPrefs.GetInt("Slot1legendaryAssasinsTunicInt", 0);
        GameManager.instance.legendaryFireRobeInt = PlayerPrefs.GetInt("Slot1legendaryFireRobeInt", 0);
        GameManager.instance.legendaryIceRobeInt = PlayerPrefs.GetInt("Slot1legendaryIceRobeInt", 0);
        GameManager.instance.legendaryMageRobeInt = PlayerPrefs.GetInt("Slot1legendaryMageRobeInt", 0);
        GameManager.instance.exquisiteGoldArmorInt = PlayerPrefs.GetInt("Slot1exquisiteGoldArmorInt", 0);
        GameManager.instance.exquisiteDragonArmorInt = PlayerPrefs.GetInt("Slot1exquisiteDragonArmorInt", 0);
        GameManager.instance.exquisiteFullPlateArmorInt = PlayerPrefs.GetInt("Slot1exquisiteFullPlateArmorInt", 0);
        GameManager.instance.exquisiteHalfPlateArmorInt = PlayerPrefs.GetInt("Slot1exquisiteHalfPlateArmorInt", 0);
        GameManager.instance.exquisiteAssasinsTunicInt = PlayerPrefs.GetInt("Slot1exquisiteAssasinsTunicInt", 0);
        GameManager.instance.exquisiteTunicInt = PlayerPrefs.GetInt("Slot1exquisiteTunicInt", 0);
        GameManager.instance.exquisiteFireRobeInt = PlayerPrefs.GetInt("Slot1exquisiteFireRobeInt", 0);
        GameManager.instance.exquisiteIceRobeInt = PlayerPrefs.GetInt("Slot1exquisiteIceRobeInt", 0);
        GameManager.instance.exquisiteMageRobeInt = PlayerPrefs.GetInt("Slot1exquisiteMageRobeInt", 0);
        GameManager.instance.rareGoldArmorInt = PlayerPrefs.GetInt("Slot1rareGoldArmorInt", 0);
        GameManager.instance.rareDragonArmorInt = PlayerPrefs.GetInt("Slot1rareDragonArmorInt", 0);
        GameManager.instance.rareFullPlateArmorInt = PlayerPrefs.GetInt("Slot1rareFullPlateArmorInt", 0);
        GameManager.instance.rareHalfPlateArmorInt = PlayerPrefs.GetInt("Slot1rareHalfPlateArmorInt", 0);
        GameManager.instance.rareAssasinsTunicInt = PlayerPrefs.GetInt("Slot1rareAssasinsTunicInt", 0);
        GameManager.instance.rareTunicInt = PlayerPrefs.GetInt("Slot1rareTunicInt", 0);
        GameManager.instance.rareFireRobeInt = PlayerPrefs.GetInt("Slot1rareFireRobeInt", 0);
        GameManager.instance.rareIceRobeInt = PlayerPrefs.GetInt("Slot1rareIceRobeInt", 0);
        GameManager.instance.rareMageRobeInt = PlayerPrefs.GetInt("Slot1rareMageRobeInt", 0);
        GameManager.instance.properGoldArmorInt = PlayerPrefs.GetInt("Slot1properGoldArmorInt", 0);
        GameManager.instance.properDragonArmorInt = PlayerPrefs.GetInt("Slot1properDragonArmorInt", 0);
        GameManager.instance.properFullPlateArmorInt = PlayerPrefs.GetInt("Slot1properFullPlateArmorInt", 0);
        GameManager.instance.properHalfPlateArmorInt = PlayerPrefs.GetInt("Slot1properHalfPlateArmorInt", 0);
        GameManager.instance.properAssasinsTunicInt = PlayerPrefs.GetInt("Slot1properAssasinsTunicInt", 0);
        GameManager.instance.properTunicInt = PlayerPrefs.GetInt("Slot1properTunicInt", 0);
        // From the proper tier down, the fire and ice robe keys read FireMageRobe and IceMageRobe,
        // while the legendary, exquisite and rare tiers use FireRobe and IceRobe. Every stored key
        // must be spelled the same way on the saving side, or that entry loads as 0.
        GameManager.instance.properFireMageRobeInt = PlayerPrefs.GetInt("Slot1properFireMageRobeInt", 0);
        GameManager.instance.properIceMageRobeInt = PlayerPrefs.GetInt("Slot1properIceMageRobeInt", 0);
        GameManager.instance.properMageRobeInt = PlayerPrefs.GetInt("Slot1properMageRobeInt", 0);
        GameManager.instance.commonGoldArmorInt = PlayerPrefs.GetInt("Slot1commonGoldArmorInt", 0);
        GameManager.instance.commonDragonArmorInt = PlayerPrefs.GetInt("Slot1commonDragonArmorInt", 0);
        GameManager.instance.commonFullPlateArmorInt = PlayerPrefs.GetInt("Slot1commonFullPlateArmorInt", 0);
        GameManager.instance.commonHalfPlateArmorInt = PlayerPrefs.GetInt("Slot1commonHalfPlateArmorInt", 0);
        GameManager.instance.commonAssasinsTunicInt = PlayerPrefs.GetInt("Slot1commonAssasinsTunicInt", 0);
        GameManager.instance.commonTunicInt = PlayerPrefs.GetInt("Slot1commonTunicInt", 1);
        GameManager.instance.commonFireMageRobeInt = PlayerPrefs.GetInt("Slot1commonFireMageRobeInt", 0);
        GameManager.instance.commonIceMageRobeInt = PlayerPrefs.GetInt("Slot1commonIceMageRobeInt", 0);
        GameManager.instance.commonMageRobeInt = PlayerPrefs.GetInt("Slot1commonMageRobeInt", 0);

        // Weapon inventory keys use a capitalised tier prefix. The legendary tier has nine entries
        // here, and exquisite, rare, proper and common each have twenty-nine, covering the same
        // weapon names in the same order. The legendary crossbow key is spelled CrossBow with a
        // capital B, while the other tiers use Crossbow. Every legendary entry defaults to 0.
        GameManager.instance.LegendarySwordInt = PlayerPrefs.GetInt("Slot1LegendarySwordInt", 0);
        GameManager.instance.LegendaryBattleAxeInt = PlayerPrefs.GetInt("Slot1LegendaryBattleAxeInt", 0);
        GameManager.instance.LegendaryHammerInt = PlayerPrefs.GetInt("Slot1LegendaryHammerInt", 0);
        GameManager.instance.LegendaryBowInt = PlayerPrefs.GetInt("Slot1LegendaryBowInt", 0);
        GameManager.instance.LegendaryCrossBowInt = PlayerPrefs.GetInt("Slot1LegendaryCrossBowInt", 0);
        GameManager.instance.LegendaryFireStaffInt = PlayerPrefs.GetInt("Slot1LegendaryFireStaffInt", 0);
        GameManager.instance.LegendaryIceStaffInt = PlayerPrefs.GetInt("Slot1LegendaryIceStaffInt", 0);
        GameManager.instance.LegendaryNecroStaffInt = PlayerPrefs.GetInt("Slot1LegendaryNecroStaffInt", 0);
        GameManager.instance.LegendaryHealingStaffInt = PlayerPrefs.GetInt("Slot1LegendaryHealingStaffInt", 0);
        // Every exquisite weapon entry defaults to 0. Numbered pairs such as Bow2/Bow1 and
        // Fire2Staff/Fire1Staff are separate keys with separate ints.
        GameManager.instance.ExquisiteElvenSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteElvenSwordInt", 0);
        GameManager.instance.ExquisiteSteelOrcSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteSteelOrcSwordInt", 0);
        GameManager.instance.ExquisiteSteelSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteSteelSwordInt", 0);
        GameManager.instance.ExquisiteGoblinSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteGoblinSwordInt", 0);
        GameManager.instance.ExquisiteIronOrcSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteIronOrcSwordInt", 0);
        GameManager.instance.ExquisiteIronSwordInt = PlayerPrefs.GetInt("Slot1ExquisiteIronSwordInt", 0);
        GameManager.instance.ExquisiteDaggerInt = PlayerPrefs.GetInt("Slot1ExquisiteDaggerInt", 0);
        GameManager.instance.ExquisiteOrcAxeInt = PlayerPrefs.GetInt("Slot1ExquisiteOrcAxeInt", 0);
        GameManager.instance.ExquisiteSteelBattleAxeInt = PlayerPrefs.GetInt("Slot1ExquisiteSteelBattleAxeInt", 0);
        GameManager.instance.ExquisiteSteelAxeInt = PlayerPrefs.GetInt("Slot1ExquisiteSteelAxeInt", 0);
        GameManager.instance.ExquisiteCleaverInt = PlayerPrefs.GetInt("Slot1ExquisiteCleaverInt", 0);
        GameManager.instance.ExquisiteIronBattleAxeInt = PlayerPrefs.GetInt("Slot1ExquisiteIronBattleAxeInt", 0);
        GameManager.instance.ExquisiteIronAxeInt = PlayerPrefs.GetInt("Slot1ExquisiteIronAxeInt", 0);
        GameManager.instance.ExquisiteHammerInt = PlayerPrefs.GetInt("Slot1ExquisiteHammerInt", 0);
        GameManager.instance.ExquisiteMaceInt = PlayerPrefs.GetInt("Slot1ExquisiteMaceInt", 0);
        GameManager.instance.ExquisiteReinforcedClubInt = PlayerPrefs.GetInt("Slot1ExquisiteReinforcedClubInt", 0);
        GameManager.instance.ExquisiteClubInt = PlayerPrefs.GetInt("Slot1ExquisiteClubInt", 0);
        GameManager.instance.ExquisiteCrossbowInt = PlayerPrefs.GetInt("Slot1ExquisiteCrossbowInt", 0);
        GameManager.instance.ExquisiteElvenBowInt = PlayerPrefs.GetInt("Slot1ExquisiteElvenBowInt", 0);
        GameManager.instance.ExquisiteBow2Int = PlayerPrefs.GetInt("Slot1ExquisiteBow2Int", 0);
        GameManager.instance.ExquisiteBow1Int = PlayerPrefs.GetInt("Slot1ExquisiteBow1Int", 0);
        GameManager.instance.ExquisiteFire2StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteFire2StaffInt", 0);
        GameManager.instance.ExquisiteFire1StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteFire1StaffInt", 0);
        GameManager.instance.ExquisiteIce2StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteIce2StaffInt", 0);
        GameManager.instance.ExquisiteIce1StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteIce1StaffInt", 0);
        GameManager.instance.ExquisiteNecro2StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteNecro2StaffInt", 0);
        GameManager.instance.ExquisiteNecro1StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteNecro1StaffInt", 0);
        GameManager.instance.ExquisiteHealing2StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteHealing2StaffInt", 0);
        GameManager.instance.ExquisiteHealing1StaffInt = PlayerPrefs.GetInt("Slot1ExquisiteHealing1StaffInt", 0);
        // Every rare weapon entry defaults to 0 and uses the same name list as the exquisite tier,
        // with the Rare prefix.
        GameManager.instance.RareElvenSwordInt = PlayerPrefs.GetInt("Slot1RareElvenSwordInt", 0);
        GameManager.instance.RareSteelOrcSwordInt = PlayerPrefs.GetInt("Slot1RareSteelOrcSwordInt", 0);
        GameManager.instance.RareSteelSwordInt = PlayerPrefs.GetInt("Slot1RareSteelSwordInt", 0);
        GameManager.instance.RareGoblinSwordInt = PlayerPrefs.GetInt("Slot1RareGoblinSwordInt", 0);
        GameManager.instance.RareIronOrcSwordInt = PlayerPrefs.GetInt("Slot1RareIronOrcSwordInt", 0);
        GameManager.instance.RareIronSwordInt = PlayerPrefs.GetInt("Slot1RareIronSwordInt", 0);
        GameManager.instance.RareDaggerInt = PlayerPrefs.GetInt("Slot1RareDaggerInt", 0);
        GameManager.instance.RareOrcAxeInt = PlayerPrefs.GetInt("Slot1RareOrcAxeInt", 0);
        GameManager.instance.RareSteelBattleAxeInt = PlayerPrefs.GetInt("Slot1RareSteelBattleAxeInt", 0);
        GameManager.instance.RareSteelAxeInt = PlayerPrefs.GetInt("Slot1RareSteelAxeInt", 0);
        GameManager.instance.RareCleaverInt = PlayerPrefs.GetInt("Slot1RareCleaverInt", 0);
        GameManager.instance.RareIronBattleAxeInt = PlayerPrefs.GetInt("Slot1RareIronBattleAxeInt", 0);
        GameManager.instance.RareIronAxeInt = PlayerPrefs.GetInt("Slot1RareIronAxeInt", 0);
        GameManager.instance.RareHammerInt = PlayerPrefs.GetInt("Slot1RareHammerInt", 0);
        GameManager.instance.RareMaceInt = PlayerPrefs.GetInt("Slot1RareMaceInt", 0);
        GameManager.instance.RareReinforcedClubInt = PlayerPrefs.GetInt("Slot1RareReinforcedClubInt", 0);
        GameManager.instance.RareClubInt = PlayerPrefs.GetInt("Slot1RareClubInt", 0);
        GameManager.instance.RareCrossbowInt = PlayerPrefs.GetInt("Slot1RareCrossbowInt", 0);
        GameManager.instance.RareElvenBowInt = PlayerPrefs.GetInt("Slot1RareElvenBowInt", 0);
        GameManager.instance.RareBow2Int = PlayerPrefs.GetInt("Slot1RareBow2Int", 0);
        GameManager.instance.RareBow1Int = PlayerPrefs.GetInt("Slot1RareBow1Int", 0);
        GameManager.instance.RareFire2StaffInt = PlayerPrefs.GetInt("Slot1RareFire2StaffInt", 0);
        GameManager.instance.RareFire1StaffInt = PlayerPrefs.GetInt("Slot1RareFire1StaffInt", 0);
        GameManager.instance.RareIce2StaffInt = PlayerPrefs.GetInt("Slot1RareIce2StaffInt", 0);
        GameManager.instance.RareIce1StaffInt = PlayerPrefs.GetInt("Slot1RareIce1StaffInt", 0);
        GameManager.instance.RareNecro2StaffInt = PlayerPrefs.GetInt("Slot1RareNecro2StaffInt", 0);
        GameManager.instance.RareNecro1StaffInt = PlayerPrefs.GetInt("Slot1RareNecro1StaffInt", 0);
        GameManager.instance.RareHealing2StaffInt = PlayerPrefs.GetInt("Slot1RareHealing2StaffInt", 0);
        GameManager.instance.RareHealing1StaffInt = PlayerPrefs.GetInt("Slot1RareHealing1StaffInt", 0);
        // Every proper weapon entry defaults to 0 and uses the same name list again, with the
        // Proper prefix.
        GameManager.instance.ProperElvenSwordInt = PlayerPrefs.GetInt("Slot1ProperElvenSwordInt", 0);
        GameManager.instance.ProperSteelOrcSwordInt = PlayerPrefs.GetInt("Slot1ProperSteelOrcSwordInt", 0);
        GameManager.instance.ProperSteelSwordInt = PlayerPrefs.GetInt("Slot1ProperSteelSwordInt", 0);
        GameManager.instance.ProperGoblinSwordInt = PlayerPrefs.GetInt("Slot1ProperGoblinSwordInt", 0);
        GameManager.instance.ProperIronOrcSwordInt = PlayerPrefs.GetInt("Slot1ProperIronOrcSwordInt", 0);
        GameManager.instance.ProperIronSwordInt = PlayerPrefs.GetInt("Slot1ProperIronSwordInt", 0);
        GameManager.instance.ProperDaggerInt = PlayerPrefs.GetInt("Slot1ProperDaggerInt", 0);
        GameManager.instance.ProperOrcAxeInt = PlayerPrefs.GetInt("Slot1ProperOrcAxeInt", 0);
        GameManager.instance.ProperSteelBattleAxeInt = PlayerPrefs.GetInt("Slot1ProperSteelBattleAxeInt", 0);
        GameManager.instance.ProperSteelAxeInt = PlayerPrefs.GetInt("Slot1ProperSteelAxeInt", 0);
        GameManager.instance.ProperCleaverInt = PlayerPrefs.GetInt("Slot1ProperCleaverInt", 0);
        GameManager.instance.ProperIronBattleAxeInt = PlayerPrefs.GetInt("Slot1ProperIronBattleAxeInt", 0);
        GameManager.instance.ProperIronAxeInt = PlayerPrefs.GetInt("Slot1ProperIronAxeInt", 0);
        GameManager.instance.ProperHammerInt = PlayerPrefs.GetInt("Slot1ProperHammerInt", 0);
        GameManager.instance.ProperMaceInt = PlayerPrefs.GetInt("Slot1ProperMaceInt", 0);
        GameManager.instance.ProperReinforcedClubInt = PlayerPrefs.GetInt("Slot1ProperReinforcedClubInt", 0);
        GameManager.instance.ProperClubInt = PlayerPrefs.GetInt("Slot1ProperClubInt", 0);
        GameManager.instance.ProperCrossbowInt = PlayerPrefs.GetInt("Slot1ProperCrossbowInt", 0);
        GameManager.instance.ProperElvenBowInt = PlayerPrefs.GetInt("Slot1ProperElvenBowInt", 0);
        GameManager.instance.ProperBow2Int = PlayerPrefs.GetInt("Slot1ProperBow2Int", 0);
        GameManager.instance.ProperBow1Int = PlayerPrefs.GetInt("Slot1ProperBow1Int", 0);
        GameManager.instance.ProperFire2StaffInt = PlayerPrefs.GetInt("Slot1ProperFire2StaffInt", 0);
        GameManager.instance.ProperFire1StaffInt = PlayerPrefs.GetInt("Slot1ProperFire1StaffInt", 0);
        GameManager.instance.ProperIce2StaffInt = PlayerPrefs.GetInt("Slot1ProperIce2StaffInt", 0);
        GameManager.instance.ProperIce1StaffInt = PlayerPrefs.GetInt("Slot1ProperIce1StaffInt", 0);
        GameManager.instance.ProperNecro2StaffInt = PlayerPrefs.GetInt("Slot1ProperNecro2StaffInt", 0);
        GameManager.instance.ProperNecro1StaffInt = PlayerPrefs.GetInt("Slot1ProperNecro1StaffInt", 0);
        GameManager.instance.ProperHealing2StaffInt = PlayerPrefs.GetInt("Slot1ProperHealing2StaffInt", 0);
        GameManager.instance.ProperHealing1StaffInt = PlayerPrefs.GetInt("Slot1ProperHealing1StaffInt", 0);
        // In the common tier, five entries default to 1: CommonDaggerInt, CommonClubInt,
        // CommonBow1Int, CommonFire1StaffInt and CommonHealing1StaffInt. All the other weapon
        // entries default to 0, so on a never-saved slot the common weapon entries sum to 5.
        GameManager.instance.CommonElvenSwordInt = PlayerPrefs.GetInt("Slot1CommonElvenSwordInt", 0);
        GameManager.instance.CommonSteelOrcSwordInt = PlayerPrefs.GetInt("Slot1CommonSteelOrcSwordInt", 0);
        GameManager.instance.CommonSteelSwordInt = PlayerPrefs.GetInt("Slot1CommonSteelSwordInt", 0);
        GameManager.instance.CommonGoblinSwordInt = PlayerPrefs.GetInt("Slot1CommonGoblinSwordInt", 0);
        GameManager.instance.CommonIronOrcSwordInt = PlayerPrefs.GetInt("Slot1CommonIronOrcSwordInt", 0);
        GameManager.instance.CommonIronSwordInt = PlayerPrefs.GetInt("Slot1CommonIronSwordInt", 0);
        // This is the first of the five common-tier entries whose default is 1 rather than 0.
        GameManager.instance.CommonDaggerInt = PlayerPrefs.GetInt("Slot1CommonDaggerInt", 1);
        GameManager.instance.CommonOrcAxeInt = PlayerPrefs.GetInt("Slot1CommonOrcAxeInt", 0);
        GameManager.instance.CommonSteelBattleAxeInt = PlayerPrefs.GetInt("Slot1CommonSteelBattleAxeInt", 0);
        GameManager.instance.CommonSteelAxeInt = PlayerPrefs.GetInt("Slot1CommonSteelAxeInt", 0);
        GameManager.instance.CommonCleaverInt = PlayerPrefs.GetInt("Slot1CommonCleaverInt", 0);
        GameManager.instance.CommonIronBattleAxeInt = PlayerPrefs.GetInt("Slot1CommonIronBattleAxeInt", 0);
        GameManager.instance.CommonIronAxeInt = PlayerPrefs.GetInt("Slot1CommonIronAxeInt", 0);
        GameManager.instance.CommonHammerInt = PlayerPrefs.GetInt("Slot1CommonHammerInt", 0);
        GameManager.instance.CommonMaceInt = PlayerPrefs.GetInt("Slot1CommonMaceInt", 0);
        GameManager.instance.CommonReinforcedClubInt = PlayerPrefs.GetInt("Slot1CommonReinforcedClubInt", 0);
        GameManager.instance.CommonClubInt = PlayerPrefs.GetInt("Slot1CommonClubInt", 1);
        GameManager.instance.CommonCrossbowInt = PlayerPrefs.GetInt("Slot1CommonCrossbowInt", 0);
        GameManager.instance.CommonElvenBowInt = PlayerPrefs.GetInt("Slot1CommonElvenBowInt", 0);
        GameManager.instance.CommonBow2Int = PlayerPrefs.GetInt("Slot1CommonBow2Int", 0);
        GameManager.instance.CommonBow1Int = PlayerPrefs.GetInt("Slot1CommonBow1Int", 1);
        GameManager.instance.CommonFire2StaffInt = PlayerPrefs.GetInt("Slot1CommonFire2StaffInt", 0);
        GameManager.instance.CommonFire1StaffInt = PlayerPrefs.GetInt("Slot1CommonFire1StaffInt", 1);
        GameManager.instance.CommonIce2StaffInt = PlayerPrefs.GetInt("Slot1CommonIce2StaffInt", 0);
        GameManager.instance.CommonIce1StaffInt = PlayerPrefs.GetInt("Slot1CommonIce1StaffInt", 0);
        GameManager.instance.CommonNecro2StaffInt = PlayerPrefs.GetInt("Slot1CommonNecro2StaffInt", 0);
        GameManager.instance.CommonNecro1StaffInt = PlayerPrefs.GetInt("Slot1CommonNecro1StaffInt", 0);
        GameManager.instance.CommonHealing2StaffInt = PlayerPrefs.GetInt("Slot1CommonHealing2StaffInt", 0);
        // This is the last read from PlayerPrefs. From here on, every GameManager field this
        // method touches holds either the slot's saved value or its default.
        GameManager.instance.CommonHealing1StaffInt = PlayerPrefs.GetInt("Slot1CommonHealing1StaffInt", 1);

        // The script is enabled only after all reads. Setting enabled to true on a component of an
        // active GameObject makes Unity call its OnEnable right away, and Start runs before its
        // first Update if it has not run yet. If this line were moved earlier, those callbacks
        // could read GameManager values from before the load. If the script is already enabled,
        // this assignment does not call OnEnable again.
        playerScript.enabled = true;





    }


}
