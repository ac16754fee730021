/*
 * Loads save slot 2 from Unity's PlayerPrefs into the shared GameManager.instance: four party
 * members, three mercenaries, quest and mode flags, the last position, stone counters and a table
 * of per-item inventory counts. LoadSlot2 first calls playerScript.FirstStart when the slot has no
 * stored level for player one. It then marks slot 2 as current and copies every stored value
 * across, using a fixed default for any key that is absent. Integer flags become booleans by
 * comparing them with 1. playerScript is enabled only at the very end, after every GameManager
 * field has been written.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Works only by side effects: it overwrites GameManager fields with the values stored under
    /// "Slot2"-prefixed keys and returns nothing. Each PlayerPrefs getter returns its second
    /// argument when the key is absent. A slot that was never saved therefore loads a full starting
    /// state built from those literals, and a slot missing only some keys mixes stored values with
    /// defaults. Both GameManager.instance and playerScript must refer to live objects before this
    /// runs. Otherwise a member access on them throws, and fields already assigned stay assigned.
    /// </summary>
    public void LoadSlot2()
    {
        // The player-one level key serves as the marker for whether slot 2 has ever been saved.
        // Only this one key is checked, so a slot that has this key but lacks others skips
        // FirstStart and silently takes defaults for the rest.
        if (!PlayerPrefs.HasKey("Slot2playerOneLevel")) {
            // Runs before currentSlot is set on the next line, so anything FirstStart reads from
            // GameManager.instance.currentSlot sees the value left from before this call. Whether
            // or not it runs, every field below is still assigned from the Slot2 keys or their
            // defaults.
            playerScript.FirstStart();
        }
        // Set before any value is read, so later code can tell which slot the loaded state came
        // from. Nothing here checks that GameManager.instance exists. If it is null, this line
        // throws and no field is loaded.
        GameManager.instance.currentSlot = 2;
        // The defaults give a fresh slot only player one active: player one defaults to 1 and
        // players two to four default to 0. These raw ints are converted to booleans below.
        int P1IsActiveForever = PlayerPrefs.GetInt("Slot2P1ActiveForever", 1);
        int P2IsActiveForever = PlayerPrefs.GetInt("Slot2P2ActiveForever", 0);
        int P3IsActiveForever = PlayerPrefs.GetInt("Slot2P3ActiveForever", 0);
        int P4IsActiveForever = PlayerPrefs.GetInt("Slot2P4ActiveForever", 0);
        // Only the exact value 1 counts as true. A stored 1 gives true, while a stored 0, 2 or -1
        // all give false. With no key at all, player one reads the default 1 and becomes true, and
        // players two to four read 0 and become false.
        if (P1IsActiveForever == 1)
        {
            GameManager.instance.P1ActiveForever = true;
        }
        else
        {
            GameManager.instance.P1ActiveForever = false;
        }
        // Same conversion as player one, but the default is 0, so a missing key leaves player two
        // inactive.
        if (P2IsActiveForever == 1)
        {
            GameManager.instance.P2ActiveForever = true;
        }
        else
        {
            GameManager.instance.P2ActiveForever = false;
        }
        // Same rule for player three: true only on a stored 1, false for a missing key or any
        // other number.
        if (P3IsActiveForever == 1)
        {
            GameManager.instance.P3ActiveForever = true;
        }
        else
        {
            GameManager.instance.P3ActiveForever = false;
        }
        // Same rule for player four, the last of the four party flags read from this slot.
        if (P4IsActiveForever == 1)
        {
            GameManager.instance.P4ActiveForever = true;
        }
        else
        {
            GameManager.instance.P4ActiveForever = false;
        }

        // Mercenary flags all default to 0, so a slot without these keys starts with no mercenary
        // active. They are converted with the same equals-1 test used for the party flags.
        int merc1IsActive = PlayerPrefs.GetInt("Slot2merc1Active", 0);
        int merc2IsActive = PlayerPrefs.GetInt("Slot2merc2Active", 0);
        int merc3IsActive = PlayerPrefs.GetInt("Slot2merc3Active", 0);
        // Stored 1 gives true; any other number, including a missing key read as 0, gives false.
        if (merc1IsActive == 1)
        {
            GameManager.instance.merc1Active = true;
        }
        else
        {
            GameManager.instance.merc1Active = false;
        }
        // Second mercenary follows the same rule, independent of the first; any combination of the
        // three flags can load.
        if (merc2IsActive == 1)
        {
            GameManager.instance.merc2Active = true;
        }
        else
        {
            GameManager.instance.merc2Active = false;
        }
        // Third mercenary, same rule. Nothing here limits how many mercenaries may be active
        // together.
        if (merc3IsActive == 1)
        {
            GameManager.instance.merc3Active = true;
        }
        else
        {
            GameManager.instance.merc3Active = false;
        }

        // A missing key reads as 0, so a fresh slot loads with the quest flag false.
        int QuestFinished = PlayerPrefs.GetInt("Slot2questFinished", 0);
        // Again only an exact 1 sets the flag; other stored numbers are treated as not finished.
        if (QuestFinished == 1)
        {
            GameManager.instance.questFinished = true;
        }
        else
        {
            GameManager.instance.questFinished = false;
        }

        // Defaults to 0, so apocalypseMode stays off unless the slot stored exactly 1.
        int ApocalypseMode = PlayerPrefs.GetInt("Slot2apocalypseMode", 0);
        if (ApocalypseMode == 1)
        {
            GameManager.instance.apocalypseMode = true;
        }
        else
        {
            GameManager.instance.apocalypseMode = false;
        }
        // Only the x and y parts are written. Any other part of lastPlayerPosition keeps whatever
        // GameManager already held. With neither key stored, the position loads as x 4 and y 44.
        GameManager.instance.lastPlayerPosition.x = PlayerPrefs.GetFloat("Slot2lastPlayerPositionX", 4f);
        GameManager.instance.lastPlayerPosition.y = PlayerPrefs.GetFloat("Slot2lastPlayerPositionY", 44f);
        // The four stone counters are plain ints copied as stored, defaulting to 0. They are not
        // converted to booleans, so values above 1 load unchanged.
        GameManager.instance.MStoneFound = PlayerPrefs.GetInt("Slot2MStoneFound", 0);
        GameManager.instance.XStoneFound = PlayerPrefs.GetInt("Slot2XStoneFound", 0);
        GameManager.instance.FStoneFound = PlayerPrefs.GetInt("Slot2FStoneFound", 0);
        GameManager.instance.TStoneFound = PlayerPrefs.GetInt("Slot2TStoneFound", 0);
        // Integer and defaults to 1. It is read independently of the equipped weapon's power
        // further down, so the two values are not reconciled here.
        GameManager.instance.weaponDamage = PlayerPrefs.GetInt("Slot2weaponDamage", 1);
        // Current and maximum action points are stored under separate keys and are not clamped
        // against each other. A saved current of 3 with a max of 2 loads as 3 and 2. A fresh slot
        // gives 2 of 2 for each player.
        GameManager.instance.actionPoints = PlayerPrefs.GetInt("Slot2actionPoints", 2);
        GameManager.instance.maxActionPoints = PlayerPrefs.GetInt("Slot2maxActionPoints", 2);
        // Player one's keys have no suffix, while players two to four use the P2, P3 and P4
        // suffixes; each key is read exactly as written.
        GameManager.instance.actionPointsP2 = PlayerPrefs.GetInt("Slot2actionPointsP2", 2);
        GameManager.instance.maxActionPointsP2 = PlayerPrefs.GetInt("Slot2maxActionPointsP2", 2);
        GameManager.instance.actionPointsP3 = PlayerPrefs.GetInt("Slot2actionPointsP3", 2);
        GameManager.instance.maxActionPointsP3 = PlayerPrefs.GetInt("Slot2maxActionPointsP3", 2);
        GameManager.instance.actionPointsP4 = PlayerPrefs.GetInt("Slot2actionPointsP4", 2);
        GameManager.instance.maxActionPointsP4 = PlayerPrefs.GetInt("Slot2maxActionPointsP4", 2);
        // Gold is a float, not an int, so fractional amounts survive the round trip; a missing key
        // gives 0.
        GameManager.instance.playerGold = PlayerPrefs.GetFloat("Slot2playerGold", 0f);
        // The default is the literal text "nil", not a null reference. Code comparing currentQuest
        // against null will not see a missing quest that way.
        GameManager.instance.currentQuest = PlayerPrefs.GetString("Slot2currentQuest", "nil");
        // questCount and questCountMax are independent ints. A fresh slot gives 0 with a max of
        // 100, and no bound check is made here.
        GameManager.instance.questCount = PlayerPrefs.GetInt("Slot2questCount", 0);
        GameManager.instance.questCountMax = PlayerPrefs.GetInt("Slot2questCountMax", 100);
        // Levels and XP are floats. A fresh character loads at level 1 with 0 XP out of an XPMax
        // of 50, and the same three defaults repeat for players two, three and four.
        GameManager.instance.playerOneLevel = PlayerPrefs.GetFloat("Slot2playerOneLevel", 1f);
        GameManager.instance.playerOneXP = PlayerPrefs.GetFloat("Slot2playerOneXP", 0f);
        GameManager.instance.playerOneXPMax = PlayerPrefs.GetFloat("Slot2playerOneXPMax", 50f);
        // Player two's progression keys follow the same pattern and defaults as player one's.
        GameManager.instance.playerTwoLevel = PlayerPrefs.GetFloat("Slot2playerTwoLevel", 1f);
        GameManager.instance.playerTwoXP = PlayerPrefs.GetFloat("Slot2playerTwoXP", 0f);
        GameManager.instance.playerTwoXPMax = PlayerPrefs.GetFloat("Slot2playerTwoXPMax", 50f);
        // Player three's progression, same defaults of level 1, XP 0, XPMax 50.
        GameManager.instance.playerThreeLevel = PlayerPrefs.GetFloat("Slot2playerThreeLevel", 1f);
        GameManager.instance.playerThreeXP = PlayerPrefs.GetFloat("Slot2playerThreeXP", 0f);
        GameManager.instance.playerThreeXPMax = PlayerPrefs.GetFloat("Slot2playerThreeXPMax", 50f);
        // Player four's progression, same defaults; all twelve values are read regardless of which
        // players are active.
        GameManager.instance.playerFourLevel = PlayerPrefs.GetFloat("Slot2playerFourLevel", 1f);
        GameManager.instance.playerFourXP = PlayerPrefs.GetFloat("Slot2playerFourXP", 0f);
        GameManager.instance.playerFourXPMax = PlayerPrefs.GetFloat("Slot2playerFourXPMax", 50f);
        // Player one's hit point keys are named without "One" (playerHitPoints,
        // maxPlayerHitPoints), unlike the other three players. Keys are matched exactly, including
        // case, so renaming one here without the saving side would load the default 30.
        GameManager.instance.playerHitPoints = PlayerPrefs.GetFloat("Slot2playerHitPoints", 30f);
        GameManager.instance.maxPlayerHitPoints = PlayerPrefs.GetFloat("Slot2maxPlayerHitPoints", 30f);
        // Equipment is held as item name strings alongside float power values. A fresh player one
        // gets the weapon string "CommonIronSword" of type "Sword" with power 1.
        GameManager.instance.playerOneWeapon = PlayerPrefs.GetString("Slot2playerOneWeapon", "CommonIronSword");
        GameManager.instance.playerOneWeaponType = PlayerPrefs.GetString("Slot2playerOneWeaponType", "Sword");
        GameManager.instance.playerOneWeaponPower = PlayerPrefs.GetFloat("Slot2playerOneWeaponPower", 1f);
        // Armor name and power are separate keys, so a loaded name and power can disagree if only
        // one was stored; a fresh slot gives "commonTunic" with power 1.
        GameManager.instance.playerOneArmor = PlayerPrefs.GetString("Slot2playerOneArmor", "commonTunic");
        GameManager.instance.playerOneArmorPower = PlayerPrefs.GetFloat("Slot2playerOneArmorPower", 1f);
        // "None" is a literal name string meaning no shield, paired with power 0; it is not null
        // or empty.
        GameManager.instance.playerOneShield = PlayerPrefs.GetString("Slot2playerOneShield", "None");
        GameManager.instance.playerOneShieldPower = PlayerPrefs.GetFloat("Slot2playerOneShieldPower", 0f);
        // Skill points start at 0. Melee, ranged and magic levels start at 1 and are stored as
        // floats.
        GameManager.instance.playerOneSkillPoints = PlayerPrefs.GetFloat("Slot2playerOneSkillPoints", 0f);
        GameManager.instance.playerOneMeleeLevel = PlayerPrefs.GetFloat("Slot2playerOneMeleeLevel", 1f);
        GameManager.instance.playerOneRangedLevel = PlayerPrefs.GetFloat("Slot2playerOneRangedLevel", 1f);
        GameManager.instance.playerOneMagicLevel = PlayerPrefs.GetFloat("Slot2playerOneMagicLevel", 1f);
        // Only player one has a loot level read here; players two to four load melee, ranged and
        // magic but no loot key.
        GameManager.instance.playerOneLootLevel = PlayerPrefs.GetFloat("Slot2playerOneLootLevel", 1f);
        // Player two's block repeats player one's fields and defaults, except that its hit point
        // keys include "Two" and it has no loot level.
        GameManager.instance.playerTwoHitPoints = PlayerPrefs.GetFloat("Slot2playerTwoHitPoints", 30f);
        GameManager.instance.maxPlayerTwoHitPoints = PlayerPrefs.GetFloat("Slot2maxPlayerTwoHitPoints", 30f);
        GameManager.instance.playerTwoWeapon = PlayerPrefs.GetString("Slot2playerTwoWeapon", "CommonIronSword");
        GameManager.instance.playerTwoWeaponType = PlayerPrefs.GetString("Slot2playerTwoWeaponType", "Sword");
        GameManager.instance.playerTwoWeaponPower = PlayerPrefs.GetFloat("Slot2playerTwoWeaponPower", 1f);
        GameManager.instance.playerTwoArmor = PlayerPrefs.GetString("Slot2playerTwoArmor", "commonTunic");
        GameManager.instance.playerTwoArmorPower = PlayerPrefs.GetFloat("Slot2playerTwoArmorPower", 1f);
        GameManager.instance.playerTwoShield = PlayerPrefs.GetString("Slot2playerTwoShield", "None");
        GameManager.instance.playerTwoShieldPower = PlayerPrefs.GetFloat("Slot2playerTwoShieldPower", 0f);
        GameManager.instance.playerTwoSkillPoints = PlayerPrefs.GetFloat("Slot2playerTwoSkillPoints", 0f);
        GameManager.instance.playerTwoMeleeLevel = PlayerPrefs.GetFloat("Slot2playerTwoMeleeLevel", 1f);
        GameManager.instance.playerTwoRangedLevel = PlayerPrefs.GetFloat("Slot2playerTwoRangedLevel", 1f);
        GameManager.instance.playerTwoMagicLevel = PlayerPrefs.GetFloat("Slot2playerTwoMagicLevel", 1f);
        // Player three, same layout and defaults as player two: 30 of 30 hit points, starting
        // sword, tunic and no shield.
        GameManager.instance.playerThreeHitPoints = PlayerPrefs.GetFloat("Slot2playerThreeHitPoints", 30f);
        GameManager.instance.maxPlayerThreeHitPoints = PlayerPrefs.GetFloat("Slot2maxPlayerThreeHitPoints", 30f);
        GameManager.instance.playerThreeWeapon = PlayerPrefs.GetString("Slot2playerThreeWeapon", "CommonIronSword");
        GameManager.instance.playerThreeWeaponType = PlayerPrefs.GetString("Slot2playerThreeWeaponType", "Sword");
        GameManager.instance.playerThreeWeaponPower = PlayerPrefs.GetFloat("Slot2playerThreeWeaponPower", 1f);
        GameManager.instance.playerThreeArmor = PlayerPrefs.GetString("Slot2playerThreeArmor", "commonTunic");
        GameManager.instance.playerThreeArmorPower = PlayerPrefs.GetFloat("Slot2playerThreeArmorPower", 1f);
        GameManager.instance.playerThreeShield = PlayerPrefs.GetString("Slot2playerThreeShield", "None");
        GameManager.instance.playerThreeShieldPower = PlayerPrefs.GetFloat("Slot2playerThreeShieldPower", 0f);
        GameManager.instance.playerThreeSkillPoints = PlayerPrefs.GetFloat("Slot2playerThreeSkillPoints", 0f);
        GameManager.instance.playerThreeMeleeLevel = PlayerPrefs.GetFloat("Slot2playerThreeMeleeLevel", 1f);
        GameManager.instance.playerThreeRangedLevel = PlayerPrefs.GetFloat("Slot2playerThreeRangedLevel", 1f);
        GameManager.instance.playerThreeMagicLevel = PlayerPrefs.GetFloat("Slot2playerThreeMagicLevel", 1f);
        // Player four, same layout again; this is the last per-player block before the shared
        // inventory counts.
        GameManager.instance.playerFourHitPoints = PlayerPrefs.GetFloat("Slot2playerFourHitPoints", 30f);
        GameManager.instance.maxPlayerFourHitPoints = PlayerPrefs.GetFloat("Slot2maxPlayerFourHitPoints", 30f);
        GameManager.instance.playerFourWeapon = PlayerPrefs.GetString("Slot2playerFourWeapon", "CommonIronSword");
        GameManager.instance.playerFourWeaponType = PlayerPrefs.GetString("Slot2playerFourWeaponType", "Sword");
        GameManager.instance.playerFourWeaponPower = PlayerPrefs.GetFloat("Slot2playerFourWeaponPower", 1f);
        GameManager.instance.playerFourArmor = PlayerPrefs.GetString("Slot2playerFourArmor", "commonTunic");
        GameManager.instance.playerFourArmorPower = PlayerPrefs.GetFloat("Slot2playerFourArmorPower", 1f);
        GameManager.instance.playerFourShield = PlayerPrefs.GetString("Slot2playerFourShield", "None");
        GameManager.instance.playerFourShieldPower = PlayerPrefs.GetFloat("Slot2playerFourShieldPower", 0f);
        GameManager.instance.playerFourSkillPoints = PlayerPrefs.GetFloat("Slot2playerFourSkillPoints", 0f);
        GameManager.instance.playerFourMeleeLevel = PlayerPrefs.GetFloat("Slot2playerFourMeleeLevel", 1f);
        GameManager.instance.playerFourRangedLevel = PlayerPrefs.GetFloat("Slot2playerFourRangedLevel", 1f);
        GameManager.instance.playerFourMagicLevel = PlayerPrefs.GetFloat("Slot2playerFourMagicLevel", 1f);
        // Inventory is one int counter per item variant and quality tier, shared by the whole
        // party rather than stored per player. Each counter is copied as stored with no upper
        // bound check.
        GameManager.instance.LegendaryShieldInt = PlayerPrefs.GetInt("Slot2LegendaryShieldInt", 0);
        GameManager.instance.ExquisiteSteelShieldInt = PlayerPrefs.GetInt("Slot2ExquisiteSteelShieldInt", 0);
        GameManager.instance.ExquisiteIronShieldInt = PlayerPrefs.GetInt("Slot2ExquisiteIronShieldInt", 0);
        GameManager.instance.ExquisiteReinforcedShieldInt = PlayerPrefs.GetInt("Slot2ExquisiteReinforcedShieldInt", 0);
        GameManager.instance.ExquisiteWoodenShieldInt = PlayerPrefs.GetInt("Slot2ExquisiteWoodenShieldInt", 0);
        GameManager.instance.RareSteelShieldInt = PlayerPrefs.GetInt("Slot2RareSteelShieldInt", 0);
        GameManager.instance.RareIronShieldInt = PlayerPrefs.GetInt("Slot2RareIronShieldInt", 0);
        GameManager.instance.RareReinforcedShieldInt = PlayerPrefs.GetInt("Slot2RareReinforcedShieldInt", 0);
        GameManager.instance.RareWoodenShieldInt = PlayerPrefs.GetInt("Slot2RareWoodenShieldInt", 0);
        GameManager.instance.ProperSteelShieldInt = PlayerPrefs.GetInt("Slot2ProperSteelShieldInt", 0);
        GameManager.instance.ProperIronShieldInt = PlayerPrefs.GetInt("Slot2ProperIronShieldInt", 0);
        GameManager.instance.ProperReinforcedShieldInt = PlayerPrefs.GetInt("Slot2ProperReinforcedShieldInt", 0);
        GameManager.instance.ProperWoodenShieldInt = PlayerPrefs.GetInt("Slot2ProperWoodenShieldInt", 0);
        GameManager.instance.CommonSteelShieldInt = PlayerPrefs.GetInt("Slot2CommonSteelShieldInt", 0);
        GameManager.instance.CommonIronShieldInt = PlayerPrefs.GetInt("Slot2CommonIronShieldInt", 0);
        GameManager.instance.CommonReinforcedShieldInt = PlayerPrefs.GetInt("Slot2CommonReinforcedShieldInt", 0);
        // The only shield counter that defaults to 1, so a slot with no shield keys starts owning
        // one common wooden shield.
        GameManager.instance.CommonWoodenShieldInt = PlayerPrefs.GetInt("Slot2CommonWoodenShieldInt", 1);
        // Armor counters begin at the legendary tier and go down through exquisite, rare and
        // proper to common. A missing key reads 0 for each, with one exception further down.
        GameManager.instance.legendaryArmorInt = PlayerPrefs.GetInt("Slot2legendaryArmorInt", 0);
        GameManager.instance.legendaryAssasinsTunicInt = PlayerPrefs.GetInt("Slot2legendaryAssasinsTunicInt", 0);
        GameManager.instance.legendaryFireRobeInt = PlayerPrefs.GetInt("Slot2legendaryFireRobeInt", 0);
        GameManager.instance.legendaryIceRobeInt = PlayerPrefs.GetInt("Slot2legendaryIceRobeInt", 0);
        GameManager.instance.legendaryMageRobeInt = PlayerPrefs.GetInt("Slot2legendaryMageRobeInt", 0);
        // Exquisite tier armor counters, each read under its own key and defaulting to 0.
        GameManager.instance.exquisiteGoldArmorInt = PlayerPrefs.GetInt("Slot2exquisiteGoldArmorInt", 0);
        GameManager.instance.exquisiteDragonArmorInt = PlayerPrefs.GetInt("Slot2exquisiteDragonArmorInt", 0);
        GameManager.instance.exquisiteFullPlateArmorInt = PlayerPrefs.GetInt("Slot2exquisiteFullPlateArmorInt", 0);
        GameManager.instance.exquisiteHalfPlateArmorInt = PlayerPrefs.GetInt("Slot2exquisiteHalfPlateArmorInt", 0);
        GameManager.instance.exquisiteAssasinsTunicInt = PlayerPrefs.GetInt("Slot2exquisiteAssasinsTunicInt", 0);
        GameManager.instance.exquisiteTunicInt = PlayerPrefs.GetInt("Slot2exquisiteTunicInt", 0);
        GameManager.instance.exquisiteFireRobeInt = PlayerPrefs.GetInt("Slot2exquisiteFireRobeInt", 0);
        GameManager.instance.exquisiteIceRobeInt = PlayerPrefs.GetInt("Slot2exquisiteIceRobeInt", 0);
        GameManager.instance.exquisiteMageRobeInt = PlayerPrefs.GetInt("Slot2exquisiteMageRobeInt", 0);
        // Rare tier armor counters, same pattern and default of 0.
        GameManager.instance.rareGoldArmorInt = PlayerPrefs.GetInt("Slot2rareGoldArmorInt", 0);
        GameManager.instance.rareDragonArmorInt = PlayerPrefs.GetInt("Slot2rareDragonArmorInt", 0);
        GameManager.instance.rareFullPlateArmorInt = PlayerPrefs.GetInt("Slot2rareFullPlateArmorInt", 0);
        GameManager.instance.rareHalfPlateArmorInt = PlayerPrefs.GetInt("Slot2rareHalfPlateArmorInt", 0);
        GameManager.instance.rareAssasinsTunicInt = PlayerPrefs.GetInt("Slot2rareAssasinsTunicInt", 0);
        GameManager.instance.rareTunicInt = PlayerPrefs.GetInt("Slot2rareTunicInt", 0);
        GameManager.instance.rareFireRobeInt = PlayerPrefs.GetInt("Slot2rareFireRobeInt", 0);
        GameManager.instance.rareIceRobeInt = PlayerPrefs.GetInt("Slot2rareIceRobeInt", 0);
        GameManager.instance.rareMageRobeInt = PlayerPrefs.GetInt("Slot2rareMageRobeInt", 0);
        // Proper tier armor counters, same pattern and default of 0.
        GameManager.instance.properGoldArmorInt = PlayerPrefs.GetInt("Slot2properGoldArmorInt", 0);
        GameManager.instance.properDragonArmorInt = PlayerPrefs.GetInt("Slot2properDragonArmorInt", 0);
        GameManager.instance.properFullPlateArmorInt = PlayerPrefs.GetInt("Slot2properFullPlateArmorInt", 0);
        GameManager.instance.properHalfPlateArmorInt = PlayerPrefs.GetInt("Slot2properHalfPlateArmorInt", 0);
        GameManager.instance.properAssasinsTunicInt = PlayerPrefs.GetInt("Slot2properAssasinsTunicInt", 0);
        GameManager.instance.properTunicInt = PlayerPrefs.GetInt("Slot2properTunicInt", 0);
        // The proper and common tiers use FireMageRobe and IceMageRobe in their key names, while
        // the higher tiers use FireRobe and IceRobe. Each key is read exactly as written here.
        GameManager.instance.properFireMageRobeInt = PlayerPrefs.GetInt("Slot2properFireMageRobeInt", 0);
        GameManager.instance.properIceMageRobeInt = PlayerPrefs.GetInt("Slot2properIceMageRobeInt", 0);
        GameManager.instance.properMageRobeInt = PlayerPrefs.GetInt("Slot2properMageRobeInt", 0);
        GameManager.instance.commonGoldArmorInt = PlayerPrefs.GetInt("Slot2commonGoldArmorInt", 0);
        GameManager.instance.commonDragonArmorInt = PlayerPrefs.GetInt("Slot2commonDragonArmorInt", 0);
        GameManager.instance.commonFullPlateArmorInt = PlayerPrefs.GetInt("Slot2commonFullPlateArmorInt", 0);
        GameManager.instance.commonHalfPlateArmorInt = PlayerPrefs.GetInt("Slot2commonHalfPlateArmorInt", 0);
        GameManager.instance.commonAssasinsTunicInt = PlayerPrefs.GetInt("Slot2commonAssasinsTunicInt", 0);
        // The only armor counter defaulting to 1, so a fresh slot owns one common tunic. This
        // matches the "commonTunic" default armor name given to each player above.
        GameManager.instance.commonTunicInt = PlayerPrefs.GetInt("Slot2commonTunicInt", 1);
        GameManager.instance.commonFireMageRobeInt = PlayerPrefs.GetInt("Slot2commonFireMageRobeInt", 0);
        GameManager.instance.commonIceMageRobeInt = PlayerPrefs.GetInt("Slot2commonIceMageRobeInt", 0);
        GameManager.instance.commonMageRobeInt = PlayerPrefs.GetInt("Slot2commonMageRobeInt", 0);
        // Weapon counters run from the legendary tier down through exquisite, rare, proper and
        // common. The legendary tier has a shorter list of nine items.
        GameManager.instance.LegendarySwordInt = PlayerPrefs.GetInt("Slot2LegendarySwordInt", 0);
        GameManager.instance.LegendaryBattleAxeInt = PlayerPrefs.GetInt("Slot2LegendaryBattleAxeInt", 0);
        GameManager.instance.LegendaryHammerInt = PlayerPrefs.GetInt("Slot2LegendaryHammerInt", 0);
        GameManager.instance.LegendaryBowInt = PlayerPrefs.GetInt("Slot2LegendaryBowInt", 0);
        GameManager.instance.LegendaryCrossBowInt = PlayerPrefs.GetInt("Slot2LegendaryCrossBowInt", 0);
        GameManager.instance.LegendaryFireStaffInt = PlayerPrefs.GetInt("Slot2LegendaryFireStaffInt", 0);
        GameManager.instance.LegendaryIceStaffInt = PlayerPrefs.GetInt("Slot2LegendaryIceStaffInt", 0);
        GameManager.instance.LegendaryNecroStaffInt = PlayerPrefs.GetInt("Slot2LegendaryNecroStaffInt", 0);
        GameManager.instance.LegendaryHealingStaffInt = PlayerPrefs.GetInt("Slot2LegendaryHealingStaffInt", 0);
        // Exquisite tier weapons; the numbered variants such as Bow2 and Bow1 are separate items
        // with separate keys.
        GameManager.instance.ExquisiteElvenSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteElvenSwordInt", 0);
        GameManager.instance.ExquisiteSteelOrcSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteSteelOrcSwordInt", 0);
        GameManager.instance.ExquisiteSteelSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteSteelSwordInt", 0);
        GameManager.instance.ExquisiteGoblinSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteGoblinSwordInt", 0);
        GameManager.instance.ExquisiteIronOrcSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteIronOrcSwordInt", 0);
        GameManager.instance.ExquisiteIronSwordInt = PlayerPrefs.GetInt("Slot2ExquisiteIronSwordInt", 0);
        GameManager.instance.ExquisiteDaggerInt = PlayerPrefs.GetInt("Slot2ExquisiteDaggerInt", 0);
        GameManager.instance.ExquisiteOrcAxeInt = PlayerPrefs.GetInt("Slot2ExquisiteOrcAxeInt", 0);
        GameManager.instance.ExquisiteSteelBattleAxeInt = PlayerPrefs.GetInt("Slot2ExquisiteSteelBattleAxeInt", 0);
        GameManager.instance.ExquisiteSteelAxeInt = PlayerPrefs.GetInt("Slot2ExquisiteSteelAxeInt", 0);
        GameManager.instance.ExquisiteCleaverInt = PlayerPrefs.GetInt("Slot2ExquisiteCleaverInt", 0);
        GameManager.instance.ExquisiteIronBattleAxeInt = PlayerPrefs.GetInt("Slot2ExquisiteIronBattleAxeInt", 0);
        GameManager.instance.ExquisiteIronAxeInt = PlayerPrefs.GetInt("Slot2ExquisiteIronAxeInt", 0);
        GameManager.instance.ExquisiteHammerInt = PlayerPrefs.GetInt("Slot2ExquisiteHammerInt", 0);
        GameManager.instance.ExquisiteMaceInt = PlayerPrefs.GetInt("Slot2ExquisiteMaceInt", 0);
        GameManager.instance.ExquisiteReinforcedClubInt = PlayerPrefs.GetInt("Slot2ExquisiteReinforcedClubInt", 0);
        GameManager.instance.ExquisiteClubInt = PlayerPrefs.GetInt("Slot2ExquisiteClubInt", 0);
        GameManager.instance.ExquisiteCrossbowInt = PlayerPrefs.GetInt("Slot2ExquisiteCrossbowInt", 0);
        GameManager.instance.ExquisiteElvenBowInt = PlayerPrefs.GetInt("Slot2ExquisiteElvenBowInt", 0);
        GameManager.instance.ExquisiteBow2Int = PlayerPrefs.GetInt("Slot2ExquisiteBow2Int", 0);
        GameManager.instance.ExquisiteBow1Int = PlayerPrefs.GetInt("Slot2ExquisiteBow1Int", 0);
        GameManager.instance.ExquisiteFire2StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteFire2StaffInt", 0);
        GameManager.instance.ExquisiteFire1StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteFire1StaffInt", 0);
        GameManager.instance.ExquisiteIce2StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteIce2StaffInt", 0);
        GameManager.instance.ExquisiteIce1StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteIce1StaffInt", 0);
        GameManager.instance.ExquisiteNecro2StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteNecro2StaffInt", 0);
        GameManager.instance.ExquisiteNecro1StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteNecro1StaffInt", 0);
        GameManager.instance.ExquisiteHealing2StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteHealing2StaffInt", 0);
        GameManager.instance.ExquisiteHealing1StaffInt = PlayerPrefs.GetInt("Slot2ExquisiteHealing1StaffInt", 0);
        // Rare tier weapons, same item list and order as exquisite, each defaulting to 0.
        GameManager.instance.RareElvenSwordInt = PlayerPrefs.GetInt("Slot2RareElvenSwordInt", 0);
        GameManager.instance.RareSteelOrcSwordInt = PlayerPrefs.GetInt("Slot2RareSteelOrcSwordInt", 0);
        GameManager.instance.RareSteelSwordInt = PlayerPrefs.GetInt("Slot2RareSteelSwordInt", 0);
        GameManager.instance.RareGoblinSwordInt = PlayerPrefs.GetInt("Slot2RareGoblinSwordInt", 0);
        GameManager.instance.RareIronOrcSwordInt = PlayerPrefs.GetInt("Slot2RareIronOrcSwordInt", 0);
        GameManager.instance.RareIronSwordInt = PlayerPrefs.GetInt("Slot2RareIronSwordInt", 0);
        GameManager.instance.RareDaggerInt = PlayerPrefs.GetInt("Slot2RareDaggerInt", 0);
        GameManager.instance.RareOrcAxeInt = PlayerPrefs.GetInt("Slot2RareOrcAxeInt", 0);
        GameManager.instance.RareSteelBattleAxeInt = PlayerPrefs.GetInt("Slot2RareSteelBattleAxeInt", 0);
        GameManager.instance.RareSteelAxeInt = PlayerPrefs.GetInt("Slot2RareSteelAxeInt", 0);
        GameManager.instance.RareCleaverInt = PlayerPrefs.GetInt("Slot2RareCleaverInt", 0);
        GameManager.instance.RareIronBattleAxeInt = PlayerPrefs.GetInt("Slot2RareIronBattleAxeInt", 0);
        GameManager.instance.RareIronAxeInt = PlayerPrefs.GetInt("Slot2RareIronAxeInt", 0);
        GameManager.instance.RareHammerInt = PlayerPrefs.GetInt("Slot2RareHammerInt", 0);
        GameManager.instance.RareMaceInt = PlayerPrefs.GetInt("Slot2RareMaceInt", 0);
        GameManager.instance.RareReinforcedClubInt = PlayerPrefs.GetInt("Slot2RareReinforcedClubInt", 0);
        GameManager.instance.RareClubInt = PlayerPrefs.GetInt("Slot2RareClubInt", 0);
        GameManager.instance.RareCrossbowInt = PlayerPrefs.GetInt("Slot2RareCrossbowInt", 0);
        GameManager.instance.RareElvenBowInt = PlayerPrefs.GetInt("Slot2RareElvenBowInt", 0);
        GameManager.instance.RareBow2Int = PlayerPrefs.GetInt("Slot2RareBow2Int", 0);
        GameManager.instance.RareBow1Int = PlayerPrefs.GetInt("Slot2RareBow1Int", 0);
        GameManager.instance.RareFire2StaffInt = PlayerPrefs.GetInt("Slot2RareFire2StaffInt", 0);
        GameManager.instance.RareFire1StaffInt = PlayerPrefs.GetInt("Slot2RareFire1StaffInt", 0);
        GameManager.instance.RareIce2StaffInt = PlayerPrefs.GetInt("Slot2RareIce2StaffInt", 0);
        GameManager.instance.RareIce1StaffInt = PlayerPrefs.GetInt("Slot2RareIce1StaffInt", 0);
        GameManager.instance.RareNecro2StaffInt = PlayerPrefs.GetInt("Slot2RareNecro2StaffInt", 0);
        GameManager.instance.RareNecro1StaffInt = PlayerPrefs.GetInt("Slot2RareNecro1StaffInt", 0);
        GameManager.instance.RareHealing2StaffInt = PlayerPrefs.GetInt("Slot2RareHealing2StaffInt", 0);
        GameManager.instance.RareHealing1StaffInt = PlayerPrefs.GetInt("Slot2RareHealing1StaffInt", 0);
        // Proper tier weapons, same list and order, each defaulting to 0.
        GameManager.instance.ProperElvenSwordInt = PlayerPrefs.GetInt("Slot2ProperElvenSwordInt", 0);
        GameManager.instance.ProperSteelOrcSwordInt = PlayerPrefs.GetInt("Slot2ProperSteelOrcSwordInt", 0);
        GameManager.instance.ProperSteelSwordInt = PlayerPrefs.GetInt("Slot2ProperSteelSwordInt", 0);
        GameManager.instance.ProperGoblinSwordInt = PlayerPrefs.GetInt("Slot2ProperGoblinSwordInt", 0);
        GameManager.instance.ProperIronOrcSwordInt = PlayerPrefs.GetInt("Slot2ProperIronOrcSwordInt", 0);
        GameManager.instance.ProperIronSwordInt = PlayerPrefs.GetInt("Slot2ProperIronSwordInt", 0);
        GameManager.instance.ProperDaggerInt = PlayerPrefs.GetInt("Slot2ProperDaggerInt", 0);
        GameManager.instance.ProperOrcAxeInt = PlayerPrefs.GetInt("Slot2ProperOrcAxeInt", 0);
        GameManager.instance.ProperSteelBattleAxeInt = PlayerPrefs.GetInt("Slot2ProperSteelBattleAxeInt", 0);
        GameManager.instance.ProperSteelAxeInt = PlayerPrefs.GetInt("Slot2ProperSteelAxeInt", 0);
        GameManager.instance.ProperCleaverInt = PlayerPrefs.GetInt("Slot2ProperCleaverInt", 0);
        GameManager.instance.ProperIronBattleAxeInt = PlayerPrefs.GetInt("Slot2ProperIronBattleAxeInt", 0);
        GameManager.instance.ProperIronAxeInt = PlayerPrefs.GetInt("Slot2ProperIronAxeInt", 0);
        GameManager.instance.ProperHammerInt = PlayerPrefs.GetInt("Slot2ProperHammerInt", 0);
        GameManager.instance.ProperMaceInt = PlayerPrefs.GetInt("Slot2ProperMaceInt", 0);
        GameManager.instance.ProperReinforcedClubInt = PlayerPrefs.GetInt("Slot2ProperReinforcedClubInt", 0);
        GameManager.instance.ProperClubInt = PlayerPrefs.GetInt("Slot2ProperClubInt", 0);
        GameManager.instance.ProperCrossbowInt = PlayerPrefs.GetInt("Slot2ProperCrossbowInt", 0);
        GameManager.instance.ProperElvenBowInt = PlayerPrefs.GetInt("Slot2ProperElvenBowInt", 0);
        GameManager.instance.ProperBow2Int = PlayerPrefs.GetInt("Slot2ProperBow2Int", 0);
        GameManager.instance.ProperBow1Int = PlayerPrefs.GetInt("Slot2ProperBow1Int", 0);
        GameManager.instance.ProperFire2StaffInt = PlayerPrefs.GetInt("Slot2ProperFire2StaffInt", 0);
        GameManager.instance.ProperFire1StaffInt = PlayerPrefs.GetInt("Slot2ProperFire1StaffInt", 0);
        GameManager.instance.ProperIce2StaffInt = PlayerPrefs.GetInt("Slot2ProperIce2StaffInt", 0);
        GameManager.instance.ProperIce1StaffInt = PlayerPrefs.GetInt("Slot2ProperIce1StaffInt", 0);
        GameManager.instance.ProperNecro2StaffInt = PlayerPrefs.GetInt("Slot2ProperNecro2StaffInt", 0);
        GameManager.instance.ProperNecro1StaffInt = PlayerPrefs.GetInt("Slot2ProperNecro1StaffInt", 0);
        GameManager.instance.ProperHealing2StaffInt = PlayerPrefs.GetInt("Slot2ProperHealing2StaffInt", 0);
        GameManager.instance.ProperHealing1StaffInt = PlayerPrefs.GetInt("Slot2ProperHealing1StaffInt", 0);
        // Common tier weapons. Several of these default to 1, and together they form a fresh
        // slot's starting weapon stock.
        GameManager.instance.CommonElvenSwordInt = PlayerPrefs.GetInt("Slot2CommonElvenSwordInt", 0);
        GameManager.instance.CommonSteelOrcSwordInt = PlayerPrefs.GetInt("Slot2CommonSteelOrcSwordInt", 0);
        GameManager.instance.CommonSteelSwordInt = PlayerPrefs.GetInt("Slot2CommonSteelSwordInt", 0);
        GameManager.instance.CommonGoblinSwordInt = PlayerPrefs.GetInt("Slot2CommonGoblinSwordInt", 0);
        GameManager.instance.CommonIronOrcSwordInt = PlayerPrefs.GetInt("Slot2CommonIronOrcSwordInt", 0);
        GameManager.instance.CommonIronSwordInt = PlayerPrefs.GetInt("Slot2CommonIronSwordInt", 0);
        // Defaults to 1, so a fresh slot owns one common dagger.
        GameManager.instance.CommonDaggerInt = PlayerPrefs.GetInt("Slot2CommonDaggerInt", 1);
        GameManager.instance.CommonOrcAxeInt = PlayerPrefs.GetInt("Slot2CommonOrcAxeInt", 0);
        GameManager.instance.CommonSteelBattleAxeInt = PlayerPrefs.GetInt("Slot2CommonSteelBattleAxeInt", 0);
        GameManager.instance.CommonSteelAxeInt = PlayerPrefs.GetInt("Slot2CommonSteelAxeInt", 0);
        GameManager.instance.CommonCleaverInt = PlayerPrefs.GetInt("Slot2CommonCleaverInt", 0);
        GameManager.instance.CommonIronBattleAxeInt = PlayerPrefs.GetInt("Slot2CommonIronBattleAxeInt", 0);
        GameManager.instance.CommonIronAxeInt = PlayerPrefs.GetInt("Slot2CommonIronAxeInt", 0);
        GameManager.instance.CommonHammerInt = PlayerPrefs.GetInt("Slot2CommonHammerInt", 0);
        GameManager.instance.CommonMaceInt = PlayerPrefs.GetInt("Slot2CommonMaceInt", 0);
        GameManager.instance.CommonReinforcedClubInt = PlayerPrefs.GetInt("Slot2CommonReinforcedClubInt", 0);
        // Defaults to 1, so a fresh slot owns one common club.
        GameManager.instance.CommonClubInt = PlayerPrefs.GetInt("Slot2CommonClubInt", 1);
        GameManager.instance.CommonCrossbowInt = PlayerPrefs.GetInt("Slot2CommonCrossbowInt", 0);
        GameManager.instance.CommonElvenBowInt = PlayerPrefs.GetInt("Slot2CommonElvenBowInt", 0);
        GameManager.instance.CommonBow2Int = PlayerPrefs.GetInt("Slot2CommonBow2Int", 0);
        // Defaults to 1, so a fresh slot owns one common Bow1.
        GameManager.instance.CommonBow1Int = PlayerPrefs.GetInt("Slot2CommonBow1Int", 1);
        GameManager.instance.CommonFire2StaffInt = PlayerPrefs.GetInt("Slot2CommonFire2StaffInt", 0);
        // Defaults to 1, so a fresh slot owns one common Fire1 staff.
        GameManager.instance.CommonFire1StaffInt = PlayerPrefs.GetInt("Slot2CommonFire1StaffInt", 1);
        GameManager.instance.CommonIce2StaffInt = PlayerPrefs.GetInt("Slot2CommonIce2StaffInt", 0);
        GameManager.instance.CommonIce1StaffInt = PlayerPrefs.GetInt("Slot2CommonIce1StaffInt", 0);
        GameManager.instance.CommonNecro2StaffInt = PlayerPrefs.GetInt("Slot2CommonNecro2StaffInt", 0);
        GameManager.instance.CommonNecro1StaffInt = PlayerPrefs.GetInt("Slot2CommonNecro1StaffInt", 0);
        GameManager.instance.CommonHealing2StaffInt = PlayerPrefs.GetInt("Slot2CommonHealing2StaffInt", 0);
        // Last inventory read; defaults to 1, giving a fresh slot one common Healing1 staff.
        GameManager.instance.CommonHealing1StaffInt = PlayerPrefs.GetInt("Slot2CommonHealing1StaffInt", 1);
        // Enabled only after every GameManager field is set. If playerScript was disabled, Unity
        // calls its OnEnable now and starts its Update calls, so both see the loaded slot rather
        // than the values held before.
        playerScript.enabled = true;
    }
}
