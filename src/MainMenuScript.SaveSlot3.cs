/*
 * Copies the game's current progress from the shared GameManager.instance singleton into Unity's
 * PlayerPrefs store, under keys that all begin with "Slot3". SaveSlot3 reads each value at call
 * time and writes it with the setter for its kind: true/false flags become 1 or 0 through SetInt,
 * counts and item tallies go through SetInt, levels, experience, hit points, powers and gold go
 * through SetFloat, and names go through SetString. Nothing is read back or returned. Whatever
 * restores slot 3 must ask for the same key strings with the matching getters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MainMenuScript : MonoBehaviour
{

    /// <summary>
    /// Public and parameterless, so it can be called from code or bound to a Unity UI event. Each
    /// Set call replaces whatever the key held before, so saving slot 3 twice keeps only the second
    /// state. Keys without the "Slot3" prefix are never touched, so other slots are not affected.
    /// The writes are independent and no step depends on an earlier one, so they can be reordered
    /// safely. If GameManager.instance is null, the first access below throws before any key is
    /// written, and the slot keeps its previous contents.
    /// </summary>
    public void SaveSlot3()
    {
        // PlayerPrefs has no boolean setter, so each flag is stored as an int. A true flag writes
        // 1 and a false flag writes 0, and one of the two branches runs for every flag, so the key
        // always gets a value. A loader turns the value back into a flag by comparing it with 1 or
        // 0.
        if(GameManager.instance.P1ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P1ActiveForever", 1);
        }else if(!GameManager.instance.P1ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P1ActiveForever", 0);
        }

        // The same 1/0 pattern repeats for the second, third and fourth ActiveForever flags. Only
        // the digit in the key changes, such as "Slot3P2ActiveForever", and the capital P must
        // match exactly because PlayerPrefs keys are case-sensitive.
        if (GameManager.instance.P2ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P2ActiveForever", 1);
        }
        else if (!GameManager.instance.P2ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P2ActiveForever", 0);
        }

        if (GameManager.instance.P3ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P3ActiveForever", 1);
        }
        else if (!GameManager.instance.P3ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P3ActiveForever", 0);
        }

        if (GameManager.instance.P4ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P4ActiveForever", 1);
        }
        else if (!GameManager.instance.P4ActiveForever)
        {
            PlayerPrefs.SetInt("Slot3P4ActiveForever", 0);
        }

        // The three merc flags use a lower-case "merc" in their keys, unlike the capitalised P in
        // the flags above. A loader that capitalises it would get the getter's default instead of
        // the saved value.
        if (GameManager.instance.merc1Active)
        {
            PlayerPrefs.SetInt("Slot3merc1Active", 1);
        }
        else if (!GameManager.instance.merc1Active)
        {
            PlayerPrefs.SetInt("Slot3merc1Active", 0);
        }
        if (GameManager.instance.merc2Active)
        {
            PlayerPrefs.SetInt("Slot3merc2Active", 1);
        }
        else if (!GameManager.instance.merc2Active)
        {
            PlayerPrefs.SetInt("Slot3merc2Active", 0);
        }
        if (GameManager.instance.merc3Active)
        {
            PlayerPrefs.SetInt("Slot3merc3Active", 1);
        }
        else if (!GameManager.instance.merc3Active)
        {
            PlayerPrefs.SetInt("Slot3merc3Active", 0);
        }

        // The quest-finished flag is saved beside, but apart from, the quest name and counters
        // written further down. A restore has to read both groups to rebuild quest state.
        if (GameManager.instance.questFinished)
        {
            PlayerPrefs.SetInt("Slot3questFinished", 1);
        }
        else if (!GameManager.instance.questFinished)
        {
            PlayerPrefs.SetInt("Slot3questFinished", 0);
        }

        // This flag follows the same 1/0 scheme. Its key keeps the field's camel-case spelling
        // "apocalypseMode".
        if (GameManager.instance.apocalypseMode)
        {
            PlayerPrefs.SetInt("Slot3apocalypseMode", 1);
        }
        else if (!GameManager.instance.apocalypseMode)
        {
            PlayerPrefs.SetInt("Slot3apocalypseMode", 0);
        }

        // Only the x and y components of lastPlayerPosition are written, as two separate floats.
        // Any z component is not stored, so a loader rebuilding a position gets z from somewhere
        // other than this slot.
        PlayerPrefs.SetFloat("Slot3lastPlayerPositionX", GameManager.instance.lastPlayerPosition.x);
        PlayerPrefs.SetFloat("Slot3lastPlayerPositionY", GameManager.instance.lastPlayerPosition.y);
        // The four stone values go through SetInt, so they are whole numbers. A loader reading
        // them with GetFloat would not get these values back.
        PlayerPrefs.SetInt("Slot3MStoneFound", GameManager.instance.MStoneFound);
        PlayerPrefs.SetInt("Slot3XStoneFound", GameManager.instance.XStoneFound);
        PlayerPrefs.SetInt("Slot3FStoneFound", GameManager.instance.FStoneFound);
        PlayerPrefs.SetInt("Slot3TStoneFound", GameManager.instance.TStoneFound);
        // weaponDamage is a single int saved once for the whole party. The per-player weapon power
        // values below are separate float keys.
        PlayerPrefs.SetInt("Slot3weaponDamage", GameManager.instance.weaponDamage);
        // Player one's action point keys have no suffix, such as "Slot3actionPoints", while
        // players two to four add P2, P3 or P4. Each pair stores the current value next to its
        // maximum, so a restore can bring back a partly spent pool, for example 3 of 5.
        PlayerPrefs.SetInt("Slot3actionPoints", GameManager.instance.actionPoints);
        PlayerPrefs.SetInt("Slot3maxActionPoints", GameManager.instance.maxActionPoints);
        PlayerPrefs.SetInt("Slot3actionPointsP2", GameManager.instance.actionPointsP2);
        PlayerPrefs.SetInt("Slot3maxActionPointsP2", GameManager.instance.maxActionPointsP2);
        PlayerPrefs.SetInt("Slot3actionPointsP3", GameManager.instance.actionPointsP3);
        PlayerPrefs.SetInt("Slot3maxActionPointsP3", GameManager.instance.maxActionPointsP3);
        PlayerPrefs.SetInt("Slot3actionPointsP4", GameManager.instance.actionPointsP4);
        PlayerPrefs.SetInt("Slot3maxActionPointsP4", GameManager.instance.maxActionPointsP4);
        // Gold is stored as a 32-bit float whatever the field's own type is. A float holds whole
        // numbers exactly only up to 16,777,216, so 16,777,217 would read back as 16,777,216. It
        // must be read with GetFloat.
        PlayerPrefs.SetFloat("Slot3playerGold", GameManager.instance.playerGold);
        // The current quest is saved by its string value, so a loader gets back the same text, not
        // an index. If the name ever changes, older saves keep the old text.
        PlayerPrefs.SetString("Slot3currentQuest", GameManager.instance.currentQuest);
        // The quest progress counter and its maximum are saved as a pair of ints. A loader needs
        // both to show something like 2 of 5.
        PlayerPrefs.SetInt("Slot3questCount", GameManager.instance.questCount);
        PlayerPrefs.SetInt("Slot3questCountMax", GameManager.instance.questCountMax);

        // Level, XP and XP maximum are written as floats for each of the four players, in the
        // order one to four. Reading a level with GetInt instead of GetFloat would not return the
        // saved number, so the loader's getter must match.
        PlayerPrefs.SetFloat("Slot3playerOneLevel", GameManager.instance.playerOneLevel);
        PlayerPrefs.SetFloat("Slot3playerOneXP", GameManager.instance.playerOneXP);
        PlayerPrefs.SetFloat("Slot3playerOneXPMax", GameManager.instance.playerOneXPMax);
        PlayerPrefs.SetFloat("Slot3playerTwoLevel", GameManager.instance.playerTwoLevel);
        PlayerPrefs.SetFloat("Slot3playerTwoXP", GameManager.instance.playerTwoXP);
        PlayerPrefs.SetFloat("Slot3playerTwoXPMax", GameManager.instance.playerTwoXPMax);
        PlayerPrefs.SetFloat("Slot3playerThreeLevel", GameManager.instance.playerThreeLevel);
        PlayerPrefs.SetFloat("Slot3playerThreeXP", GameManager.instance.playerThreeXP);
        PlayerPrefs.SetFloat("Slot3playerThreeXPMax", GameManager.instance.playerThreeXPMax);
        PlayerPrefs.SetFloat("Slot3playerFourLevel", GameManager.instance.playerFourLevel);
        PlayerPrefs.SetFloat("Slot3playerFourXP", GameManager.instance.playerFourXP);
        PlayerPrefs.SetFloat("Slot3playerFourXPMax", GameManager.instance.playerFourXPMax);

        // Player one's hit point keys say "player" and "maxPlayer" without "One", while the other
        // players' keys include Two, Three or Four. Each spelling must be copied exactly when
        // loading.
        PlayerPrefs.SetFloat("Slot3playerHitPoints", GameManager.instance.playerHitPoints);
        PlayerPrefs.SetFloat("Slot3maxPlayerHitPoints", GameManager.instance.maxPlayerHitPoints);
        // Equipment is saved as a name string plus a float power for each slot: weapon (with a
        // separate weapon type string), armor and shield. The strings are stored as given, so a
        // loader gets the same text back.
        PlayerPrefs.SetString("Slot3playerOneWeapon", GameManager.instance.playerOneWeapon);
        PlayerPrefs.SetString("Slot3playerOneWeaponType", GameManager.instance.playerOneWeaponType);
        PlayerPrefs.SetFloat("Slot3playerOneWeaponPower", GameManager.instance.playerOneWeaponPower);
        PlayerPrefs.SetString("Slot3playerOneArmor", GameManager.instance.playerOneArmor);
        PlayerPrefs.SetFloat("Slot3playerOneArmorPower", GameManager.instance.playerOneArmorPower);
        PlayerPrefs.SetString("Slot3playerOneShield", GameManager.instance.playerOneShield);
        PlayerPrefs.SetFloat("Slot3playerOneShieldPower", GameManager.instance.playerOneShieldPower);
        // Skill points and the melee, ranged and magic levels follow the equipment, all as floats.
        PlayerPrefs.SetFloat("Slot3playerOneSkillPoints", GameManager.instance.playerOneSkillPoints);
        PlayerPrefs.SetFloat("Slot3playerOneMeleeLevel", GameManager.instance.playerOneMeleeLevel);
        PlayerPrefs.SetFloat("Slot3playerOneRangedLevel", GameManager.instance.playerOneRangedLevel);
        PlayerPrefs.SetFloat("Slot3playerOneMagicLevel", GameManager.instance.playerOneMagicLevel);
        // Player one is the only player with a loot level key. Players two to four store melee,
        // ranged and magic levels only, so a loader asking for "Slot3playerTwoLootLevel" would get
        // the getter's default.
        PlayerPrefs.SetFloat("Slot3playerOneLootLevel", GameManager.instance.playerOneLootLevel);
        // Player two's block repeats player one's layout with "playerTwo" in every key, except
        // that there is no loot level.
        PlayerPrefs.SetFloat("Slot3playerTwoHitPoints", GameManager.instance.playerTwoHitPoints);
        PlayerPrefs.SetFloat("Slot3maxPlayerTwoHitPoints", GameManager.instance.maxPlayerTwoHitPoints);
        PlayerPrefs.SetString("Slot3playerTwoWeapon", GameManager.instance.playerTwoWeapon);
        PlayerPrefs.SetString("Slot3playerTwoWeaponType", GameManager.instance.playerTwoWeaponType);
        PlayerPrefs.SetFloat("Slot3playerTwoWeaponPower", GameManager.instance.playerTwoWeaponPower);
        PlayerPrefs.SetString("Slot3playerTwoArmor", GameManager.instance.playerTwoArmor);
        PlayerPrefs.SetFloat("Slot3playerTwoArmorPower", GameManager.instance.playerTwoArmorPower);
        PlayerPrefs.SetString("Slot3playerTwoShield", GameManager.instance.playerTwoShield);
        PlayerPrefs.SetFloat("Slot3playerTwoShieldPower", GameManager.instance.playerTwoShieldPower);
        PlayerPrefs.SetFloat("Slot3playerTwoSkillPoints", GameManager.instance.playerTwoSkillPoints);
        PlayerPrefs.SetFloat("Slot3playerTwoMeleeLevel", GameManager.instance.playerTwoMeleeLevel);
        PlayerPrefs.SetFloat("Slot3playerTwoRangedLevel", GameManager.instance.playerTwoRangedLevel);
        PlayerPrefs.SetFloat("Slot3playerTwoMagicLevel", GameManager.instance.playerTwoMagicLevel);
        // Player three's block follows the same layout as player two's, with "playerThree" in each
        // key and "maxPlayerThreeHitPoints" for the maximum.
        PlayerPrefs.SetFloat("Slot3playerThreeHitPoints", GameManager.instance.playerThreeHitPoints);
        PlayerPrefs.SetFloat("Slot3maxPlayerThreeHitPoints", GameManager.instance.maxPlayerThreeHitPoints);
        PlayerPrefs.SetString("Slot3playerThreeWeapon", GameManager.instance.playerThreeWeapon);
        PlayerPrefs.SetString("Slot3playerThreeWeaponType", GameManager.instance.playerThreeWeaponType);
        PlayerPrefs.SetFloat("Slot3playerThreeWeaponPower", GameManager.instance.playerThreeWeaponPower);
        PlayerPrefs.SetString("Slot3playerThreeArmor", GameManager.instance.playerThreeArmor);
        PlayerPrefs.SetFloat("Slot3playerThreeArmorPower", GameManager.instance.playerThreeArmorPower);
        PlayerPrefs.SetString("Slot3playerThreeShield", GameManager.instance.playerThreeShield);
        PlayerPrefs.SetFloat("Slot3playerThreeShieldPower", GameManager.instance.playerThreeShieldPower);
        PlayerPrefs.SetFloat("Slot3playerThreeSkillPoints", GameManager.instance.playerThreeSkillPoints);
        PlayerPrefs.SetFloat("Slot3playerThreeMeleeLevel", GameManager.instance.playerThreeMeleeLevel);
        PlayerPrefs.SetFloat("Slot3playerThreeRangedLevel", GameManager.instance.playerThreeRangedLevel);
        PlayerPrefs.SetFloat("Slot3playerThreeMagicLevel", GameManager.instance.playerThreeMagicLevel);
        // Player four's block is the last per-player group. It ends at the magic level, like
        // players two and three.
        PlayerPrefs.SetFloat("Slot3playerFourHitPoints", GameManager.instance.playerFourHitPoints);
        PlayerPrefs.SetFloat("Slot3maxPlayerFourHitPoints", GameManager.instance.maxPlayerFourHitPoints);
        PlayerPrefs.SetString("Slot3playerFourWeapon", GameManager.instance.playerFourWeapon);
        PlayerPrefs.SetString("Slot3playerFourWeaponType", GameManager.instance.playerFourWeaponType);
        PlayerPrefs.SetFloat("Slot3playerFourWeaponPower", GameManager.instance.playerFourWeaponPower);
        PlayerPrefs.SetString("Slot3playerFourArmor", GameManager.instance.playerFourArmor);
        PlayerPrefs.SetFloat("Slot3playerFourArmorPower", GameManager.instance.playerFourArmorPower);
        PlayerPrefs.SetString("Slot3playerFourShield", GameManager.instance.playerFourShield);
        PlayerPrefs.SetFloat("Slot3playerFourShieldPower", GameManager.instance.playerFourShieldPower);
        PlayerPrefs.SetFloat("Slot3playerFourSkillPoints", GameManager.instance.playerFourSkillPoints);
        PlayerPrefs.SetFloat("Slot3playerFourMeleeLevel", GameManager.instance.playerFourMeleeLevel);
        PlayerPrefs.SetFloat("Slot3playerFourRangedLevel", GameManager.instance.playerFourRangedLevel);
        PlayerPrefs.SetFloat("Slot3playerFourMagicLevel", GameManager.instance.playerFourMagicLevel);

        // Shield tallies are saved as ints, one key per rarity and material. There is a single
        // legendary shield, then steel, iron, reinforced and wooden for each of exquisite, rare,
        // proper and common, which makes 17 keys. These keys start the tier with a capital letter,
        // such as "Slot3RareIronShieldInt".
        PlayerPrefs.SetInt("Slot3LegendaryShieldInt", GameManager.instance.LegendaryShieldInt);
        PlayerPrefs.SetInt("Slot3ExquisiteSteelShieldInt", GameManager.instance.ExquisiteSteelShieldInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIronShieldInt", GameManager.instance.ExquisiteIronShieldInt);
        PlayerPrefs.SetInt("Slot3ExquisiteReinforcedShieldInt", GameManager.instance.ExquisiteReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot3ExquisiteWoodenShieldInt", GameManager.instance.ExquisiteWoodenShieldInt);
        PlayerPrefs.SetInt("Slot3RareSteelShieldInt", GameManager.instance.RareSteelShieldInt);
        PlayerPrefs.SetInt("Slot3RareIronShieldInt", GameManager.instance.RareIronShieldInt);
        PlayerPrefs.SetInt("Slot3RareReinforcedShieldInt", GameManager.instance.RareReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot3RareWoodenShieldInt", GameManager.instance.RareWoodenShieldInt);
        PlayerPrefs.SetInt("Slot3ProperSteelShieldInt", GameManager.instance.ProperSteelShieldInt);
        PlayerPrefs.SetInt("Slot3ProperIronShieldInt", GameManager.instance.ProperIronShieldInt);
        PlayerPrefs.SetInt("Slot3ProperReinforcedShieldInt", GameManager.instance.ProperReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot3ProperWoodenShieldInt", GameManager.instance.ProperWoodenShieldInt);
        PlayerPrefs.SetInt("Slot3CommonSteelShieldInt", GameManager.instance.CommonSteelShieldInt);
        PlayerPrefs.SetInt("Slot3CommonIronShieldInt", GameManager.instance.CommonIronShieldInt);
        PlayerPrefs.SetInt("Slot3CommonReinforcedShieldInt", GameManager.instance.CommonReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot3CommonWoodenShieldInt", GameManager.instance.CommonWoodenShieldInt);
        // Armor tallies use a lower-case tier in the key, such as "Slot3legendaryArmorInt", unlike
        // the shield keys above. There are five legendary armor keys here, followed by nine each
        // for the exquisite, rare, proper and common tiers.
        PlayerPrefs.SetInt("Slot3legendaryArmorInt", GameManager.instance.legendaryArmorInt);
        PlayerPrefs.SetInt("Slot3legendaryAssasinsTunicInt", GameManager.instance.legendaryAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot3legendaryFireRobeInt", GameManager.instance.legendaryFireRobeInt);
        PlayerPrefs.SetInt("Slot3legendaryIceRobeInt", GameManager.instance.legendaryIceRobeInt);
        PlayerPrefs.SetInt("Slot3legendaryMageRobeInt", GameManager.instance.legendaryMageRobeInt);
        // The exquisite armor group lists gold, dragon, full plate, half plate, assassin's tunic,
        // tunic, fire robe, ice robe and mage robe. The rare group below keeps this order.
        // "Assasins" in the key has to be spelled this way when reading.
        PlayerPrefs.SetInt("Slot3exquisiteGoldArmorInt", GameManager.instance.exquisiteGoldArmorInt);
        PlayerPrefs.SetInt("Slot3exquisiteDragonArmorInt", GameManager.instance.exquisiteDragonArmorInt);
        PlayerPrefs.SetInt("Slot3exquisiteFullPlateArmorInt", GameManager.instance.exquisiteFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot3exquisiteHalfPlateArmorInt", GameManager.instance.exquisiteHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot3exquisiteAssasinsTunicInt", GameManager.instance.exquisiteAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot3exquisiteTunicInt", GameManager.instance.exquisiteTunicInt);
        PlayerPrefs.SetInt("Slot3exquisiteFireRobeInt", GameManager.instance.exquisiteFireRobeInt);
        PlayerPrefs.SetInt("Slot3exquisiteIceRobeInt", GameManager.instance.exquisiteIceRobeInt);
        PlayerPrefs.SetInt("Slot3exquisiteMageRobeInt", GameManager.instance.exquisiteMageRobeInt);
        PlayerPrefs.SetInt("Slot3rareGoldArmorInt", GameManager.instance.rareGoldArmorInt);
        PlayerPrefs.SetInt("Slot3rareDragonArmorInt", GameManager.instance.rareDragonArmorInt);
        PlayerPrefs.SetInt("Slot3rareFullPlateArmorInt", GameManager.instance.rareFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot3rareHalfPlateArmorInt", GameManager.instance.rareHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot3rareAssasinsTunicInt", GameManager.instance.rareAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot3rareTunicInt", GameManager.instance.rareTunicInt);
        PlayerPrefs.SetInt("Slot3rareFireRobeInt", GameManager.instance.rareFireRobeInt);
        PlayerPrefs.SetInt("Slot3rareIceRobeInt", GameManager.instance.rareIceRobeInt);
        PlayerPrefs.SetInt("Slot3rareMageRobeInt", GameManager.instance.rareMageRobeInt);
        // In the proper and common tiers the fire and ice robes are keyed "FireMageRobe" and
        // "IceMageRobe", while the exquisite and rare tiers use "FireRobe" and "IceRobe". A loader
        // looping over tiers with one shared name would miss these keys.
        PlayerPrefs.SetInt("Slot3properGoldArmorInt", GameManager.instance.properGoldArmorInt);
        PlayerPrefs.SetInt("Slot3properDragonArmorInt", GameManager.instance.properDragonArmorInt);
        PlayerPrefs.SetInt("Slot3properFullPlateArmorInt", GameManager.instance.properFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot3properHalfPlateArmorInt", GameManager.instance.properHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot3properAssasinsTunicInt", GameManager.instance.properAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot3properTunicInt", GameManager.instance.properTunicInt);
        PlayerPrefs.SetInt("Slot3properFireMageRobeInt", GameManager.instance.properFireMageRobeInt);
        PlayerPrefs.SetInt("Slot3properIceMageRobeInt", GameManager.instance.properIceMageRobeInt);
        PlayerPrefs.SetInt("Slot3properMageRobeInt", GameManager.instance.properMageRobeInt);
        // The common armor group is the last set of armor keys and uses the same nine names as the
        // proper tier, including the MageRobe spelling.
        PlayerPrefs.SetInt("Slot3commonGoldArmorInt", GameManager.instance.commonGoldArmorInt);
        PlayerPrefs.SetInt("Slot3commonDragonArmorInt", GameManager.instance.commonDragonArmorInt);
        PlayerPrefs.SetInt("Slot3commonFullPlateArmorInt", GameManager.instance.commonFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot3commonHalfPlateArmorInt", GameManager.instance.commonHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot3commonAssasinsTunicInt", GameManager.instance.commonAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot3commonTunicInt", GameManager.instance.commonTunicInt);
        PlayerPrefs.SetInt("Slot3commonFireMageRobeInt", GameManager.instance.commonFireMageRobeInt);
        PlayerPrefs.SetInt("Slot3commonIceMageRobeInt", GameManager.instance.commonIceMageRobeInt);
        PlayerPrefs.SetInt("Slot3commonMageRobeInt", GameManager.instance.commonMageRobeInt);

        // Weapon tallies return to a capitalised tier in the key. The legendary tier has nine
        // single weapons: sword, battle axe, hammer, bow, crossbow and fire, ice, necro and
        // healing staves. Note the capital B in "CrossBow" here.
        PlayerPrefs.SetInt("Slot3LegendarySwordInt", GameManager.instance.LegendarySwordInt);
        PlayerPrefs.SetInt("Slot3LegendaryBattleAxeInt", GameManager.instance.LegendaryBattleAxeInt);
        PlayerPrefs.SetInt("Slot3LegendaryHammerInt", GameManager.instance.LegendaryHammerInt);
        PlayerPrefs.SetInt("Slot3LegendaryBowInt", GameManager.instance.LegendaryBowInt);
        PlayerPrefs.SetInt("Slot3LegendaryCrossBowInt", GameManager.instance.LegendaryCrossBowInt);
        PlayerPrefs.SetInt("Slot3LegendaryFireStaffInt", GameManager.instance.LegendaryFireStaffInt);
        PlayerPrefs.SetInt("Slot3LegendaryIceStaffInt", GameManager.instance.LegendaryIceStaffInt);
        PlayerPrefs.SetInt("Slot3LegendaryNecroStaffInt", GameManager.instance.LegendaryNecroStaffInt);
        PlayerPrefs.SetInt("Slot3LegendaryHealingStaffInt", GameManager.instance.LegendaryHealingStaffInt);
        // Each non-legendary tier saves the same 29 weapons in the same order: six swords and a
        // dagger, six axes and cleavers, four blunt weapons, four bows and crossbows, then eight
        // staves. The lower-case b in "Crossbow" here differs from the legendary key above.
        PlayerPrefs.SetInt("Slot3ExquisiteElvenSwordInt", GameManager.instance.ExquisiteElvenSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteSteelOrcSwordInt", GameManager.instance.ExquisiteSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteSteelSwordInt", GameManager.instance.ExquisiteSteelSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteGoblinSwordInt", GameManager.instance.ExquisiteGoblinSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIronOrcSwordInt", GameManager.instance.ExquisiteIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIronSwordInt", GameManager.instance.ExquisiteIronSwordInt);
        PlayerPrefs.SetInt("Slot3ExquisiteDaggerInt", GameManager.instance.ExquisiteDaggerInt);
        PlayerPrefs.SetInt("Slot3ExquisiteOrcAxeInt", GameManager.instance.ExquisiteOrcAxeInt);
        PlayerPrefs.SetInt("Slot3ExquisiteSteelBattleAxeInt", GameManager.instance.ExquisiteSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot3ExquisiteSteelAxeInt", GameManager.instance.ExquisiteSteelAxeInt);
        PlayerPrefs.SetInt("Slot3ExquisiteCleaverInt", GameManager.instance.ExquisiteCleaverInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIronBattleAxeInt", GameManager.instance.ExquisiteIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIronAxeInt", GameManager.instance.ExquisiteIronAxeInt);
        PlayerPrefs.SetInt("Slot3ExquisiteHammerInt", GameManager.instance.ExquisiteHammerInt);
        PlayerPrefs.SetInt("Slot3ExquisiteMaceInt", GameManager.instance.ExquisiteMaceInt);
        PlayerPrefs.SetInt("Slot3ExquisiteReinforcedClubInt", GameManager.instance.ExquisiteReinforcedClubInt);
        PlayerPrefs.SetInt("Slot3ExquisiteClubInt", GameManager.instance.ExquisiteClubInt);
        PlayerPrefs.SetInt("Slot3ExquisiteCrossbowInt", GameManager.instance.ExquisiteCrossbowInt);
        PlayerPrefs.SetInt("Slot3ExquisiteElvenBowInt", GameManager.instance.ExquisiteElvenBowInt);
        // Bows and staves with two variants are written variant 2 first, then variant 1. The order
        // does not matter for PlayerPrefs, but each key's number must match the field it is read
        // back into.
        PlayerPrefs.SetInt("Slot3ExquisiteBow2Int", GameManager.instance.ExquisiteBow2Int);
        PlayerPrefs.SetInt("Slot3ExquisiteBow1Int", GameManager.instance.ExquisiteBow1Int);
        PlayerPrefs.SetInt("Slot3ExquisiteFire2StaffInt", GameManager.instance.ExquisiteFire2StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteFire1StaffInt", GameManager.instance.ExquisiteFire1StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIce2StaffInt", GameManager.instance.ExquisiteIce2StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteIce1StaffInt", GameManager.instance.ExquisiteIce1StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteNecro2StaffInt", GameManager.instance.ExquisiteNecro2StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteNecro1StaffInt", GameManager.instance.ExquisiteNecro1StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteHealing2StaffInt", GameManager.instance.ExquisiteHealing2StaffInt);
        PlayerPrefs.SetInt("Slot3ExquisiteHealing1StaffInt", GameManager.instance.ExquisiteHealing1StaffInt);
        // The rare weapon tier mirrors the exquisite list key for key, with "Rare" in place of
        // "Exquisite". A loader can build these keys by swapping the tier word, as long as the
        // rest of each name matches exactly.
        PlayerPrefs.SetInt("Slot3RareElvenSwordInt", GameManager.instance.RareElvenSwordInt);
        PlayerPrefs.SetInt("Slot3RareSteelOrcSwordInt", GameManager.instance.RareSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot3RareSteelSwordInt", GameManager.instance.RareSteelSwordInt);
        PlayerPrefs.SetInt("Slot3RareGoblinSwordInt", GameManager.instance.RareGoblinSwordInt);
        PlayerPrefs.SetInt("Slot3RareIronOrcSwordInt", GameManager.instance.RareIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot3RareIronSwordInt", GameManager.instance.RareIronSwordInt);
        PlayerPrefs.SetInt("Slot3RareDaggerInt", GameManager.instance.RareDaggerInt);
        PlayerPrefs.SetInt("Slot3RareOrcAxeInt", GameManager.instance.RareOrcAxeInt);
        PlayerPrefs.SetInt("Slot3RareSteelBattleAxeInt", GameManager.instance.RareSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot3RareSteelAxeInt", GameManager.instance.RareSteelAxeInt);
        PlayerPrefs.SetInt("Slot3RareCleaverInt", GameManager.instance.RareCleaverInt);
        PlayerPrefs.SetInt("Slot3RareIronBattleAxeInt", GameManager.instance.RareIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot3RareIronAxeInt", GameManager.instance.RareIronAxeInt);
        PlayerPrefs.SetInt("Slot3RareHammerInt", GameManager.instance.RareHammerInt);
        PlayerPrefs.SetInt("Slot3RareMaceInt", GameManager.instance.RareMaceInt);
        PlayerPrefs.SetInt("Slot3RareReinforcedClubInt", GameManager.instance.RareReinforcedClubInt);
        PlayerPrefs.SetInt("Slot3RareClubInt", GameManager.instance.RareClubInt);
        PlayerPrefs.SetInt("Slot3RareCrossbowInt", GameManager.instance.RareCrossbowInt);
        PlayerPrefs.SetInt("Slot3RareElvenBowInt", GameManager.instance.RareElvenBowInt);
        PlayerPrefs.SetInt("Slot3RareBow2Int", GameManager.instance.RareBow2Int);
        PlayerPrefs.SetInt("Slot3RareBow1Int", GameManager.instance.RareBow1Int);
        PlayerPrefs.SetInt("Slot3RareFire2StaffInt", GameManager.instance.RareFire2StaffInt);
        PlayerPrefs.SetInt("Slot3RareFire1StaffInt", GameManager.instance.RareFire1StaffInt);
        PlayerPrefs.SetInt("Slot3RareIce2StaffInt", GameManager.instance.RareIce2StaffInt);
        PlayerPrefs.SetInt("Slot3RareIce1StaffInt", GameManager.instance.RareIce1StaffInt);
        PlayerPrefs.SetInt("Slot3RareNecro2StaffInt", GameManager.instance.RareNecro2StaffInt);
        PlayerPrefs.SetInt("Slot3RareNecro1StaffInt", GameManager.instance.RareNecro1StaffInt);
        PlayerPrefs.SetInt("Slot3RareHealing2StaffInt", GameManager.instance.RareHealing2StaffInt);
        PlayerPrefs.SetInt("Slot3RareHealing1StaffInt", GameManager.instance.RareHealing1StaffInt);
        // The proper weapon tier follows the same 29-name pattern again.
        PlayerPrefs.SetInt("Slot3ProperElvenSwordInt", GameManager.instance.ProperElvenSwordInt);
        PlayerPrefs.SetInt("Slot3ProperSteelOrcSwordInt", GameManager.instance.ProperSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot3ProperSteelSwordInt", GameManager.instance.ProperSteelSwordInt);
        PlayerPrefs.SetInt("Slot3ProperGoblinSwordInt", GameManager.instance.ProperGoblinSwordInt);
        PlayerPrefs.SetInt("Slot3ProperIronOrcSwordInt", GameManager.instance.ProperIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot3ProperIronSwordInt", GameManager.instance.ProperIronSwordInt);
        PlayerPrefs.SetInt("Slot3ProperDaggerInt", GameManager.instance.ProperDaggerInt);
        PlayerPrefs.SetInt("Slot3ProperOrcAxeInt", GameManager.instance.ProperOrcAxeInt);
        PlayerPrefs.SetInt("Slot3ProperSteelBattleAxeInt", GameManager.instance.ProperSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot3ProperSteelAxeInt", GameManager.instance.ProperSteelAxeInt);
        PlayerPrefs.SetInt("Slot3ProperCleaverInt", GameManager.instance.ProperCleaverInt);
        PlayerPrefs.SetInt("Slot3ProperIronBattleAxeInt", GameManager.instance.ProperIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot3ProperIronAxeInt", GameManager.instance.ProperIronAxeInt);
        PlayerPrefs.SetInt("Slot3ProperHammerInt", GameManager.instance.ProperHammerInt);
        PlayerPrefs.SetInt("Slot3ProperMaceInt", GameManager.instance.ProperMaceInt);
        PlayerPrefs.SetInt("Slot3ProperReinforcedClubInt", GameManager.instance.ProperReinforcedClubInt);
        PlayerPrefs.SetInt("Slot3ProperClubInt", GameManager.instance.ProperClubInt);
        PlayerPrefs.SetInt("Slot3ProperCrossbowInt", GameManager.instance.ProperCrossbowInt);
        PlayerPrefs.SetInt("Slot3ProperElvenBowInt", GameManager.instance.ProperElvenBowInt);
        PlayerPrefs.SetInt("Slot3ProperBow2Int", GameManager.instance.ProperBow2Int);
        PlayerPrefs.SetInt("Slot3ProperBow1Int", GameManager.instance.ProperBow1Int);
        PlayerPrefs.SetInt("Slot3ProperFire2StaffInt", GameManager.instance.ProperFire2StaffInt);
        PlayerPrefs.SetInt("Slot3ProperFire1StaffInt", GameManager.instance.ProperFire1StaffInt);
        PlayerPrefs.SetInt("Slot3ProperIce2StaffInt", GameManager.instance.ProperIce2StaffInt);
        PlayerPrefs.SetInt("Slot3ProperIce1StaffInt", GameManager.instance.ProperIce1StaffInt);
        PlayerPrefs.SetInt("Slot3ProperNecro2StaffInt", GameManager.instance.ProperNecro2StaffInt);
        PlayerPrefs.SetInt("Slot3ProperNecro1StaffInt", GameManager.instance.ProperNecro1StaffInt);
        PlayerPrefs.SetInt("Slot3ProperHealing2StaffInt", GameManager.instance.ProperHealing2StaffInt);
        PlayerPrefs.SetInt("Slot3ProperHealing1StaffInt", GameManager.instance.ProperHealing1StaffInt);
        // The common weapon tier is the last group written. After it returns, all slot 3 keys hold
        // the state GameManager.instance had when the method ran.
        PlayerPrefs.SetInt("Slot3CommonElvenSwordInt", GameManager.instance.CommonElvenSwordInt);
        PlayerPrefs.SetInt("Slot3CommonSteelOrcSwordInt", GameManager.instance.CommonSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot3CommonSteelSwordInt", GameManager.instance.CommonSteelSwordInt);
        PlayerPrefs.SetInt("Slot3CommonGoblinSwordInt", GameManager.instance.CommonGoblinSwordInt);
        PlayerPrefs.SetInt("Slot3CommonIronOrcSwordInt", GameManager.instance.CommonIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot3CommonIronSwordInt", GameManager.instance.CommonIronSwordInt);
        PlayerPrefs.SetInt("Slot3CommonDaggerInt", GameManager.instance.CommonDaggerInt);
        PlayerPrefs.SetInt("Slot3CommonOrcAxeInt", GameManager.instance.CommonOrcAxeInt);
        PlayerPrefs.SetInt("Slot3CommonSteelBattleAxeInt", GameManager.instance.CommonSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot3CommonSteelAxeInt", GameManager.instance.CommonSteelAxeInt);
        PlayerPrefs.SetInt("Slot3CommonCleaverInt", GameManager.instance.CommonCleaverInt);
        PlayerPrefs.SetInt("Slot3CommonIronBattleAxeInt", GameManager.instance.CommonIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot3CommonIronAxeInt", GameManager.instance.CommonIronAxeInt);
        PlayerPrefs.SetInt("Slot3CommonHammerInt", GameManager.instance.CommonHammerInt);
        PlayerPrefs.SetInt("Slot3CommonMaceInt", GameManager.instance.CommonMaceInt);
        PlayerPrefs.SetInt("Slot3CommonReinforcedClubInt", GameManager.instance.CommonReinforcedClubInt);
        PlayerPrefs.SetInt("Slot3CommonClubInt", GameManager.instance.CommonClubInt);
        PlayerPrefs.SetInt("Slot3CommonCrossbowInt", GameManager.instance.CommonCrossbowInt);
        PlayerPrefs.SetInt("Slot3CommonElvenBowInt", GameManager.instance.CommonElvenBowInt);
        PlayerPrefs.SetInt("Slot3CommonBow2Int", GameManager.instance.CommonBow2Int);
        PlayerPrefs.SetInt("Slot3CommonBow1Int", GameManager.instance.CommonBow1Int);
        PlayerPrefs.SetInt("Slot3CommonFire2StaffInt", GameManager.instance.CommonFire2StaffInt);
        PlayerPrefs.SetInt("Slot3CommonFire1StaffInt", GameManager.instance.CommonFire1StaffInt);
        PlayerPrefs.SetInt("Slot3CommonIce2StaffInt", GameManager.instance.CommonIce2StaffInt);
        PlayerPrefs.SetInt("Slot3CommonIce1StaffInt", GameManager.instance.CommonIce1StaffInt);
        PlayerPrefs.SetInt("Slot3CommonNecro2StaffInt", GameManager.instance.CommonNecro2StaffInt);
        PlayerPrefs.SetInt("Slot3CommonNecro1StaffInt", GameManager.instance.CommonNecro1StaffInt);
        PlayerPrefs.SetInt("Slot3CommonHealing2StaffInt", GameManager.instance.CommonHealing2StaffInt);
        // This is the final write. The method itself never calls PlayerPrefs.Save, so these values
        // stay in Unity's preference store until it writes them to disk, and nothing here forces
        // that to happen right away.
        PlayerPrefs.SetInt("Slot3CommonHealing1StaffInt", GameManager.instance.CommonHealing1StaffInt);


    }

}
