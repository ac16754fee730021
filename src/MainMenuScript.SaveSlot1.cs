/*
 * Copies the running game's state out of the GameManager singleton into Unity PlayerPrefs, under
 * keys that all begin with "Slot1". SaveSlot1 reads GameManager.instance one field at a time and
 * writes each value with the PlayerPrefs setter that matches it. Flags go in as 0 or 1 ints,
 * counters and inventory tallies as ints, and levels, XP, hit points, gold and equipment powers as
 * floats. Equipment names go in as strings. Nothing is returned, so the only result is the set of
 * stored keys, and any code that reads this slot back has to use exactly the same key strings.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MainMenuScript : MonoBehaviour
{


    /// <summary>
    /// Writes roughly two hundred keys in a fixed order: party and world flags, map position,
    /// counters, per-player progress and stats, and then the shield, armor and weapon tallies.
    /// Every call overwrites whatever each key held before, so saving twice leaves only the latest
    /// values. Keys that this method does not write keep their old contents. The order carries no
    /// meaning to PlayerPrefs, but it groups related keys so a loader can be checked against it
    /// block by block.
    /// </summary>
    public void SaveSlot1()
    {
        // This is the first touch of GameManager.instance. If the singleton has not been created
        // yet, this line throws before any key is written, so a failed save leaves the previous
        // slot 1 data untouched. PlayerPrefs has no bool setter, so the flag becomes an int: true
        // is stored as 1 and false as 0. A reader that uses GetInt with a default of 0 treats a
        // missing key as false.
        if (GameManager.instance.P1ActiveForever == true)
        {
            PlayerPrefs.SetInt("Slot1P1ActiveForever", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Slot1P1ActiveForever", 0);
        }

        // Same 1/0 encoding as the first flag. The four P*ActiveForever flags are stored under
        // separate keys, so a loader can restore one of them without the others.
        if (GameManager.instance.P2ActiveForever == true)
        {
            PlayerPrefs.SetInt("Slot1P2ActiveForever", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Slot1P2ActiveForever", 0);
        }

        if (GameManager.instance.P3ActiveForever == true)
        {
            PlayerPrefs.SetInt("Slot1P3ActiveForever", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Slot1P3ActiveForever", 0);
        }

        // This is the last of the four per-player flags. If a fifth player flag is added to
        // GameManager, it needs its own key and branch here and a matching read in the loader, or
        // it will come back at its default.
        if (GameManager.instance.P4ActiveForever == true)
        {
            PlayerPrefs.SetInt("Slot1P4ActiveForever", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Slot1P4ActiveForever", 0);
        }

       
            // The three merc*Active flags follow the same 1/0 pattern. The key keeps the field's
            // lower-case "merc" spelling after the "Slot1" prefix, so the reader must use
            // "Slot1merc1Active" and not a capitalised form.
            if (GameManager.instance.merc1Active == true)
            {
                PlayerPrefs.SetInt("Slot1merc1Active", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Slot1merc1Active", 0);
            }
            if (GameManager.instance.merc2Active == true)
            {
                PlayerPrefs.SetInt("Slot1merc2Active", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Slot1merc2Active", 0);
            }
            if (GameManager.instance.merc3Active == true)
            {
                PlayerPrefs.SetInt("Slot1merc3Active", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Slot1merc3Active", 0);
            }

            // questFinished is saved as a flag, separately from the quest name and counters
            // written further down. A loader therefore needs to restore both to get the quest
            // state back as it was.
            if (GameManager.instance.questFinished == true)
            {
                PlayerPrefs.SetInt("Slot1questFinished", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Slot1questFinished", 0);
            }

            // apocalypseMode is the last boolean in the method. Everything written after this
            // point is stored with its own numeric or string type instead of being converted to 0
            // or 1.
            if (GameManager.instance.apocalypseMode == true)
            {
                PlayerPrefs.SetInt("Slot1apocalypseMode", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Slot1apocalypseMode", 0);
            }
        

            // Only the x and y components of lastPlayerPosition are saved, as two separate floats.
            // Any z value is not stored, so a loader rebuilding the position from these two keys
            // has to supply z itself. For example, a position of (12.5, -3, 0) is stored as 12.5
            // and -3.
            PlayerPrefs.SetFloat("Slot1lastPlayerPositionX", GameManager.instance.lastPlayerPosition.x);
        PlayerPrefs.SetFloat("Slot1lastPlayerPositionY", GameManager.instance.lastPlayerPosition.y);

        // The four *StoneFound values are written straight from their int fields with SetInt, with
        // no conversion. Whatever count or marker the field holds comes back unchanged.
        PlayerPrefs.SetInt("Slot1MStoneFound", GameManager.instance.MStoneFound);
        PlayerPrefs.SetInt("Slot1XStoneFound", GameManager.instance.XStoneFound);
        PlayerPrefs.SetInt("Slot1FStoneFound", GameManager.instance.FStoneFound);
        PlayerPrefs.SetInt("Slot1TStoneFound", GameManager.instance.TStoneFound);
        // weaponDamage is written as an int from GameManager. It is stored separately from the
        // per-player weapon power floats that appear later in the method.
        PlayerPrefs.SetInt("Slot1weaponDamage", GameManager.instance.weaponDamage);
        // Current and maximum action points are saved as pairs for each of the four players. This
        // lets a loaded game restore a partly spent pool instead of refilling it. Player 1's pair
        // carries no player suffix, while the other three end in P2, P3 and P4.
        PlayerPrefs.SetInt("Slot1actionPoints", GameManager.instance.actionPoints);
        PlayerPrefs.SetInt("Slot1maxActionPoints", GameManager.instance.maxActionPoints);
        PlayerPrefs.SetInt("Slot1actionPointsP2", GameManager.instance.actionPointsP2);
        PlayerPrefs.SetInt("Slot1maxActionPointsP2", GameManager.instance.maxActionPointsP2);
        PlayerPrefs.SetInt("Slot1actionPointsP3", GameManager.instance.actionPointsP3);
        PlayerPrefs.SetInt("Slot1maxActionPointsP3", GameManager.instance.maxActionPointsP3);
        PlayerPrefs.SetInt("Slot1actionPointsP4", GameManager.instance.actionPointsP4);
        PlayerPrefs.SetInt("Slot1maxActionPointsP4", GameManager.instance.maxActionPointsP4);

        // Gold is stored with SetFloat, so the reader must use GetFloat for this key. Reading it
        // with GetInt would not return the stored value.
        PlayerPrefs.SetFloat("Slot1playerGold", GameManager.instance.playerGold);
        // The current quest is stored as its string. The progress counter and its maximum are kept
        // as ints next to it, so the fraction of the quest completed can be rebuilt on load.
        PlayerPrefs.SetString("Slot1currentQuest", GameManager.instance.currentQuest);
        PlayerPrefs.SetInt("Slot1questCount", GameManager.instance.questCount);
        PlayerPrefs.SetInt("Slot1questCountMax", GameManager.instance.questCountMax);

        // Level, XP and the XP maximum are stored as floats for each of the four players, one
        // triplet per player. These keys use the spelled-out names One, Two, Three and Four,
        // unlike the action-point keys above that use P2 to P4.
        PlayerPrefs.SetFloat("Slot1playerOneLevel", GameManager.instance.playerOneLevel);
        PlayerPrefs.SetFloat("Slot1playerOneXP", GameManager.instance.playerOneXP);
        PlayerPrefs.SetFloat("Slot1playerOneXPMax", GameManager.instance.playerOneXPMax);

        PlayerPrefs.SetFloat("Slot1playerTwoLevel", GameManager.instance.playerTwoLevel);
        PlayerPrefs.SetFloat("Slot1playerTwoXP", GameManager.instance.playerTwoXP);
        PlayerPrefs.SetFloat("Slot1playerTwoXPMax", GameManager.instance.playerTwoXPMax);

        PlayerPrefs.SetFloat("Slot1playerThreeLevel", GameManager.instance.playerThreeLevel);
        PlayerPrefs.SetFloat("Slot1playerThreeXP", GameManager.instance.playerThreeXP);
        PlayerPrefs.SetFloat("Slot1playerThreeXPMax", GameManager.instance.playerThreeXPMax);

        PlayerPrefs.SetFloat("Slot1playerFourLevel", GameManager.instance.playerFourLevel);
        PlayerPrefs.SetFloat("Slot1playerFourXP", GameManager.instance.playerFourXP);
        PlayerPrefs.SetFloat("Slot1playerFourXPMax", GameManager.instance.playerFourXPMax);

        //Stats player 1
        PlayerPrefs.SetFloat("Slot1playerHitPoints", GameManager.instance.playerHitPoints);
        // Player 1's hit-point keys are "Slot1playerHitPoints" and "Slot1maxPlayerHitPoints", with
        // no "One" in them. Players 2 to 4 do have the number word in these keys, so a loader that
        // builds the key names with a pattern needs a special case for player 1.
        PlayerPrefs.SetFloat("Slot1maxPlayerHitPoints", GameManager.instance.maxPlayerHitPoints);

        // Equipment is stored as two string keys for the weapon's name and type, plus a float for
        // its power. Restoring only the name would not bring the power back, because the power is
        // a separate key.
        PlayerPrefs.SetString("Slot1playerOneWeapon", GameManager.instance.playerOneWeapon);
        PlayerPrefs.SetString("Slot1playerOneWeaponType", GameManager.instance.playerOneWeaponType);
        PlayerPrefs.SetFloat("Slot1playerOneWeaponPower", GameManager.instance.playerOneWeaponPower);

        // Armor and shield each take a name string and a power float, using the same pairing as
        // the weapon keys above.
        PlayerPrefs.SetString("Slot1playerOneArmor", GameManager.instance.playerOneArmor);
        PlayerPrefs.SetFloat("Slot1playerOneArmorPower", GameManager.instance.playerOneArmorPower);

        PlayerPrefs.SetString("Slot1playerOneShield", GameManager.instance.playerOneShield);
        PlayerPrefs.SetFloat("Slot1playerOneShieldPower", GameManager.instance.playerOneShieldPower);

        // Skill points and the melee, ranged and magic levels are stored as floats.
        PlayerPrefs.SetFloat("Slot1playerOneSkillPoints", GameManager.instance.playerOneSkillPoints);
        PlayerPrefs.SetFloat("Slot1playerOneMeleeLevel", GameManager.instance.playerOneMeleeLevel);
        PlayerPrefs.SetFloat("Slot1playerOneRangedLevel", GameManager.instance.playerOneRangedLevel);
        PlayerPrefs.SetFloat("Slot1playerOneMagicLevel", GameManager.instance.playerOneMagicLevel);
        // Player 1 is the only player in this method whose loot level is saved. Players 2 to 4 get
        // no LootLevel key, so reading one for them returns the reader's default value.
        PlayerPrefs.SetFloat("Slot1playerOneLootLevel", GameManager.instance.playerOneLootLevel);

        //Stats player 2
        PlayerPrefs.SetFloat("Slot1playerTwoHitPoints", GameManager.instance.playerTwoHitPoints);
        // Player 2's block matches player 1's key layout except for the "Two" naming and the
        // absent loot level. Its hit-point keys include the number word, as in
        // "Slot1maxPlayerTwoHitPoints".
        PlayerPrefs.SetFloat("Slot1maxPlayerTwoHitPoints", GameManager.instance.maxPlayerTwoHitPoints);

        PlayerPrefs.SetString("Slot1playerTwoWeapon", GameManager.instance.playerTwoWeapon);
        PlayerPrefs.SetString("Slot1playerTwoWeaponType", GameManager.instance.playerTwoWeaponType);
        PlayerPrefs.SetFloat("Slot1playerTwoWeaponPower", GameManager.instance.playerTwoWeaponPower);

        PlayerPrefs.SetString("Slot1playerTwoArmor", GameManager.instance.playerTwoArmor);
        PlayerPrefs.SetFloat("Slot1playerTwoArmorPower", GameManager.instance.playerTwoArmorPower);

        PlayerPrefs.SetString("Slot1playerTwoShield", GameManager.instance.playerTwoShield);
        PlayerPrefs.SetFloat("Slot1playerTwoShieldPower", GameManager.instance.playerTwoShieldPower);

        PlayerPrefs.SetFloat("Slot1playerTwoSkillPoints", GameManager.instance.playerTwoSkillPoints);
        PlayerPrefs.SetFloat("Slot1playerTwoMeleeLevel", GameManager.instance.playerTwoMeleeLevel);
        PlayerPrefs.SetFloat("Slot1playerTwoRangedLevel", GameManager.instance.playerTwoRangedLevel);
        // Player 2's block stops at the magic level, with no loot level after it. Players 3 and 4
        // end the same way.
        PlayerPrefs.SetFloat("Slot1playerTwoMagicLevel", GameManager.instance.playerTwoMagicLevel);

        //Stats Player 3
        PlayerPrefs.SetFloat("Slot1playerThreeHitPoints", GameManager.instance.playerThreeHitPoints);
        // Player 3 uses the same set of keys as player 2, with "Three" in place of "Two".
        PlayerPrefs.SetFloat("Slot1maxPlayerThreeHitPoints", GameManager.instance.maxPlayerThreeHitPoints);

        PlayerPrefs.SetString("Slot1playerThreeWeapon", GameManager.instance.playerThreeWeapon);
        PlayerPrefs.SetString("Slot1playerThreeWeaponType", GameManager.instance.playerThreeWeaponType);
        PlayerPrefs.SetFloat("Slot1playerThreeWeaponPower", GameManager.instance.playerThreeWeaponPower);

        PlayerPrefs.SetString("Slot1playerThreeArmor", GameManager.instance.playerThreeArmor);
        PlayerPrefs.SetFloat("Slot1playerThreeArmorPower", GameManager.instance.playerThreeArmorPower);

        PlayerPrefs.SetString("Slot1playerThreeShield", GameManager.instance.playerThreeShield);
        PlayerPrefs.SetFloat("Slot1playerThreeShieldPower", GameManager.instance.playerThreeShieldPower);

        PlayerPrefs.SetFloat("Slot1playerThreeSkillPoints", GameManager.instance.playerThreeSkillPoints);
        PlayerPrefs.SetFloat("Slot1playerThreeMeleeLevel", GameManager.instance.playerThreeMeleeLevel);
        PlayerPrefs.SetFloat("Slot1playerThreeRangedLevel", GameManager.instance.playerThreeRangedLevel);
        PlayerPrefs.SetFloat("Slot1playerThreeMagicLevel", GameManager.instance.playerThreeMagicLevel);

        //Stats Player 4
        PlayerPrefs.SetFloat("Slot1playerFourHitPoints", GameManager.instance.playerFourHitPoints);
        // Player 4 uses the same set of keys as player 2, with "Four" in place of "Two". This is
        // the last per-player block; the inventory tallies follow.
        PlayerPrefs.SetFloat("Slot1maxPlayerFourHitPoints", GameManager.instance.maxPlayerFourHitPoints);

        PlayerPrefs.SetString("Slot1playerFourWeapon", GameManager.instance.playerFourWeapon);
        PlayerPrefs.SetString("Slot1playerFourWeaponType", GameManager.instance.playerFourWeaponType);
        PlayerPrefs.SetFloat("Slot1playerFourWeaponPower", GameManager.instance.playerFourWeaponPower);

        PlayerPrefs.SetString("Slot1playerFourArmor", GameManager.instance.playerFourArmor);
        PlayerPrefs.SetFloat("Slot1playerFourArmorPower", GameManager.instance.playerFourArmorPower);

        PlayerPrefs.SetString("Slot1playerFourShield", GameManager.instance.playerFourShield);
        PlayerPrefs.SetFloat("Slot1playerFourShieldPower", GameManager.instance.playerFourShieldPower);

        PlayerPrefs.SetFloat("Slot1playerFourSkillPoints", GameManager.instance.playerFourSkillPoints);
        PlayerPrefs.SetFloat("Slot1playerFourMeleeLevel", GameManager.instance.playerFourMeleeLevel);
        PlayerPrefs.SetFloat("Slot1playerFourRangedLevel", GameManager.instance.playerFourRangedLevel);
        PlayerPrefs.SetFloat("Slot1playerFourMagicLevel", GameManager.instance.playerFourMagicLevel);

        //Shields
        PlayerPrefs.SetInt("Slot1LegendaryShieldInt", GameManager.instance.LegendaryShieldInt);
        // The shield inventory is a flat list of int fields with one key per item. Items are
        // grouped by tier (Legendary, Exquisite, Rare, Proper, Common) and then by material.
        // Legendary has a single shield entry, while each of the other four tiers has Steel, Iron,
        // Reinforced and Wooden.
        PlayerPrefs.SetInt("Slot1ExquisiteSteelShieldInt", GameManager.instance.ExquisiteSteelShieldInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIronShieldInt", GameManager.instance.ExquisiteIronShieldInt);
        PlayerPrefs.SetInt("Slot1ExquisiteReinforcedShieldInt", GameManager.instance.ExquisiteReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot1ExquisiteWoodenShieldInt", GameManager.instance.ExquisiteWoodenShieldInt);
        PlayerPrefs.SetInt("Slot1RareSteelShieldInt", GameManager.instance.RareSteelShieldInt);
        PlayerPrefs.SetInt("Slot1RareIronShieldInt", GameManager.instance.RareIronShieldInt);
        PlayerPrefs.SetInt("Slot1RareReinforcedShieldInt", GameManager.instance.RareReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot1RareWoodenShieldInt", GameManager.instance.RareWoodenShieldInt);
        PlayerPrefs.SetInt("Slot1ProperSteelShieldInt", GameManager.instance.ProperSteelShieldInt);
        PlayerPrefs.SetInt("Slot1ProperIronShieldInt", GameManager.instance.ProperIronShieldInt);
        PlayerPrefs.SetInt("Slot1ProperReinforcedShieldInt", GameManager.instance.ProperReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot1ProperWoodenShieldInt", GameManager.instance.ProperWoodenShieldInt);
        PlayerPrefs.SetInt("Slot1CommonSteelShieldInt", GameManager.instance.CommonSteelShieldInt);
        PlayerPrefs.SetInt("Slot1CommonIronShieldInt", GameManager.instance.CommonIronShieldInt);
        PlayerPrefs.SetInt("Slot1CommonReinforcedShieldInt", GameManager.instance.CommonReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot1CommonWoodenShieldInt", GameManager.instance.CommonWoodenShieldInt);

        //Armors
        PlayerPrefs.SetInt("Slot1legendaryArmorInt", GameManager.instance.legendaryArmorInt);
        // The armor keys start with a lower-case tier word, unlike the shield and weapon keys,
        // which are capitalised. Key lookups are case-sensitive, so the reader has to match this
        // exact casing.
        PlayerPrefs.SetInt("Slot1legendaryAssasinsTunicInt", GameManager.instance.legendaryAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot1legendaryFireRobeInt", GameManager.instance.legendaryFireRobeInt);
        PlayerPrefs.SetInt("Slot1legendaryIceRobeInt", GameManager.instance.legendaryIceRobeInt);
        PlayerPrefs.SetInt("Slot1legendaryMageRobeInt", GameManager.instance.legendaryMageRobeInt);
        // From the exquisite tier down, every tier lists the same nine armor kinds: Gold, Dragon,
        // FullPlate, HalfPlate, AssasinsTunic, Tunic and three robes. The legendary tier above has
        // only five entries.
        PlayerPrefs.SetInt("Slot1exquisiteGoldArmorInt", GameManager.instance.exquisiteGoldArmorInt);
        PlayerPrefs.SetInt("Slot1exquisiteDragonArmorInt", GameManager.instance.exquisiteDragonArmorInt);
        PlayerPrefs.SetInt("Slot1exquisiteFullPlateArmorInt", GameManager.instance.exquisiteFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot1exquisiteHalfPlateArmorInt", GameManager.instance.exquisiteHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot1exquisiteAssasinsTunicInt", GameManager.instance.exquisiteAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot1exquisiteTunicInt", GameManager.instance.exquisiteTunicInt);
        PlayerPrefs.SetInt("Slot1exquisiteFireRobeInt", GameManager.instance.exquisiteFireRobeInt);
        PlayerPrefs.SetInt("Slot1exquisiteIceRobeInt", GameManager.instance.exquisiteIceRobeInt);
        PlayerPrefs.SetInt("Slot1exquisiteMageRobeInt", GameManager.instance.exquisiteMageRobeInt);
        PlayerPrefs.SetInt("Slot1rareGoldArmorInt", GameManager.instance.rareGoldArmorInt);
        PlayerPrefs.SetInt("Slot1rareDragonArmorInt", GameManager.instance.rareDragonArmorInt);
        PlayerPrefs.SetInt("Slot1rareFullPlateArmorInt", GameManager.instance.rareFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot1rareHalfPlateArmorInt", GameManager.instance.rareHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot1rareAssasinsTunicInt", GameManager.instance.rareAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot1rareTunicInt", GameManager.instance.rareTunicInt);
        PlayerPrefs.SetInt("Slot1rareFireRobeInt", GameManager.instance.rareFireRobeInt);
        PlayerPrefs.SetInt("Slot1rareIceRobeInt", GameManager.instance.rareIceRobeInt);
        PlayerPrefs.SetInt("Slot1rareMageRobeInt", GameManager.instance.rareMageRobeInt);
        PlayerPrefs.SetInt("Slot1properGoldArmorInt", GameManager.instance.properGoldArmorInt);
        PlayerPrefs.SetInt("Slot1properDragonArmorInt", GameManager.instance.properDragonArmorInt);
        PlayerPrefs.SetInt("Slot1properFullPlateArmorInt", GameManager.instance.properFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot1properHalfPlateArmorInt", GameManager.instance.properHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot1properAssasinsTunicInt", GameManager.instance.properAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot1properTunicInt", GameManager.instance.properTunicInt);
        // The proper and common tiers name their robes FireMageRobe and IceMageRobe, while the
        // higher tiers use FireRobe and IceRobe. A loader that generates armor keys from one tier
        // pattern would miss these keys.
        PlayerPrefs.SetInt("Slot1properFireMageRobeInt", GameManager.instance.properFireMageRobeInt);
        PlayerPrefs.SetInt("Slot1properIceMageRobeInt", GameManager.instance.properIceMageRobeInt);
        PlayerPrefs.SetInt("Slot1properMageRobeInt", GameManager.instance.properMageRobeInt);
        PlayerPrefs.SetInt("Slot1commonGoldArmorInt", GameManager.instance.commonGoldArmorInt);
        PlayerPrefs.SetInt("Slot1commonDragonArmorInt", GameManager.instance.commonDragonArmorInt);
        PlayerPrefs.SetInt("Slot1commonFullPlateArmorInt", GameManager.instance.commonFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot1commonHalfPlateArmorInt", GameManager.instance.commonHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot1commonAssasinsTunicInt", GameManager.instance.commonAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot1commonTunicInt", GameManager.instance.commonTunicInt);
        PlayerPrefs.SetInt("Slot1commonFireMageRobeInt", GameManager.instance.commonFireMageRobeInt);
        PlayerPrefs.SetInt("Slot1commonIceMageRobeInt", GameManager.instance.commonIceMageRobeInt);
        PlayerPrefs.SetInt("Slot1commonMageRobeInt", GameManager.instance.commonMageRobeInt);

        //Weapons
        PlayerPrefs.SetInt("Slot1LegendarySwordInt", GameManager.instance.LegendarySwordInt);
        // The legendary tier has nine weapon entries. Each tier below it repeats the same
        // twenty-nine weapon names in the same order, which makes the Exquisite, Rare, Proper and
        // Common runs line up entry for entry.
        PlayerPrefs.SetInt("Slot1LegendaryBattleAxeInt", GameManager.instance.LegendaryBattleAxeInt);
        PlayerPrefs.SetInt("Slot1LegendaryHammerInt", GameManager.instance.LegendaryHammerInt);
        PlayerPrefs.SetInt("Slot1LegendaryBowInt", GameManager.instance.LegendaryBowInt);
        PlayerPrefs.SetInt("Slot1LegendaryCrossBowInt", GameManager.instance.LegendaryCrossBowInt);
        PlayerPrefs.SetInt("Slot1LegendaryFireStaffInt", GameManager.instance.LegendaryFireStaffInt);
        PlayerPrefs.SetInt("Slot1LegendaryIceStaffInt", GameManager.instance.LegendaryIceStaffInt);
        PlayerPrefs.SetInt("Slot1LegendaryNecroStaffInt", GameManager.instance.LegendaryNecroStaffInt);
        PlayerPrefs.SetInt("Slot1LegendaryHealingStaffInt", GameManager.instance.LegendaryHealingStaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteElvenSwordInt", GameManager.instance.ExquisiteElvenSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteSteelOrcSwordInt", GameManager.instance.ExquisiteSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteSteelSwordInt", GameManager.instance.ExquisiteSteelSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteGoblinSwordInt", GameManager.instance.ExquisiteGoblinSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIronOrcSwordInt", GameManager.instance.ExquisiteIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIronSwordInt", GameManager.instance.ExquisiteIronSwordInt);
        PlayerPrefs.SetInt("Slot1ExquisiteDaggerInt", GameManager.instance.ExquisiteDaggerInt);
        PlayerPrefs.SetInt("Slot1ExquisiteOrcAxeInt", GameManager.instance.ExquisiteOrcAxeInt);
        PlayerPrefs.SetInt("Slot1ExquisiteSteelBattleAxeInt", GameManager.instance.ExquisiteSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot1ExquisiteSteelAxeInt", GameManager.instance.ExquisiteSteelAxeInt);
        PlayerPrefs.SetInt("Slot1ExquisiteCleaverInt", GameManager.instance.ExquisiteCleaverInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIronBattleAxeInt", GameManager.instance.ExquisiteIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIronAxeInt", GameManager.instance.ExquisiteIronAxeInt);
        PlayerPrefs.SetInt("Slot1ExquisiteHammerInt", GameManager.instance.ExquisiteHammerInt);
        PlayerPrefs.SetInt("Slot1ExquisiteMaceInt", GameManager.instance.ExquisiteMaceInt);
        PlayerPrefs.SetInt("Slot1ExquisiteReinforcedClubInt", GameManager.instance.ExquisiteReinforcedClubInt);
        PlayerPrefs.SetInt("Slot1ExquisiteClubInt", GameManager.instance.ExquisiteClubInt);
        PlayerPrefs.SetInt("Slot1ExquisiteCrossbowInt", GameManager.instance.ExquisiteCrossbowInt);
        PlayerPrefs.SetInt("Slot1ExquisiteElvenBowInt", GameManager.instance.ExquisiteElvenBowInt);
        // The numbered variants such as Bow2 and Bow1, or Fire2Staff and Fire1Staff, are separate
        // fields with separate keys. Swapping the two would silently exchange their counts on
        // load.
        PlayerPrefs.SetInt("Slot1ExquisiteBow2Int", GameManager.instance.ExquisiteBow2Int);
        PlayerPrefs.SetInt("Slot1ExquisiteBow1Int", GameManager.instance.ExquisiteBow1Int);
        PlayerPrefs.SetInt("Slot1ExquisiteFire2StaffInt", GameManager.instance.ExquisiteFire2StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteFire1StaffInt", GameManager.instance.ExquisiteFire1StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIce2StaffInt", GameManager.instance.ExquisiteIce2StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteIce1StaffInt", GameManager.instance.ExquisiteIce1StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteNecro2StaffInt", GameManager.instance.ExquisiteNecro2StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteNecro1StaffInt", GameManager.instance.ExquisiteNecro1StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteHealing2StaffInt", GameManager.instance.ExquisiteHealing2StaffInt);
        PlayerPrefs.SetInt("Slot1ExquisiteHealing1StaffInt", GameManager.instance.ExquisiteHealing1StaffInt);
        // The Rare run repeats the Exquisite weapon list with only the tier word changed. Adding a
        // weapon means adding a line to every tier block here and to the reader.
        PlayerPrefs.SetInt("Slot1RareElvenSwordInt", GameManager.instance.RareElvenSwordInt);
        PlayerPrefs.SetInt("Slot1RareSteelOrcSwordInt", GameManager.instance.RareSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot1RareSteelSwordInt", GameManager.instance.RareSteelSwordInt);
        PlayerPrefs.SetInt("Slot1RareGoblinSwordInt", GameManager.instance.RareGoblinSwordInt);
        PlayerPrefs.SetInt("Slot1RareIronOrcSwordInt", GameManager.instance.RareIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot1RareIronSwordInt", GameManager.instance.RareIronSwordInt);
        PlayerPrefs.SetInt("Slot1RareDaggerInt", GameManager.instance.RareDaggerInt);
        PlayerPrefs.SetInt("Slot1RareOrcAxeInt", GameManager.instance.RareOrcAxeInt);
        PlayerPrefs.SetInt("Slot1RareSteelBattleAxeInt", GameManager.instance.RareSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot1RareSteelAxeInt", GameManager.instance.RareSteelAxeInt);
        PlayerPrefs.SetInt("Slot1RareCleaverInt", GameManager.instance.RareCleaverInt);
        PlayerPrefs.SetInt("Slot1RareIronBattleAxeInt", GameManager.instance.RareIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot1RareIronAxeInt", GameManager.instance.RareIronAxeInt);
        PlayerPrefs.SetInt("Slot1RareHammerInt", GameManager.instance.RareHammerInt);
        PlayerPrefs.SetInt("Slot1RareMaceInt", GameManager.instance.RareMaceInt);
        PlayerPrefs.SetInt("Slot1RareReinforcedClubInt", GameManager.instance.RareReinforcedClubInt);
        PlayerPrefs.SetInt("Slot1RareClubInt", GameManager.instance.RareClubInt);
        PlayerPrefs.SetInt("Slot1RareCrossbowInt", GameManager.instance.RareCrossbowInt);
        PlayerPrefs.SetInt("Slot1RareElvenBowInt", GameManager.instance.RareElvenBowInt);
        PlayerPrefs.SetInt("Slot1RareBow2Int", GameManager.instance.RareBow2Int);
        PlayerPrefs.SetInt("Slot1RareBow1Int", GameManager.instance.RareBow1Int);
        PlayerPrefs.SetInt("Slot1RareFire2StaffInt", GameManager.instance.RareFire2StaffInt);
        PlayerPrefs.SetInt("Slot1RareFire1StaffInt", GameManager.instance.RareFire1StaffInt);
        PlayerPrefs.SetInt("Slot1RareIce2StaffInt", GameManager.instance.RareIce2StaffInt);
        PlayerPrefs.SetInt("Slot1RareIce1StaffInt", GameManager.instance.RareIce1StaffInt);
        PlayerPrefs.SetInt("Slot1RareNecro2StaffInt", GameManager.instance.RareNecro2StaffInt);
        PlayerPrefs.SetInt("Slot1RareNecro1StaffInt", GameManager.instance.RareNecro1StaffInt);
        PlayerPrefs.SetInt("Slot1RareHealing2StaffInt", GameManager.instance.RareHealing2StaffInt);
        PlayerPrefs.SetInt("Slot1RareHealing1StaffInt", GameManager.instance.RareHealing1StaffInt);
        // The Proper run follows the same twenty-nine-entry order as the Exquisite and Rare runs.
        PlayerPrefs.SetInt("Slot1ProperElvenSwordInt", GameManager.instance.ProperElvenSwordInt);
        PlayerPrefs.SetInt("Slot1ProperSteelOrcSwordInt", GameManager.instance.ProperSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot1ProperSteelSwordInt", GameManager.instance.ProperSteelSwordInt);
        PlayerPrefs.SetInt("Slot1ProperGoblinSwordInt", GameManager.instance.ProperGoblinSwordInt);
        PlayerPrefs.SetInt("Slot1ProperIronOrcSwordInt", GameManager.instance.ProperIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot1ProperIronSwordInt", GameManager.instance.ProperIronSwordInt);
        PlayerPrefs.SetInt("Slot1ProperDaggerInt", GameManager.instance.ProperDaggerInt);
        PlayerPrefs.SetInt("Slot1ProperOrcAxeInt", GameManager.instance.ProperOrcAxeInt);
        PlayerPrefs.SetInt("Slot1ProperSteelBattleAxeInt", GameManager.instance.ProperSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot1ProperSteelAxeInt", GameManager.instance.ProperSteelAxeInt);
        PlayerPrefs.SetInt("Slot1ProperCleaverInt", GameManager.instance.ProperCleaverInt);
        PlayerPrefs.SetInt("Slot1ProperIronBattleAxeInt", GameManager.instance.ProperIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot1ProperIronAxeInt", GameManager.instance.ProperIronAxeInt);
        PlayerPrefs.SetInt("Slot1ProperHammerInt", GameManager.instance.ProperHammerInt);
        PlayerPrefs.SetInt("Slot1ProperMaceInt", GameManager.instance.ProperMaceInt);
        PlayerPrefs.SetInt("Slot1ProperReinforcedClubInt", GameManager.instance.ProperReinforcedClubInt);
        PlayerPrefs.SetInt("Slot1ProperClubInt", GameManager.instance.ProperClubInt);
        PlayerPrefs.SetInt("Slot1ProperCrossbowInt", GameManager.instance.ProperCrossbowInt);
        PlayerPrefs.SetInt("Slot1ProperElvenBowInt", GameManager.instance.ProperElvenBowInt);
        PlayerPrefs.SetInt("Slot1ProperBow2Int", GameManager.instance.ProperBow2Int);
        PlayerPrefs.SetInt("Slot1ProperBow1Int", GameManager.instance.ProperBow1Int);
        PlayerPrefs.SetInt("Slot1ProperFire2StaffInt", GameManager.instance.ProperFire2StaffInt);
        PlayerPrefs.SetInt("Slot1ProperFire1StaffInt", GameManager.instance.ProperFire1StaffInt);
        PlayerPrefs.SetInt("Slot1ProperIce2StaffInt", GameManager.instance.ProperIce2StaffInt);
        PlayerPrefs.SetInt("Slot1ProperIce1StaffInt", GameManager.instance.ProperIce1StaffInt);
        PlayerPrefs.SetInt("Slot1ProperNecro2StaffInt", GameManager.instance.ProperNecro2StaffInt);
        PlayerPrefs.SetInt("Slot1ProperNecro1StaffInt", GameManager.instance.ProperNecro1StaffInt);
        PlayerPrefs.SetInt("Slot1ProperHealing2StaffInt", GameManager.instance.ProperHealing2StaffInt);
        PlayerPrefs.SetInt("Slot1ProperHealing1StaffInt", GameManager.instance.ProperHealing1StaffInt);
        // The Common run is the last inventory block, using the same order again.
        PlayerPrefs.SetInt("Slot1CommonElvenSwordInt", GameManager.instance.CommonElvenSwordInt);
        PlayerPrefs.SetInt("Slot1CommonSteelOrcSwordInt", GameManager.instance.CommonSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot1CommonSteelSwordInt", GameManager.instance.CommonSteelSwordInt);
        PlayerPrefs.SetInt("Slot1CommonGoblinSwordInt", GameManager.instance.CommonGoblinSwordInt);
        PlayerPrefs.SetInt("Slot1CommonIronOrcSwordInt", GameManager.instance.CommonIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot1CommonIronSwordInt", GameManager.instance.CommonIronSwordInt);
        PlayerPrefs.SetInt("Slot1CommonDaggerInt", GameManager.instance.CommonDaggerInt);
        PlayerPrefs.SetInt("Slot1CommonOrcAxeInt", GameManager.instance.CommonOrcAxeInt);
        PlayerPrefs.SetInt("Slot1CommonSteelBattleAxeInt", GameManager.instance.CommonSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot1CommonSteelAxeInt", GameManager.instance.CommonSteelAxeInt);
        PlayerPrefs.SetInt("Slot1CommonCleaverInt", GameManager.instance.CommonCleaverInt);
        PlayerPrefs.SetInt("Slot1CommonIronBattleAxeInt", GameManager.instance.CommonIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot1CommonIronAxeInt", GameManager.instance.CommonIronAxeInt);
        PlayerPrefs.SetInt("Slot1CommonHammerInt", GameManager.instance.CommonHammerInt);
        PlayerPrefs.SetInt("Slot1CommonMaceInt", GameManager.instance.CommonMaceInt);
        PlayerPrefs.SetInt("Slot1CommonReinforcedClubInt", GameManager.instance.CommonReinforcedClubInt);
        PlayerPrefs.SetInt("Slot1CommonClubInt", GameManager.instance.CommonClubInt);
        PlayerPrefs.SetInt("Slot1CommonCrossbowInt", GameManager.instance.CommonCrossbowInt);
        PlayerPrefs.SetInt("Slot1CommonElvenBowInt", GameManager.instance.CommonElvenBowInt);
        PlayerPrefs.SetInt("Slot1CommonBow2Int", GameManager.instance.CommonBow2Int);
        PlayerPrefs.SetInt("Slot1CommonBow1Int", GameManager.instance.CommonBow1Int);
        PlayerPrefs.SetInt("Slot1CommonFire2StaffInt", GameManager.instance.CommonFire2StaffInt);
        PlayerPrefs.SetInt("Slot1CommonFire1StaffInt", GameManager.instance.CommonFire1StaffInt);
        PlayerPrefs.SetInt("Slot1CommonIce2StaffInt", GameManager.instance.CommonIce2StaffInt);
        PlayerPrefs.SetInt("Slot1CommonIce1StaffInt", GameManager.instance.CommonIce1StaffInt);
        PlayerPrefs.SetInt("Slot1CommonNecro2StaffInt", GameManager.instance.CommonNecro2StaffInt);
        PlayerPrefs.SetInt("Slot1CommonNecro1StaffInt", GameManager.instance.CommonNecro1StaffInt);
        PlayerPrefs.SetInt("Slot1CommonHealing2StaffInt", GameManager.instance.CommonHealing2StaffInt);
        // This is the final write. PlayerPrefs.Save is not called anywhere in this method, so the
        // values stay in Unity's PlayerPrefs store until Unity writes it to disk, which it does on
        // a normal application quit or whenever PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("Slot1CommonHealing1StaffInt", GameManager.instance.CommonHealing1StaffInt);
    }

}
