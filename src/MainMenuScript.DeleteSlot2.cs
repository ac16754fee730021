/*
 * Clears save slot two from the main menu. DeleteSlot2 first resets the slot's label and disables
 * its delete button. It then removes a fixed list of PlayerPrefs keys that all begin with "Slot2",
 * and finally calls Save. The keys are handled in groups: party-wide progress, then each
 * character's level and experience, then each character's equipment and skills, then item shop
 * entries for shields, armor and weapons. Nothing is read or checked first, so the method does the
 * same work whether the slot holds data or is already empty. A slot-two key that is not named in
 * this list stays in storage after the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenuScript : MonoBehaviour {

    //delete data in slot 2
    public void DeleteSlot2() {
        // The label is overwritten before any key is removed. The whole method runs in one
        // synchronous call on the main thread, so the new text and the cleared storage both take
        // effect before the next frame is drawn.
        slot2Text.text = "empty slot";
        // Setting interactable to false stops this button from triggering DeleteSlot2 again.
        // Nothing in this method turns it back on, so the button stays disabled until other code
        // sets interactable to true.
        delete2Button.interactable = false;
        
        //global keys here
        PlayerPrefs.DeleteKey("Slot2P1ActiveForever");
        // DeleteKey removes only the key named exactly as given and has no effect when that key is
        // absent. An empty or partly written slot therefore needs no HasKey check first. Each
        // string must match, character for character, the key used when slot two is written; a key
        // spelled differently here is left in storage.
        PlayerPrefs.DeleteKey("Slot2P2ActiveForever");
        PlayerPrefs.DeleteKey("Slot2P3ActiveForever");
        PlayerPrefs.DeleteKey("Slot2P4ActiveForever");
        // Three merc flags, numbered 1 to 3, follow the four P-numbered ActiveForever flags. All
        // seven are cleared, so none of them keeps a value from the deleted slot.
        PlayerPrefs.DeleteKey("Slot2merc1Active");
        PlayerPrefs.DeleteKey("Slot2merc2Active");
        PlayerPrefs.DeleteKey("Slot2merc3Active");
        // Once these keys are gone, a PlayerPrefs getter asked for any of them returns the default
        // value its caller passes in, not a leftover value.
        PlayerPrefs.DeleteKey("Slot2questFinished");
        PlayerPrefs.DeleteKey("Slot2apocalypseMode");
        // The position is stored as two separate keys, one for X and one for Y. Both are removed,
        // so no half of a coordinate pair is left behind.
        PlayerPrefs.DeleteKey("Slot2lastPlayerPositionX");
        PlayerPrefs.DeleteKey("Slot2lastPlayerPositionY");
        // Four stone flags, named by the letters M, X, F and T, are cleared one after another.
        PlayerPrefs.DeleteKey("Slot2MStoneFound");
        PlayerPrefs.DeleteKey("Slot2XStoneFound");
        PlayerPrefs.DeleteKey("Slot2FStoneFound");
        PlayerPrefs.DeleteKey("Slot2TStoneFound");
        PlayerPrefs.DeleteKey("Slot2weaponDamage");
        // Action points come in pairs of a current value and a maximum. Player one's pair has no
        // suffix, while players two to four add P2, P3 and P4, giving 8 keys in all.
        PlayerPrefs.DeleteKey("Slot2actionPoints");
        PlayerPrefs.DeleteKey("Slot2maxActionPoints");
        PlayerPrefs.DeleteKey("Slot2actionPointsP2");
        PlayerPrefs.DeleteKey("Slot2maxActionPointsP2");
        PlayerPrefs.DeleteKey("Slot2actionPointsP3");
        PlayerPrefs.DeleteKey("Slot2maxActionPointsP3");
        PlayerPrefs.DeleteKey("Slot2actionPointsP4");
        PlayerPrefs.DeleteKey("Slot2maxActionPointsP4");
        // Gold and the three quest keys (current quest, count and maximum count) end the
        // party-wide group. That group totals 28 keys: 7 flags, 2 more flags, 2 position keys, 4
        // stones, 1 weapon damage, 8 action-point keys, 1 gold and 3 quest keys.
        PlayerPrefs.DeleteKey("Slot2playerGold");
        PlayerPrefs.DeleteKey("Slot2currentQuest");
        PlayerPrefs.DeleteKey("Slot2questCount");
        PlayerPrefs.DeleteKey("Slot2questCountMax");

        //player 1 here
        PlayerPrefs.DeleteKey("Slot2playerOneLevel");
        // Each character has the same trio of keys: level, XP and XP maximum. The number word (One
        // to Four) goes in the middle of the name, so 4 × 3 = 12 keys are removed here.
        PlayerPrefs.DeleteKey("Slot2playerOneXP");
        PlayerPrefs.DeleteKey("Slot2playerOneXPMax");
        //player 2 here
        PlayerPrefs.DeleteKey("Slot2playerTwoLevel");
        PlayerPrefs.DeleteKey("Slot2playerTwoXP");
        PlayerPrefs.DeleteKey("Slot2playerTwoXPMax");
        //player 3 here
        PlayerPrefs.DeleteKey("Slot2playerThreeLevel");
        PlayerPrefs.DeleteKey("Slot2playerThreeXP");
        PlayerPrefs.DeleteKey("Slot2playerThreeXPMax");
        //player 4 here
        PlayerPrefs.DeleteKey("Slot2playerFourLevel");
        PlayerPrefs.DeleteKey("Slot2playerFourXP");
        PlayerPrefs.DeleteKey("Slot2playerFourXPMax");

        //player 1 here
        PlayerPrefs.DeleteKey("Slot2playerHitPoints");
        // Player one's hit-point keys are "playerHitPoints" and "maxPlayerHitPoints", without
        // "One", while its other keys use "playerOne". Player one's block also holds a loot-level
        // key, so it removes 14 keys against 13 for each other character.
        PlayerPrefs.DeleteKey("Slot2maxPlayerHitPoints");
        // Weapon, armor and shield each have a base key and a power key. The weapon also has a
        // type key, so equipment takes 7 keys per character.
        PlayerPrefs.DeleteKey("Slot2playerOneWeapon");
        PlayerPrefs.DeleteKey("Slot2playerOneWeaponType");
        PlayerPrefs.DeleteKey("Slot2playerOneWeaponPower");
        PlayerPrefs.DeleteKey("Slot2playerOneArmor");
        PlayerPrefs.DeleteKey("Slot2playerOneArmorPower");
        PlayerPrefs.DeleteKey("Slot2playerOneShield");
        PlayerPrefs.DeleteKey("Slot2playerOneShieldPower");
        // Skill points and the skill-level keys follow the equipment keys in each character's
        // block.
        PlayerPrefs.DeleteKey("Slot2playerOneSkillPoints");
        PlayerPrefs.DeleteKey("Slot2playerOneMeleeLevel");
        PlayerPrefs.DeleteKey("Slot2playerOneRangedLevel");
        PlayerPrefs.DeleteKey("Slot2playerOneMagicLevel");
        PlayerPrefs.DeleteKey("Slot2playerOneLootLevel");
        //player 2 here
        PlayerPrefs.DeleteKey("Slot2playerTwoHitPoints");
        // The block for player two repeats player one's pattern with "Two", starting with its own
        // hit-point and max-hit-point pair.
        PlayerPrefs.DeleteKey("Slot2maxPlayerTwoHitPoints");
        PlayerPrefs.DeleteKey("Slot2playerTwoWeapon");
        PlayerPrefs.DeleteKey("Slot2playerTwoWeaponType");
        PlayerPrefs.DeleteKey("Slot2playerTwoWeaponPower");
        PlayerPrefs.DeleteKey("Slot2playerTwoArmor");
        PlayerPrefs.DeleteKey("Slot2playerTwoArmorPower");
        PlayerPrefs.DeleteKey("Slot2playerTwoShield");
        PlayerPrefs.DeleteKey("Slot2playerTwoShieldPower");
        PlayerPrefs.DeleteKey("Slot2playerTwoSkillPoints");
        PlayerPrefs.DeleteKey("Slot2playerTwoMeleeLevel");
        PlayerPrefs.DeleteKey("Slot2playerTwoRangedLevel");
        PlayerPrefs.DeleteKey("Slot2playerTwoMagicLevel");
        //player 3 here
        PlayerPrefs.DeleteKey("Slot2playerThreeHitPoints");
        // The block for player three follows the same 13-key pattern with "Three".
        PlayerPrefs.DeleteKey("Slot2maxPlayerThreeHitPoints");
        PlayerPrefs.DeleteKey("Slot2playerThreeWeapon");
        PlayerPrefs.DeleteKey("Slot2playerThreeWeaponType");
        PlayerPrefs.DeleteKey("Slot2playerThreeWeaponPower");
        PlayerPrefs.DeleteKey("Slot2playerThreeArmor");
        PlayerPrefs.DeleteKey("Slot2playerThreeArmorPower");
        PlayerPrefs.DeleteKey("Slot2playerThreeShield");
        PlayerPrefs.DeleteKey("Slot2playerThreeShieldPower");
        PlayerPrefs.DeleteKey("Slot2playerThreeSkillPoints");
        PlayerPrefs.DeleteKey("Slot2playerThreeMeleeLevel");
        PlayerPrefs.DeleteKey("Slot2playerThreeRangedLevel");
        PlayerPrefs.DeleteKey("Slot2playerThreeMagicLevel");
        //player 4 here
        PlayerPrefs.DeleteKey("Slot2playerFourHitPoints");
        // The block for player four repeats the 13-key pattern with "Four". This completes 14 + 3
        // × 13 = 53 per-character equipment and skill keys.
        PlayerPrefs.DeleteKey("Slot2maxPlayerFourHitPoints");
        PlayerPrefs.DeleteKey("Slot2playerFourWeapon");
        PlayerPrefs.DeleteKey("Slot2playerFourWeaponType");
        PlayerPrefs.DeleteKey("Slot2playerFourWeaponPower");
        PlayerPrefs.DeleteKey("Slot2playerFourArmor");
        PlayerPrefs.DeleteKey("Slot2playerFourArmorPower");
        PlayerPrefs.DeleteKey("Slot2playerFourShield");
        PlayerPrefs.DeleteKey("Slot2playerFourShieldPower");
        PlayerPrefs.DeleteKey("Slot2playerFourSkillPoints");
        PlayerPrefs.DeleteKey("Slot2playerFourMeleeLevel");
        PlayerPrefs.DeleteKey("Slot2playerFourRangedLevel");
        PlayerPrefs.DeleteKey("Slot2playerFourMagicLevel");
        
        //item shop values here
        //shield values
        PlayerPrefs.DeleteKey("Slot2LegendaryShieldInt");
        // The shield entries are one legendary key, then four tiers (Exquisite, Rare, Proper,
        // Common), each with Steel, Iron, Reinforced and Wooden. That gives 1 + 4 × 4 = 17 keys,
        // all ending in "ShieldInt".
        PlayerPrefs.DeleteKey("Slot2ExquisiteSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIronShieldInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteWoodenShieldInt");
        PlayerPrefs.DeleteKey("Slot2RareSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot2RareIronShieldInt");
        PlayerPrefs.DeleteKey("Slot2RareReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot2RareWoodenShieldInt");
        PlayerPrefs.DeleteKey("Slot2ProperSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot2ProperIronShieldInt");
        PlayerPrefs.DeleteKey("Slot2ProperReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot2ProperWoodenShieldInt");
        PlayerPrefs.DeleteKey("Slot2CommonSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot2CommonIronShieldInt");
        PlayerPrefs.DeleteKey("Slot2CommonReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot2CommonWoodenShieldInt");

        //armor values
        PlayerPrefs.DeleteKey("Slot2legendaryArmorInt");
        // Armor keys begin with a lowercase tier word ("legendary", "exquisite" and so on), unlike
        // the shield and weapon keys. There are five legendary entries, then four tiers of nine,
        // so 5 + 4 × 9 = 41 keys.
        PlayerPrefs.DeleteKey("Slot2legendaryAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot2legendaryFireRobeInt");
        PlayerPrefs.DeleteKey("Slot2legendaryIceRobeInt");
        PlayerPrefs.DeleteKey("Slot2legendaryMageRobeInt");
        // Each armor tier lists the same nine items in the same order: gold, dragon, full plate,
        // half plate, assassin's tunic, tunic, fire robe, ice robe and mage robe.
        PlayerPrefs.DeleteKey("Slot2exquisiteGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteTunicInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteFireRobeInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteIceRobeInt");
        PlayerPrefs.DeleteKey("Slot2exquisiteMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2rareGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot2rareDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot2rareFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2rareHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2rareAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot2rareTunicInt");
        PlayerPrefs.DeleteKey("Slot2rareFireRobeInt");
        PlayerPrefs.DeleteKey("Slot2rareIceRobeInt");
        PlayerPrefs.DeleteKey("Slot2rareMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2properGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot2properDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot2properFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2properHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2properAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot2properTunicInt");
        // From the proper tier on, the fire and ice robes are keyed "FireMageRobe" and
        // "IceMageRobe" instead of "FireRobe" and "IceRobe". These strings must keep that exact
        // spelling to match the stored keys.
        PlayerPrefs.DeleteKey("Slot2properFireMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2properIceMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2properMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2commonGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot2commonDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot2commonFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2commonHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot2commonAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot2commonTunicInt");
        // The common tier uses the same "FireMageRobe" and "IceMageRobe" spelling as the proper
        // tier above.
        PlayerPrefs.DeleteKey("Slot2commonFireMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2commonIceMageRobeInt");
        PlayerPrefs.DeleteKey("Slot2commonMageRobeInt");
        

        //weapons
        PlayerPrefs.DeleteKey("Slot2LegendarySwordInt");
        // There are nine legendary weapons, then 29 per tier across four tiers, so 9 + 4 × 29 =
        // 125 weapon keys. This is the largest group in the method.
        PlayerPrefs.DeleteKey("Slot2LegendaryBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryHammerInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryBowInt");
        // The legendary key uses "CrossBow" with a capital B, while the tiered keys use
        // "Crossbow". Each spelling is kept as written.
        PlayerPrefs.DeleteKey("Slot2LegendaryCrossBowInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryFireStaffInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryIceStaffInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryNecroStaffInt");
        PlayerPrefs.DeleteKey("Slot2LegendaryHealingStaffInt");
        // Inside each tier the 29 names run from swords through dagger, axes, blunt weapons,
        // crossbow and bows to staves. The same names repeat in the same order for Rare, Proper
        // and Common, so the tier lists can be compared line by line.
        PlayerPrefs.DeleteKey("Slot2ExquisiteElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIronSwordInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteDaggerInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteCleaverInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIronAxeInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteHammerInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteMaceInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteClubInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteCrossbowInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteElvenBowInt");
        // Bows carry the number after the word ("Bow2", "Bow1"), while staves carry it between the
        // element and "Staff" ("Fire2Staff"). Each variant is listed 2 before 1.
        PlayerPrefs.DeleteKey("Slot2ExquisiteBow2Int");
        PlayerPrefs.DeleteKey("Slot2ExquisiteBow1Int");
        // Each tier lists four staff families (fire, ice, necro, healing) with two variants each,
        // which makes 8 of its 29 keys.
        PlayerPrefs.DeleteKey("Slot2ExquisiteFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ExquisiteHealing1StaffInt");
        // The rare tier repeats the exquisite list with the prefix "Slot2Rare".
        PlayerPrefs.DeleteKey("Slot2RareElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareIronSwordInt");
        PlayerPrefs.DeleteKey("Slot2RareDaggerInt");
        PlayerPrefs.DeleteKey("Slot2RareOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot2RareSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2RareSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot2RareCleaverInt");
        PlayerPrefs.DeleteKey("Slot2RareIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2RareIronAxeInt");
        PlayerPrefs.DeleteKey("Slot2RareHammerInt");
        PlayerPrefs.DeleteKey("Slot2RareMaceInt");
        PlayerPrefs.DeleteKey("Slot2RareReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot2RareClubInt");
        PlayerPrefs.DeleteKey("Slot2RareCrossbowInt");
        PlayerPrefs.DeleteKey("Slot2RareElvenBowInt");
        PlayerPrefs.DeleteKey("Slot2RareBow2Int");
        PlayerPrefs.DeleteKey("Slot2RareBow1Int");
        PlayerPrefs.DeleteKey("Slot2RareFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot2RareHealing1StaffInt");
        // The proper tier repeats the same 29 names with the prefix "Slot2Proper".
        PlayerPrefs.DeleteKey("Slot2ProperElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperIronSwordInt");
        PlayerPrefs.DeleteKey("Slot2ProperDaggerInt");
        PlayerPrefs.DeleteKey("Slot2ProperOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot2ProperSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2ProperSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot2ProperCleaverInt");
        PlayerPrefs.DeleteKey("Slot2ProperIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2ProperIronAxeInt");
        PlayerPrefs.DeleteKey("Slot2ProperHammerInt");
        PlayerPrefs.DeleteKey("Slot2ProperMaceInt");
        PlayerPrefs.DeleteKey("Slot2ProperReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot2ProperClubInt");
        PlayerPrefs.DeleteKey("Slot2ProperCrossbowInt");
        PlayerPrefs.DeleteKey("Slot2ProperElvenBowInt");
        PlayerPrefs.DeleteKey("Slot2ProperBow2Int");
        PlayerPrefs.DeleteKey("Slot2ProperBow1Int");
        PlayerPrefs.DeleteKey("Slot2ProperFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot2ProperHealing1StaffInt");
        // The common tier is the last of the four and also has 29 keys.
        PlayerPrefs.DeleteKey("Slot2CommonElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonIronSwordInt");
        PlayerPrefs.DeleteKey("Slot2CommonDaggerInt");
        PlayerPrefs.DeleteKey("Slot2CommonOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot2CommonSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2CommonSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot2CommonCleaverInt");
        PlayerPrefs.DeleteKey("Slot2CommonIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot2CommonIronAxeInt");
        PlayerPrefs.DeleteKey("Slot2CommonHammerInt");
        PlayerPrefs.DeleteKey("Slot2CommonMaceInt");
        PlayerPrefs.DeleteKey("Slot2CommonReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot2CommonClubInt");
        PlayerPrefs.DeleteKey("Slot2CommonCrossbowInt");
        PlayerPrefs.DeleteKey("Slot2CommonElvenBowInt");
        PlayerPrefs.DeleteKey("Slot2CommonBow2Int");
        PlayerPrefs.DeleteKey("Slot2CommonBow1Int");
        PlayerPrefs.DeleteKey("Slot2CommonFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot2CommonHealing2StaffInt");
        // This is the final weapon key. Any new slot-two key added to the save data needs its own
        // DeleteKey line above the Save call below, or it will remain after the slot is deleted.
        PlayerPrefs.DeleteKey("Slot2CommonHealing1StaffInt");

        // The removals are written to disk at once, not only on a normal quit.
        PlayerPrefs.Save();


    }


}
