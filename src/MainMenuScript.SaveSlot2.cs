/*
 * Copies the shared GameManager.instance state into Unity PlayerPrefs with one key per field. Each
 * key is the field name with a "Slot2" prefix, except the position, whose x and y get X and Y
 * suffixes. SaveSlot2 takes no input and returns nothing, and control runs straight through; the
 * only branching turns each boolean into 1 or 0. PlayerPrefs holds only ints, floats and strings,
 * so booleans become ints and the one Vector2 is split into two floats. GameManager.instance must
 * exist before the call, because the first flag check reads it before any write, so a null
 * instance throws with nothing stored. Writing the same keys again replaces the earlier values, so
 * the slot holds only the latest call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenuScript : MonoBehaviour {
    
    //************************SAVE BUTTONS**************************8

    // Save Button Start *******************************
    public void SaveSlot2() {
        // BOOLEANS ********************************************
        // active forever do not translate
        if (GameManager.instance.P1ActiveForever == true) {
            // PlayerPrefs has no boolean setter, so each flag is stored as 1 for true and 0 for
            // false; with P1ActiveForever true, the key Slot2P1ActiveForever gets 1.
            PlayerPrefs.SetInt("Slot2P1ActiveForever", 1);
        } else {
            // The else branch writes 0 rather than skipping the key, so a flag that was true at an
            // earlier save is cleared instead of keeping its old 1.
            PlayerPrefs.SetInt("Slot2P1ActiveForever", 0);
        }
        if (GameManager.instance.P2ActiveForever == true) {
            // The same 1/0 pattern repeats for each remaining flag, and each if/else writes
            // exactly one value per key on every call.
            PlayerPrefs.SetInt("Slot2P2ActiveForever", 1);
        } else {
            // Each player number has its own key, so P2's value never overwrites P1's, even when
            // both flags hold the same value.
            PlayerPrefs.SetInt("Slot2P2ActiveForever", 0);
        }
        if (GameManager.instance.P3ActiveForever == true) {
            PlayerPrefs.SetInt("Slot2P3ActiveForever", 1);
        } else {
            PlayerPrefs.SetInt("Slot2P3ActiveForever", 0);
        }
        if (GameManager.instance.P4ActiveForever == true) {
            PlayerPrefs.SetInt("Slot2P4ActiveForever", 1);
        } else {
            PlayerPrefs.SetInt("Slot2P4ActiveForever", 0);
        }
        if (GameManager.instance.merc1Active == true) {
            // Mercenary flags follow the player flags. A key that was never written reads back
            // through PlayerPrefs.GetInt as its default, 0 unless another default is passed, which
            // matches the false encoding used here.
            PlayerPrefs.SetInt("Slot2merc1Active", 1);
        } else {
            PlayerPrefs.SetInt("Slot2merc1Active", 0);
        }
        if (GameManager.instance.merc2Active == true) {
            PlayerPrefs.SetInt("Slot2merc2Active", 1);
        } else {
            PlayerPrefs.SetInt("Slot2merc2Active", 0);
        }
        if (GameManager.instance.merc3Active == true) {
            // Three mercenary flags are stored, each under a key written out in full, since none
            // of these keys is built from a loop or an index.
            PlayerPrefs.SetInt("Slot2merc3Active", 1);
        } else {
            PlayerPrefs.SetInt("Slot2merc3Active", 0);
        }
        if (GameManager.instance.questFinished == true) {
            // questFinished gets its own key, separate from currentQuest and the quest counters
            // further down, and none of these values is checked against another before writing.
            PlayerPrefs.SetInt("Slot2questFinished", 1);
        } else {
            PlayerPrefs.SetInt("Slot2questFinished", 0);
        }
        if (GameManager.instance.apocalypseMode == true) {
            // apocalypseMode is the last flag. Adding another flag needs a new if/else and a new
            // key here, since the key string is the only link between the stored value and its
            // field.
            PlayerPrefs.SetInt("Slot2apocalypseMode", 1);
        } else {
            PlayerPrefs.SetInt("Slot2apocalypseMode", 0);
        }
        // BOOLEANS END *********************************************

        // VECTOR 2 *******************************************
        // last player position do not touch
        PlayerPrefs.SetFloat("Slot2lastPlayerPositionX", GameManager.instance.lastPlayerPosition.x);
        // A Vector2 cannot be stored whole, so its x and y go to two float keys and both must be
        // read to rebuild it. For example, a position of (3.5, -2) becomes
        // Slot2lastPlayerPositionX = 3.5 and Slot2lastPlayerPositionY = -2.
        PlayerPrefs.SetFloat("Slot2lastPlayerPositionY", GameManager.instance.lastPlayerPosition.y);
        // END VECTOR 2 ***************************************

        // INTS ***********************************************************
        // map stone
        PlayerPrefs.SetInt("Slot2MStoneFound", GameManager.instance.MStoneFound);
        // The four stone values are written as ints straight from GameManager with no range check,
        // so whatever they hold, whether 0, negative or large, is stored as it is.
        PlayerPrefs.SetInt("Slot2XStoneFound", GameManager.instance.XStoneFound);
        PlayerPrefs.SetInt("Slot2FStoneFound", GameManager.instance.FStoneFound);
        // Each stone field goes to the key with the same name after the Slot2 prefix; an
        // MStoneFound of 1, for example, is stored as Slot2MStoneFound = 1.
        PlayerPrefs.SetInt("Slot2TStoneFound", GameManager.instance.TStoneFound);

        // weapon damage do not touch
        PlayerPrefs.SetInt("Slot2weaponDamage", GameManager.instance.weaponDamage);

        // ACTION POINTS
        PlayerPrefs.SetInt("Slot2actionPoints", GameManager.instance.actionPoints);
        // Current and maximum action points are saved as separate keys for each of the four
        // players, P1 with no suffix and P2 to P4 with a suffix. Nothing here keeps the current
        // value at or below the maximum.
        PlayerPrefs.SetInt("Slot2maxActionPoints", GameManager.instance.maxActionPoints);
        PlayerPrefs.SetInt("Slot2actionPointsP2", GameManager.instance.actionPointsP2);
        // Player two's pair carries the P2 suffix in both field and key, which keeps each player's
        // values apart in storage.
        PlayerPrefs.SetInt("Slot2maxActionPointsP2", GameManager.instance.maxActionPointsP2);
        PlayerPrefs.SetInt("Slot2actionPointsP3", GameManager.instance.actionPointsP3);
        PlayerPrefs.SetInt("Slot2maxActionPointsP3", GameManager.instance.maxActionPointsP3);
        PlayerPrefs.SetInt("Slot2actionPointsP4", GameManager.instance.actionPointsP4);
        PlayerPrefs.SetInt("Slot2maxActionPointsP4", GameManager.instance.maxActionPointsP4);
        // END INTS ********************************************************

        // FLOATS ********************************************
        //PLAYER GOLD
        PlayerPrefs.SetFloat("Slot2playerGold", GameManager.instance.playerGold);
    
        // Current Quest
        PlayerPrefs.SetString("Slot2currentQuest", GameManager.instance.currentQuest);
        // The quest text goes in as a string while its counter and maximum go in as ints, giving
        // three keys that together hold the quest state.
        PlayerPrefs.SetInt("Slot2questCount", GameManager.instance.questCount);
        PlayerPrefs.SetInt("Slot2questCountMax", GameManager.instance.questCountMax);
        
        // LEVELS
        PlayerPrefs.SetFloat("Slot2playerOneLevel", GameManager.instance.playerOneLevel);
        // Level, XP and XP maximum are written with SetFloat, so each is kept as a 32-bit float,
        // as gold is above. A float holds whole numbers exactly only up to 16,777,216, and larger
        // values round when stored.
        PlayerPrefs.SetFloat("Slot2playerOneXP", GameManager.instance.playerOneXP);
        PlayerPrefs.SetFloat("Slot2playerOneXPMax", GameManager.instance.playerOneXPMax);
        PlayerPrefs.SetFloat("Slot2playerTwoLevel", GameManager.instance.playerTwoLevel);
        PlayerPrefs.SetFloat("Slot2playerTwoXP", GameManager.instance.playerTwoXP);
        // Each player's maximum XP is stored beside the current XP so both come back together.
        // Nothing here compares XP with its maximum or changes a level.
        PlayerPrefs.SetFloat("Slot2playerTwoXPMax", GameManager.instance.playerTwoXPMax);
        PlayerPrefs.SetFloat("Slot2playerThreeLevel", GameManager.instance.playerThreeLevel);
        PlayerPrefs.SetFloat("Slot2playerThreeXP", GameManager.instance.playerThreeXP);
        PlayerPrefs.SetFloat("Slot2playerThreeXPMax", GameManager.instance.playerThreeXPMax);
        PlayerPrefs.SetFloat("Slot2playerFourLevel", GameManager.instance.playerFourLevel);
        PlayerPrefs.SetFloat("Slot2playerFourXP", GameManager.instance.playerFourXP);
        // The XP triples repeat for players two to four in the same order, twelve keys in all.
        PlayerPrefs.SetFloat("Slot2playerFourXPMax", GameManager.instance.playerFourXPMax);
        
        // PLAYER HIT POINTS
        PlayerPrefs.SetFloat("Slot2playerHitPoints", GameManager.instance.playerHitPoints);
        // Hit points and their maximum are saved as a pair per player, eight keys in all. As with
        // action points, each pair is copied without comparing the two values.
        PlayerPrefs.SetFloat("Slot2maxPlayerHitPoints", GameManager.instance.maxPlayerHitPoints);
        PlayerPrefs.SetFloat("Slot2playerTwoHitPoints", GameManager.instance.playerTwoHitPoints);
        PlayerPrefs.SetFloat("Slot2maxPlayerTwoHitPoints", GameManager.instance.maxPlayerTwoHitPoints);
        PlayerPrefs.SetFloat("Slot2playerThreeHitPoints", GameManager.instance.playerThreeHitPoints);
        PlayerPrefs.SetFloat("Slot2maxPlayerThreeHitPoints", GameManager.instance.maxPlayerThreeHitPoints);
        PlayerPrefs.SetFloat("Slot2playerFourHitPoints", GameManager.instance.playerFourHitPoints);
        // This ends the float group. The order of writes here has no effect, because each key is
        // set on its own and no step reads a value stored by another.
        PlayerPrefs.SetFloat("Slot2maxPlayerFourHitPoints", GameManager.instance.maxPlayerFourHitPoints);
        // END FLOATS

        // STRINGS *************************************
        // weapon do not translate
        
        
        // P1
        PlayerPrefs.SetString("Slot2playerOneWeapon", GameManager.instance.playerOneWeapon);
        // Each player's gear is stored as name strings with a float power beside each item, and
        // skill values as floats. Weapon type is a separate string from the weapon name, so both
        // are written.
        PlayerPrefs.SetString("Slot2playerOneWeaponType", GameManager.instance.playerOneWeaponType);
        PlayerPrefs.SetFloat("Slot2playerOneWeaponPower", GameManager.instance.playerOneWeaponPower);
        PlayerPrefs.SetString("Slot2playerOneArmor", GameManager.instance.playerOneArmor);
        // Armor and shield are each stored as a name and a power, two keys per item, so an item's
        // power is kept independently of its name.
        PlayerPrefs.SetFloat("Slot2playerOneArmorPower", GameManager.instance.playerOneArmorPower);
        PlayerPrefs.SetString("Slot2playerOneShield", GameManager.instance.playerOneShield);
        PlayerPrefs.SetFloat("Slot2playerOneShieldPower", GameManager.instance.playerOneShieldPower);
        // Skill points and the melee, ranged and magic levels follow the gear for each player.
        PlayerPrefs.SetFloat("Slot2playerOneSkillPoints", GameManager.instance.playerOneSkillPoints);
        PlayerPrefs.SetFloat("Slot2playerOneMeleeLevel", GameManager.instance.playerOneMeleeLevel);
        PlayerPrefs.SetFloat("Slot2playerOneRangedLevel", GameManager.instance.playerOneRangedLevel);
        PlayerPrefs.SetFloat("Slot2playerOneMagicLevel", GameManager.instance.playerOneMagicLevel);
        // Only player one writes a loot level. The blocks for players two to four stop at the
        // magic level, so this method sets no loot level key for them.
        PlayerPrefs.SetFloat("Slot2playerOneLootLevel", GameManager.instance.playerOneLootLevel);
        
        // P2
        PlayerPrefs.SetString("Slot2playerTwoWeapon", GameManager.instance.playerTwoWeapon);
        // Player two's block mirrors player one's keys with Two in place of One, eleven writes.
        PlayerPrefs.SetString("Slot2playerTwoWeaponType", GameManager.instance.playerTwoWeaponType);
        PlayerPrefs.SetFloat("Slot2playerTwoWeaponPower", GameManager.instance.playerTwoWeaponPower);
        PlayerPrefs.SetString("Slot2playerTwoArmor", GameManager.instance.playerTwoArmor);
        PlayerPrefs.SetFloat("Slot2playerTwoArmorPower", GameManager.instance.playerTwoArmorPower);
        PlayerPrefs.SetString("Slot2playerTwoShield", GameManager.instance.playerTwoShield);
        PlayerPrefs.SetFloat("Slot2playerTwoShieldPower", GameManager.instance.playerTwoShieldPower);
        PlayerPrefs.SetFloat("Slot2playerTwoSkillPoints", GameManager.instance.playerTwoSkillPoints);
        PlayerPrefs.SetFloat("Slot2playerTwoMeleeLevel", GameManager.instance.playerTwoMeleeLevel);
        PlayerPrefs.SetFloat("Slot2playerTwoRangedLevel", GameManager.instance.playerTwoRangedLevel);
        PlayerPrefs.SetFloat("Slot2playerTwoMagicLevel", GameManager.instance.playerTwoMagicLevel);
        
        //P3
        PlayerPrefs.SetString("Slot2playerThreeWeapon", GameManager.instance.playerThreeWeapon);
        // Player three follows the same layout, eleven writes.
        PlayerPrefs.SetString("Slot2playerThreeWeaponType", GameManager.instance.playerThreeWeaponType);
        PlayerPrefs.SetFloat("Slot2playerThreeWeaponPower", GameManager.instance.playerThreeWeaponPower);
        PlayerPrefs.SetString("Slot2playerThreeArmor", GameManager.instance.playerThreeArmor);
        PlayerPrefs.SetFloat("Slot2playerThreeArmorPower", GameManager.instance.playerThreeArmorPower);
        PlayerPrefs.SetString("Slot2playerThreeShield", GameManager.instance.playerThreeShield);
        PlayerPrefs.SetFloat("Slot2playerThreeShieldPower", GameManager.instance.playerThreeShieldPower);
        PlayerPrefs.SetFloat("Slot2playerThreeSkillPoints", GameManager.instance.playerThreeSkillPoints);
        PlayerPrefs.SetFloat("Slot2playerThreeMeleeLevel", GameManager.instance.playerThreeMeleeLevel);
        PlayerPrefs.SetFloat("Slot2playerThreeRangedLevel", GameManager.instance.playerThreeRangedLevel);
        PlayerPrefs.SetFloat("Slot2playerThreeMagicLevel", GameManager.instance.playerThreeMagicLevel);
        
        // P4
        PlayerPrefs.SetString("Slot2playerFourWeapon", GameManager.instance.playerFourWeapon);
        // Player four completes the gear blocks with the same eleven writes.
        PlayerPrefs.SetString("Slot2playerFourWeaponType", GameManager.instance.playerFourWeaponType);
        PlayerPrefs.SetFloat("Slot2playerFourWeaponPower", GameManager.instance.playerFourWeaponPower);
        PlayerPrefs.SetString("Slot2playerFourArmor", GameManager.instance.playerFourArmor);
        PlayerPrefs.SetFloat("Slot2playerFourArmorPower", GameManager.instance.playerFourArmorPower);
        PlayerPrefs.SetString("Slot2playerFourShield", GameManager.instance.playerFourShield);
        PlayerPrefs.SetFloat("Slot2playerFourShieldPower", GameManager.instance.playerFourShieldPower);
        PlayerPrefs.SetFloat("Slot2playerFourSkillPoints", GameManager.instance.playerFourSkillPoints);
        PlayerPrefs.SetFloat("Slot2playerFourMeleeLevel", GameManager.instance.playerFourMeleeLevel);
        PlayerPrefs.SetFloat("Slot2playerFourRangedLevel", GameManager.instance.playerFourRangedLevel);
        PlayerPrefs.SetFloat("Slot2playerFourMagicLevel", GameManager.instance.playerFourMagicLevel);

        // END STRINGS ******************************


        // ARMORS AND WEAPONS FOUND ***************************
        
        // SHIELD AND LEGENDARY START ********************************
        PlayerPrefs.SetInt("Slot2LegendaryShieldInt", GameManager.instance.LegendaryShieldInt);
        // Every found-item value from here down is an int copied unchanged into a key of the same
        // name. The legendary shield comes first. It is followed by four tiers, exquisite, rare,
        // proper and common, each with steel, iron, reinforced and wooden, seventeen keys in all.
        PlayerPrefs.SetInt("Slot2ExquisiteSteelShieldInt", GameManager.instance.ExquisiteSteelShieldInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIronShieldInt", GameManager.instance.ExquisiteIronShieldInt);
        PlayerPrefs.SetInt("Slot2ExquisiteReinforcedShieldInt", GameManager.instance.ExquisiteReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot2ExquisiteWoodenShieldInt", GameManager.instance.ExquisiteWoodenShieldInt);
        PlayerPrefs.SetInt("Slot2RareSteelShieldInt", GameManager.instance.RareSteelShieldInt);
        // Each tier repeats the same four shield materials in the same order, so a new material
        // means four new lines, one per tier.
        PlayerPrefs.SetInt("Slot2RareIronShieldInt", GameManager.instance.RareIronShieldInt);
        PlayerPrefs.SetInt("Slot2RareReinforcedShieldInt", GameManager.instance.RareReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot2RareWoodenShieldInt", GameManager.instance.RareWoodenShieldInt);
        PlayerPrefs.SetInt("Slot2ProperSteelShieldInt", GameManager.instance.ProperSteelShieldInt);
        PlayerPrefs.SetInt("Slot2ProperIronShieldInt", GameManager.instance.ProperIronShieldInt);
        PlayerPrefs.SetInt("Slot2ProperReinforcedShieldInt", GameManager.instance.ProperReinforcedShieldInt);
        PlayerPrefs.SetInt("Slot2ProperWoodenShieldInt", GameManager.instance.ProperWoodenShieldInt);
        PlayerPrefs.SetInt("Slot2CommonSteelShieldInt", GameManager.instance.CommonSteelShieldInt);
        PlayerPrefs.SetInt("Slot2CommonIronShieldInt", GameManager.instance.CommonIronShieldInt);
        PlayerPrefs.SetInt("Slot2CommonReinforcedShieldInt", GameManager.instance.CommonReinforcedShieldInt);
        // The common wooden shield ends the shield list.
        PlayerPrefs.SetInt("Slot2CommonWoodenShieldInt", GameManager.instance.CommonWoodenShieldInt);
        
        // SHIELD AND LEGENDARY END ****************************
        
        //ARMOR START

        PlayerPrefs.SetInt("Slot2legendaryArmorInt", GameManager.instance.legendaryArmorInt);
        // Armor keys start with a lowercase letter, as their fields do, while shield and weapon
        // keys start uppercase. The key text must match exactly what is written here, because the
        // key string alone identifies the stored value.
        PlayerPrefs.SetInt("Slot2legendaryAssasinsTunicInt", GameManager.instance.legendaryAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot2legendaryFireRobeInt", GameManager.instance.legendaryFireRobeInt);
        PlayerPrefs.SetInt("Slot2legendaryIceRobeInt", GameManager.instance.legendaryIceRobeInt);
        PlayerPrefs.SetInt("Slot2legendaryMageRobeInt", GameManager.instance.legendaryMageRobeInt);
        // The exquisite armor tier lists gold, dragon, full plate, half plate, the two tunics and
        // the three robes, nine keys. The rare tier after it repeats that order.
        PlayerPrefs.SetInt("Slot2exquisiteGoldArmorInt", GameManager.instance.exquisiteGoldArmorInt);
        PlayerPrefs.SetInt("Slot2exquisiteDragonArmorInt", GameManager.instance.exquisiteDragonArmorInt);
        PlayerPrefs.SetInt("Slot2exquisiteFullPlateArmorInt", GameManager.instance.exquisiteFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot2exquisiteHalfPlateArmorInt", GameManager.instance.exquisiteHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot2exquisiteAssasinsTunicInt", GameManager.instance.exquisiteAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot2exquisiteTunicInt", GameManager.instance.exquisiteTunicInt);
        PlayerPrefs.SetInt("Slot2exquisiteFireRobeInt", GameManager.instance.exquisiteFireRobeInt);
        PlayerPrefs.SetInt("Slot2exquisiteIceRobeInt", GameManager.instance.exquisiteIceRobeInt);
        PlayerPrefs.SetInt("Slot2exquisiteMageRobeInt", GameManager.instance.exquisiteMageRobeInt);
        PlayerPrefs.SetInt("Slot2rareGoldArmorInt", GameManager.instance.rareGoldArmorInt);
        PlayerPrefs.SetInt("Slot2rareDragonArmorInt", GameManager.instance.rareDragonArmorInt);
        PlayerPrefs.SetInt("Slot2rareFullPlateArmorInt", GameManager.instance.rareFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot2rareHalfPlateArmorInt", GameManager.instance.rareHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot2rareAssasinsTunicInt", GameManager.instance.rareAssasinsTunicInt);
        // The rare tunic sits at the same position in its tier as the exquisite tunic in the tier
        // above, so comparing tiers line by line shows any gap.
        PlayerPrefs.SetInt("Slot2rareTunicInt", GameManager.instance.rareTunicInt);
        PlayerPrefs.SetInt("Slot2rareFireRobeInt", GameManager.instance.rareFireRobeInt);
        PlayerPrefs.SetInt("Slot2rareIceRobeInt", GameManager.instance.rareIceRobeInt);
        PlayerPrefs.SetInt("Slot2rareMageRobeInt", GameManager.instance.rareMageRobeInt);
        // From the proper tier on, the robe keys read FireMageRobe and IceMageRobe, as their
        // fields do, where the legendary, exquisite and rare tiers use FireRobe and IceRobe. Keys
        // generated from one tier's pattern would not match these.
        PlayerPrefs.SetInt("Slot2properGoldArmorInt", GameManager.instance.properGoldArmorInt);
        PlayerPrefs.SetInt("Slot2properDragonArmorInt", GameManager.instance.properDragonArmorInt);
        PlayerPrefs.SetInt("Slot2properFullPlateArmorInt", GameManager.instance.properFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot2properHalfPlateArmorInt", GameManager.instance.properHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot2properAssasinsTunicInt", GameManager.instance.properAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot2properTunicInt", GameManager.instance.properTunicInt);
        PlayerPrefs.SetInt("Slot2properFireMageRobeInt", GameManager.instance.properFireMageRobeInt);
        PlayerPrefs.SetInt("Slot2properIceMageRobeInt", GameManager.instance.properIceMageRobeInt);
        PlayerPrefs.SetInt("Slot2properMageRobeInt", GameManager.instance.properMageRobeInt);
        // The common armor tier ends the armor list and keeps the proper tier's robe names, nine
        // keys like each tier above.
        PlayerPrefs.SetInt("Slot2commonGoldArmorInt", GameManager.instance.commonGoldArmorInt);
        PlayerPrefs.SetInt("Slot2commonDragonArmorInt", GameManager.instance.commonDragonArmorInt);
        PlayerPrefs.SetInt("Slot2commonFullPlateArmorInt", GameManager.instance.commonFullPlateArmorInt);
        PlayerPrefs.SetInt("Slot2commonHalfPlateArmorInt", GameManager.instance.commonHalfPlateArmorInt);
        PlayerPrefs.SetInt("Slot2commonAssasinsTunicInt", GameManager.instance.commonAssasinsTunicInt);
        PlayerPrefs.SetInt("Slot2commonTunicInt", GameManager.instance.commonTunicInt);
        PlayerPrefs.SetInt("Slot2commonFireMageRobeInt", GameManager.instance.commonFireMageRobeInt);
        PlayerPrefs.SetInt("Slot2commonIceMageRobeInt", GameManager.instance.commonIceMageRobeInt);
        PlayerPrefs.SetInt("Slot2commonMageRobeInt", GameManager.instance.commonMageRobeInt);
        
        
        // END OF ARMOR
        // START OF WEAPONS
        
        // LEGENDARY
        PlayerPrefs.SetInt("Slot2LegendarySwordInt", GameManager.instance.LegendarySwordInt);
        // Weapon keys follow the same tier order as shields and armor. The legendary tier has nine
        // entries: sword, battle axe, hammer, bow, crossbow and one staff for each of the four
        // schools.
        PlayerPrefs.SetInt("Slot2LegendaryBattleAxeInt", GameManager.instance.LegendaryBattleAxeInt);
        PlayerPrefs.SetInt("Slot2LegendaryHammerInt", GameManager.instance.LegendaryHammerInt);
        PlayerPrefs.SetInt("Slot2LegendaryBowInt", GameManager.instance.LegendaryBowInt);
        PlayerPrefs.SetInt("Slot2LegendaryCrossBowInt", GameManager.instance.LegendaryCrossBowInt);
        // The four legendary staffs end the legendary list, one per school: fire, ice, necro and
        // healing.
        PlayerPrefs.SetInt("Slot2LegendaryFireStaffInt", GameManager.instance.LegendaryFireStaffInt);
        PlayerPrefs.SetInt("Slot2LegendaryIceStaffInt", GameManager.instance.LegendaryIceStaffInt);
        PlayerPrefs.SetInt("Slot2LegendaryNecroStaffInt", GameManager.instance.LegendaryNecroStaffInt);
        PlayerPrefs.SetInt("Slot2LegendaryHealingStaffInt", GameManager.instance.LegendaryHealingStaffInt);
        
        //EXQUISITE
        PlayerPrefs.SetInt("Slot2ExquisiteElvenSwordInt", GameManager.instance.ExquisiteElvenSwordInt);
        // Each tier below legendary writes the same twenty-nine weapons in the same order. The
        // order is swords and dagger, axes and cleaver, hammer, mace and clubs, crossbow and bows,
        // then fire, ice, necro and healing staffs, each staff in a 2 and a 1 variant.
        PlayerPrefs.SetInt("Slot2ExquisiteSteelOrcSwordInt", GameManager.instance.ExquisiteSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot2ExquisiteSteelSwordInt", GameManager.instance.ExquisiteSteelSwordInt);
        PlayerPrefs.SetInt("Slot2ExquisiteGoblinSwordInt", GameManager.instance.ExquisiteGoblinSwordInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIronOrcSwordInt", GameManager.instance.ExquisiteIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIronSwordInt", GameManager.instance.ExquisiteIronSwordInt);
        PlayerPrefs.SetInt("Slot2ExquisiteDaggerInt", GameManager.instance.ExquisiteDaggerInt);
        PlayerPrefs.SetInt("Slot2ExquisiteOrcAxeInt", GameManager.instance.ExquisiteOrcAxeInt);
        PlayerPrefs.SetInt("Slot2ExquisiteSteelBattleAxeInt", GameManager.instance.ExquisiteSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot2ExquisiteSteelAxeInt", GameManager.instance.ExquisiteSteelAxeInt);
        PlayerPrefs.SetInt("Slot2ExquisiteCleaverInt", GameManager.instance.ExquisiteCleaverInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIronBattleAxeInt", GameManager.instance.ExquisiteIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIronAxeInt", GameManager.instance.ExquisiteIronAxeInt);
        PlayerPrefs.SetInt("Slot2ExquisiteHammerInt", GameManager.instance.ExquisiteHammerInt);
        PlayerPrefs.SetInt("Slot2ExquisiteMaceInt", GameManager.instance.ExquisiteMaceInt);
        PlayerPrefs.SetInt("Slot2ExquisiteReinforcedClubInt", GameManager.instance.ExquisiteReinforcedClubInt);
        PlayerPrefs.SetInt("Slot2ExquisiteClubInt", GameManager.instance.ExquisiteClubInt);
        // The crossbow keys in this tier and the ones below are spelled Crossbow, while the
        // legendary key above uses CrossBow; each follows its own field's spelling.
        PlayerPrefs.SetInt("Slot2ExquisiteCrossbowInt", GameManager.instance.ExquisiteCrossbowInt);
        PlayerPrefs.SetInt("Slot2ExquisiteElvenBowInt", GameManager.instance.ExquisiteElvenBowInt);
        PlayerPrefs.SetInt("Slot2ExquisiteBow2Int", GameManager.instance.ExquisiteBow2Int);
        PlayerPrefs.SetInt("Slot2ExquisiteBow1Int", GameManager.instance.ExquisiteBow1Int);
        // For each school the 2 variant is written before the 1 variant. This order only aids
        // reading, since no write depends on another.
        PlayerPrefs.SetInt("Slot2ExquisiteFire2StaffInt", GameManager.instance.ExquisiteFire2StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteFire1StaffInt", GameManager.instance.ExquisiteFire1StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIce2StaffInt", GameManager.instance.ExquisiteIce2StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteIce1StaffInt", GameManager.instance.ExquisiteIce1StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteNecro2StaffInt", GameManager.instance.ExquisiteNecro2StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteNecro1StaffInt", GameManager.instance.ExquisiteNecro1StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteHealing2StaffInt", GameManager.instance.ExquisiteHealing2StaffInt);
        PlayerPrefs.SetInt("Slot2ExquisiteHealing1StaffInt", GameManager.instance.ExquisiteHealing1StaffInt);
        
        // RARE
        PlayerPrefs.SetInt("Slot2RareElvenSwordInt", GameManager.instance.RareElvenSwordInt);
        // The rare tier repeats the exquisite list key for key with Rare in place of Exquisite,
        // twenty-nine writes.
        PlayerPrefs.SetInt("Slot2RareSteelOrcSwordInt", GameManager.instance.RareSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot2RareSteelSwordInt", GameManager.instance.RareSteelSwordInt);
        PlayerPrefs.SetInt("Slot2RareGoblinSwordInt", GameManager.instance.RareGoblinSwordInt);
        PlayerPrefs.SetInt("Slot2RareIronOrcSwordInt", GameManager.instance.RareIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot2RareIronSwordInt", GameManager.instance.RareIronSwordInt);
        PlayerPrefs.SetInt("Slot2RareDaggerInt", GameManager.instance.RareDaggerInt);
        PlayerPrefs.SetInt("Slot2RareOrcAxeInt", GameManager.instance.RareOrcAxeInt);
        PlayerPrefs.SetInt("Slot2RareSteelBattleAxeInt", GameManager.instance.RareSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot2RareSteelAxeInt", GameManager.instance.RareSteelAxeInt);
        // The rare cleaver sits between the steel axes and the iron battle axe, the same position
        // it has in every tier.
        PlayerPrefs.SetInt("Slot2RareCleaverInt", GameManager.instance.RareCleaverInt);
        PlayerPrefs.SetInt("Slot2RareIronBattleAxeInt", GameManager.instance.RareIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot2RareIronAxeInt", GameManager.instance.RareIronAxeInt);
        PlayerPrefs.SetInt("Slot2RareHammerInt", GameManager.instance.RareHammerInt);
        PlayerPrefs.SetInt("Slot2RareMaceInt", GameManager.instance.RareMaceInt);
        PlayerPrefs.SetInt("Slot2RareReinforcedClubInt", GameManager.instance.RareReinforcedClubInt);
        PlayerPrefs.SetInt("Slot2RareClubInt", GameManager.instance.RareClubInt);
        PlayerPrefs.SetInt("Slot2RareCrossbowInt", GameManager.instance.RareCrossbowInt);
        PlayerPrefs.SetInt("Slot2RareElvenBowInt", GameManager.instance.RareElvenBowInt);
        PlayerPrefs.SetInt("Slot2RareBow2Int", GameManager.instance.RareBow2Int);
        PlayerPrefs.SetInt("Slot2RareBow1Int", GameManager.instance.RareBow1Int);
        PlayerPrefs.SetInt("Slot2RareFire2StaffInt", GameManager.instance.RareFire2StaffInt);
        PlayerPrefs.SetInt("Slot2RareFire1StaffInt", GameManager.instance.RareFire1StaffInt);
        PlayerPrefs.SetInt("Slot2RareIce2StaffInt", GameManager.instance.RareIce2StaffInt);
        PlayerPrefs.SetInt("Slot2RareIce1StaffInt", GameManager.instance.RareIce1StaffInt);
        PlayerPrefs.SetInt("Slot2RareNecro2StaffInt", GameManager.instance.RareNecro2StaffInt);
        PlayerPrefs.SetInt("Slot2RareNecro1StaffInt", GameManager.instance.RareNecro1StaffInt);
        PlayerPrefs.SetInt("Slot2RareHealing2StaffInt", GameManager.instance.RareHealing2StaffInt);
        PlayerPrefs.SetInt("Slot2RareHealing1StaffInt", GameManager.instance.RareHealing1StaffInt);
        
        // PROPER
        PlayerPrefs.SetInt("Slot2ProperElvenSwordInt", GameManager.instance.ProperElvenSwordInt);
        // The proper tier is the third copy of the weapon list, again twenty-nine writes in the
        // same order.
        PlayerPrefs.SetInt("Slot2ProperSteelOrcSwordInt", GameManager.instance.ProperSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot2ProperSteelSwordInt", GameManager.instance.ProperSteelSwordInt);
        PlayerPrefs.SetInt("Slot2ProperGoblinSwordInt", GameManager.instance.ProperGoblinSwordInt);
        PlayerPrefs.SetInt("Slot2ProperIronOrcSwordInt", GameManager.instance.ProperIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot2ProperIronSwordInt", GameManager.instance.ProperIronSwordInt);
        PlayerPrefs.SetInt("Slot2ProperDaggerInt", GameManager.instance.ProperDaggerInt);
        PlayerPrefs.SetInt("Slot2ProperOrcAxeInt", GameManager.instance.ProperOrcAxeInt);
        PlayerPrefs.SetInt("Slot2ProperSteelBattleAxeInt", GameManager.instance.ProperSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot2ProperSteelAxeInt", GameManager.instance.ProperSteelAxeInt);
        PlayerPrefs.SetInt("Slot2ProperCleaverInt", GameManager.instance.ProperCleaverInt);
        PlayerPrefs.SetInt("Slot2ProperIronBattleAxeInt", GameManager.instance.ProperIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot2ProperIronAxeInt", GameManager.instance.ProperIronAxeInt);
        PlayerPrefs.SetInt("Slot2ProperHammerInt", GameManager.instance.ProperHammerInt);
        // Like the others, the proper mace value is copied unchanged, so a 0 is saved as 0 and not
        // dropped.
        PlayerPrefs.SetInt("Slot2ProperMaceInt", GameManager.instance.ProperMaceInt);
        PlayerPrefs.SetInt("Slot2ProperReinforcedClubInt", GameManager.instance.ProperReinforcedClubInt);
        PlayerPrefs.SetInt("Slot2ProperClubInt", GameManager.instance.ProperClubInt);
        PlayerPrefs.SetInt("Slot2ProperCrossbowInt", GameManager.instance.ProperCrossbowInt);
        PlayerPrefs.SetInt("Slot2ProperElvenBowInt", GameManager.instance.ProperElvenBowInt);
        PlayerPrefs.SetInt("Slot2ProperBow2Int", GameManager.instance.ProperBow2Int);
        PlayerPrefs.SetInt("Slot2ProperBow1Int", GameManager.instance.ProperBow1Int);
        PlayerPrefs.SetInt("Slot2ProperFire2StaffInt", GameManager.instance.ProperFire2StaffInt);
        PlayerPrefs.SetInt("Slot2ProperFire1StaffInt", GameManager.instance.ProperFire1StaffInt);
        PlayerPrefs.SetInt("Slot2ProperIce2StaffInt", GameManager.instance.ProperIce2StaffInt);
        PlayerPrefs.SetInt("Slot2ProperIce1StaffInt", GameManager.instance.ProperIce1StaffInt);
        PlayerPrefs.SetInt("Slot2ProperNecro2StaffInt", GameManager.instance.ProperNecro2StaffInt);
        PlayerPrefs.SetInt("Slot2ProperNecro1StaffInt", GameManager.instance.ProperNecro1StaffInt);
        PlayerPrefs.SetInt("Slot2ProperHealing2StaffInt", GameManager.instance.ProperHealing2StaffInt);
        PlayerPrefs.SetInt("Slot2ProperHealing1StaffInt", GameManager.instance.ProperHealing1StaffInt);
        
        // COMMON
        PlayerPrefs.SetInt("Slot2CommonElvenSwordInt", GameManager.instance.CommonElvenSwordInt);
        // The common tier is the last copy of the list. A weapon added to the game needs a line in
        // each tier it belongs to, or its value is not saved by this method.
        PlayerPrefs.SetInt("Slot2CommonSteelOrcSwordInt", GameManager.instance.CommonSteelOrcSwordInt);
        PlayerPrefs.SetInt("Slot2CommonSteelSwordInt", GameManager.instance.CommonSteelSwordInt);
        PlayerPrefs.SetInt("Slot2CommonGoblinSwordInt", GameManager.instance.CommonGoblinSwordInt);
        PlayerPrefs.SetInt("Slot2CommonIronOrcSwordInt", GameManager.instance.CommonIronOrcSwordInt);
        PlayerPrefs.SetInt("Slot2CommonIronSwordInt", GameManager.instance.CommonIronSwordInt);
        PlayerPrefs.SetInt("Slot2CommonDaggerInt", GameManager.instance.CommonDaggerInt);
        PlayerPrefs.SetInt("Slot2CommonOrcAxeInt", GameManager.instance.CommonOrcAxeInt);
        PlayerPrefs.SetInt("Slot2CommonSteelBattleAxeInt", GameManager.instance.CommonSteelBattleAxeInt);
        PlayerPrefs.SetInt("Slot2CommonSteelAxeInt", GameManager.instance.CommonSteelAxeInt);
        PlayerPrefs.SetInt("Slot2CommonCleaverInt", GameManager.instance.CommonCleaverInt);
        PlayerPrefs.SetInt("Slot2CommonIronBattleAxeInt", GameManager.instance.CommonIronBattleAxeInt);
        PlayerPrefs.SetInt("Slot2CommonIronAxeInt", GameManager.instance.CommonIronAxeInt);
        // The common hammer, mace and clubs follow the axes, as in every tier.
        PlayerPrefs.SetInt("Slot2CommonHammerInt", GameManager.instance.CommonHammerInt);
        PlayerPrefs.SetInt("Slot2CommonMaceInt", GameManager.instance.CommonMaceInt);
        PlayerPrefs.SetInt("Slot2CommonReinforcedClubInt", GameManager.instance.CommonReinforcedClubInt);
        PlayerPrefs.SetInt("Slot2CommonClubInt", GameManager.instance.CommonClubInt);
        PlayerPrefs.SetInt("Slot2CommonCrossbowInt", GameManager.instance.CommonCrossbowInt);
        PlayerPrefs.SetInt("Slot2CommonElvenBowInt", GameManager.instance.CommonElvenBowInt);
        PlayerPrefs.SetInt("Slot2CommonBow2Int", GameManager.instance.CommonBow2Int);
        PlayerPrefs.SetInt("Slot2CommonBow1Int", GameManager.instance.CommonBow1Int);
        PlayerPrefs.SetInt("Slot2CommonFire2StaffInt", GameManager.instance.CommonFire2StaffInt);
        PlayerPrefs.SetInt("Slot2CommonFire1StaffInt", GameManager.instance.CommonFire1StaffInt);
        // The common ice staffs, variant 2 then variant 1, follow the staff order used in the
        // other tiers.
        PlayerPrefs.SetInt("Slot2CommonIce2StaffInt", GameManager.instance.CommonIce2StaffInt);
        PlayerPrefs.SetInt("Slot2CommonIce1StaffInt", GameManager.instance.CommonIce1StaffInt);
        PlayerPrefs.SetInt("Slot2CommonNecro2StaffInt", GameManager.instance.CommonNecro2StaffInt);
        PlayerPrefs.SetInt("Slot2CommonNecro1StaffInt", GameManager.instance.CommonNecro1StaffInt);
        PlayerPrefs.SetInt("Slot2CommonHealing2StaffInt", GameManager.instance.CommonHealing2StaffInt);
        // This is the final write. The method does not call PlayerPrefs.Save, so the values sit in
        // Unity's PlayerPrefs store until Unity writes it out, for example on a normal application
        // quit or when PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("Slot2CommonHealing1StaffInt", GameManager.instance.CommonHealing1StaffInt);
        // END WEAPON STORAGE
        
    }
}
