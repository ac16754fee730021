/*
 * Clears save slot 1 from Unity's PlayerPrefs from the main menu. DeleteSlot1 first updates the
 * slot's label and disables its delete button. It then removes a fixed list of keys by their exact
 * strings: party flags, quest state, position, stones, action points, gold, the four players'
 * levels and gear, and per-tier counts for shields, armor and weapons. Every key it touches starts
 * with "Slot1", and any key not named in the list is left as it is. The final PlayerPrefs.Save
 * call commits the removals, so it has to stay after the last DeleteKey.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing, so being public and parameterless it can be picked
    /// as a UI Button OnClick handler in the Inspector. It reads no stored values, so it behaves
    /// the same for a full save, a partial one or an empty slot, because PlayerPrefs.DeleteKey has
    /// no effect on a key that is absent. Only keys named here are cleared, so any new slot-1 value
    /// saved elsewhere needs a matching line here or it will outlive the deletion.
    /// </summary>
    public void DeleteSlot1()
    {
        // The label is set before any key is removed. The menu therefore shows the slot as empty
        // before the deletions below have been made. The method calls PlayerPrefs.Save at the
        // end, so the removals are written to disk without waiting for a normal quit.
        slot1Text.text = "empty slot";

        // Disabling the button stops the emptied slot from offering deletion again, and nothing in
        // this method turns it back on. A second call would remove nothing further, since every
        // listed key would already be gone.
        delete1Button.interactable = false;

        //player active settings

        PlayerPrefs.DeleteKey("Slot1P1ActiveForever");
        // The four ActiveForever flags put P1 to P4 in the key, unlike the stat keys further down,
        // which spell the player out as One to Four. A key must match the string it was stored
        // under exactly, or DeleteKey leaves the stored value in place.
        PlayerPrefs.DeleteKey("Slot1P2ActiveForever");
        PlayerPrefs.DeleteKey("Slot1P3ActiveForever");
        PlayerPrefs.DeleteKey("Slot1P4ActiveForever");

        // Three merc flags follow, numbered 1 to 3, kept separate from the four P flags above.
        PlayerPrefs.DeleteKey("Slot1merc1Active");
        PlayerPrefs.DeleteKey("Slot1merc2Active");
        PlayerPrefs.DeleteKey("Slot1merc3Active");

        //quest status
        PlayerPrefs.DeleteKey("Slot1questFinished");

        //apocalypse mode
        PlayerPrefs.DeleteKey("Slot1apocalypseMode");

        //last player location
        PlayerPrefs.DeleteKey("Slot1lastPlayerPositionX");
        // The last position is held in two keys, X and Y. Both are removed here, so no single
        // coordinate from the deleted save is left behind.
        PlayerPrefs.DeleteKey("Slot1lastPlayerPositionY");

        //STONES Status
        PlayerPrefs.DeleteKey("Slot1MStoneFound");
        PlayerPrefs.DeleteKey("Slot1XStoneFound");
        PlayerPrefs.DeleteKey("Slot1FStoneFound");
        PlayerPrefs.DeleteKey("Slot1TStoneFound");

        //weapons damage modified by stones
        //player action points
        PlayerPrefs.DeleteKey("Slot1weaponDamage");
        // Player one's action point keys carry no player suffix, while players two to four add P2,
        // P3 and P4. Each player has a current key and a max key, which gives eight keys after the
        // single shared weaponDamage key.
        PlayerPrefs.DeleteKey("Slot1actionPoints");
        PlayerPrefs.DeleteKey("Slot1maxActionPoints");
        PlayerPrefs.DeleteKey("Slot1actionPointsP2");
        PlayerPrefs.DeleteKey("Slot1maxActionPointsP2");
        PlayerPrefs.DeleteKey("Slot1actionPointsP3");
        PlayerPrefs.DeleteKey("Slot1maxActionPointsP3");
        PlayerPrefs.DeleteKey("Slot1actionPointsP4");
        PlayerPrefs.DeleteKey("Slot1maxActionPointsP4");

        //PlayerGold
        PlayerPrefs.DeleteKey("Slot1playerGold");

        //currentQuest
        PlayerPrefs.DeleteKey("Slot1currentQuest");
        // Quest progress takes three keys: the current quest plus a count and its maximum.
        // Together with questFinished above, removing them clears every quest key for the slot.
        PlayerPrefs.DeleteKey("Slot1questCount");
        PlayerPrefs.DeleteKey("Slot1questCountMax");

        //PlayerOne XP/Level/Status
        PlayerPrefs.DeleteKey("Slot1playerOneLevel");
        // Every player has the same trio of Level, XP and XPMax keys, with the player spelled out
        // as One, Two, Three or Four inside the name.
        PlayerPrefs.DeleteKey("Slot1playerOneXP");
        PlayerPrefs.DeleteKey("Slot1playerOneXPMax");

        //PlayerTwo XP/Level/Status
        PlayerPrefs.DeleteKey("Slot1playerTwoLevel");
        PlayerPrefs.DeleteKey("Slot1playerTwoXP");
        PlayerPrefs.DeleteKey("Slot1playerTwoXPMax");

        //PlayerThree XP/Level/Status
        PlayerPrefs.DeleteKey("Slot1playerThreeLevel");
        PlayerPrefs.DeleteKey("Slot1playerThreeXP");
        PlayerPrefs.DeleteKey("Slot1playerThreeXPMax");

        //PlayerFour XP/Level/Status
        PlayerPrefs.DeleteKey("Slot1playerFourLevel");
        PlayerPrefs.DeleteKey("Slot1playerFourXP");
        PlayerPrefs.DeleteKey("Slot1playerFourXPMax");


        //PLAYERONE Status with Wepon & Armor Response Settings
        //hp
        PlayerPrefs.DeleteKey("Slot1playerHitPoints");
        // Player one's hit point keys are playerHitPoints and maxPlayerHitPoints. They lack the
        // word One that players two to four carry, as in playerTwoHitPoints and
        // maxPlayerTwoHitPoints, so building these keys from player names alone would miss these
        // two.
        PlayerPrefs.DeleteKey("Slot1maxPlayerHitPoints");
        //wep
        PlayerPrefs.DeleteKey("Slot1playerOneWeapon");
        // Each player block removes the same core set: two hit point keys, then weapon name, type
        // and power, then armor and its power, then shield and its power, then skill points with
        // melee, ranged and magic levels.
        PlayerPrefs.DeleteKey("Slot1playerOneWeaponType");
        PlayerPrefs.DeleteKey("Slot1playerOneWeaponPower");
        //armor
        PlayerPrefs.DeleteKey("Slot1playerOneArmor");
        PlayerPrefs.DeleteKey("Slot1playerOneArmorPower");

        //shield
        PlayerPrefs.DeleteKey("Slot1playerOneShield");
        PlayerPrefs.DeleteKey("Slot1playerOneShieldPower");

        //skill level
        PlayerPrefs.DeleteKey("Slot1playerOneSkillPoints");
        PlayerPrefs.DeleteKey("Slot1playerOneMeleeLevel");
        PlayerPrefs.DeleteKey("Slot1playerOneRangedLevel");
        PlayerPrefs.DeleteKey("Slot1playerOneMagicLevel");

        //loot level
        PlayerPrefs.DeleteKey("Slot1playerOneLootLevel");



        //PLAYER TWO Status with Wepon & Armor Response Settings
        //hp
        PlayerPrefs.DeleteKey("Slot1playerTwoHitPoints");
        // From here on, the player blocks use the playerTwo, playerThree and playerFour names
        // throughout, including the max hit point keys, which put the player name after max.
        PlayerPrefs.DeleteKey("Slot1maxPlayerTwoHitPoints");
        //wep
        PlayerPrefs.DeleteKey("Slot1playerTwoWeapon");
        PlayerPrefs.DeleteKey("Slot1playerTwoWeaponType");
        PlayerPrefs.DeleteKey("Slot1playerTwoWeaponPower");
        //armor
        PlayerPrefs.DeleteKey("Slot1playerTwoArmor");
        PlayerPrefs.DeleteKey("Slot1playerTwoArmorPower");

        //shield
        PlayerPrefs.DeleteKey("Slot1playerTwoShield");
        PlayerPrefs.DeleteKey("Slot1playerTwoShieldPower");

        //skill level
        PlayerPrefs.DeleteKey("Slot1playerTwoSkillPoints");
        PlayerPrefs.DeleteKey("Slot1playerTwoMeleeLevel");
        PlayerPrefs.DeleteKey("Slot1playerTwoRangedLevel");
        PlayerPrefs.DeleteKey("Slot1playerTwoMagicLevel");


        //PLAYER THREE Status with Wepon & Armor Response Settings
        //hp
        PlayerPrefs.DeleteKey("Slot1playerThreeHitPoints");
        PlayerPrefs.DeleteKey("Slot1maxPlayerThreeHitPoints");
        //wep
        PlayerPrefs.DeleteKey("Slot1playerThreeWeapon");
        PlayerPrefs.DeleteKey("Slot1playerThreeWeaponType");
        PlayerPrefs.DeleteKey("Slot1playerThreeWeaponPower");
        //armor
        PlayerPrefs.DeleteKey("Slot1playerThreeArmor");
        PlayerPrefs.DeleteKey("Slot1playerThreeArmorPower");

        //shield
        PlayerPrefs.DeleteKey("Slot1playerThreeShield");
        PlayerPrefs.DeleteKey("Slot1playerThreeShieldPower");

        //skill level
        PlayerPrefs.DeleteKey("Slot1playerThreeSkillPoints");
        PlayerPrefs.DeleteKey("Slot1playerThreeMeleeLevel");
        PlayerPrefs.DeleteKey("Slot1playerThreeRangedLevel");
        PlayerPrefs.DeleteKey("Slot1playerThreeMagicLevel");


        //PLAYER FOUR Status with Wepon & Armor Response Settings
        //hp
        PlayerPrefs.DeleteKey("Slot1playerFourHitPoints");
        PlayerPrefs.DeleteKey("Slot1maxPlayerFourHitPoints");
        //wep
        PlayerPrefs.DeleteKey("Slot1playerFourWeapon");
        PlayerPrefs.DeleteKey("Slot1playerFourWeaponType");
        PlayerPrefs.DeleteKey("Slot1playerFourWeaponPower");
        //armor
        PlayerPrefs.DeleteKey("Slot1playerFourArmor");
        PlayerPrefs.DeleteKey("Slot1playerFourArmorPower");

        //shield
        PlayerPrefs.DeleteKey("Slot1playerFourShield");
        PlayerPrefs.DeleteKey("Slot1playerFourShieldPower");

        //skill level
        PlayerPrefs.DeleteKey("Slot1playerFourSkillPoints");
        PlayerPrefs.DeleteKey("Slot1playerFourMeleeLevel");
        PlayerPrefs.DeleteKey("Slot1playerFourRangedLevel");
        PlayerPrefs.DeleteKey("Slot1playerFourMagicLevel");


        //shield
        //LEGENDARY SHIELD STATS
        PlayerPrefs.DeleteKey("Slot1LegendaryShieldInt");
        //EXQUISITE SHIELD STATS
        PlayerPrefs.DeleteKey("Slot1ExquisiteSteelShieldInt");
        // Shield counts are kept per tier: one legendary key, then Steel, Iron, Reinforced and
        // Wooden variants for each of the four lower tiers, which makes 17 keys in all.
        PlayerPrefs.DeleteKey("Slot1ExquisiteIronShieldInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteWoodenShieldInt");
        //RARE SHIELD STATS
        PlayerPrefs.DeleteKey("Slot1RareSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot1RareIronShieldInt");
        PlayerPrefs.DeleteKey("Slot1RareReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot1RareWoodenShieldInt");
        //PROPER SHIELD STATS
        PlayerPrefs.DeleteKey("Slot1ProperSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot1ProperIronShieldInt");
        PlayerPrefs.DeleteKey("Slot1ProperReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot1ProperWoodenShieldInt");
        //COMMON SHIELD STATS
        PlayerPrefs.DeleteKey("Slot1CommonSteelShieldInt");
        PlayerPrefs.DeleteKey("Slot1CommonIronShieldInt");
        PlayerPrefs.DeleteKey("Slot1CommonReinforcedShieldInt");
        PlayerPrefs.DeleteKey("Slot1CommonWoodenShieldInt");

        //ARMOR TYPES
        //LEGENDARY ARMOR STATS
        PlayerPrefs.DeleteKey("Slot1legendaryArmorInt");
        // The armor tier prefixes start with a lowercase letter (legendary, exquisite, rare,
        // proper, common), unlike the capitalised shield and weapon prefixes. The legendary tier
        // lists five pieces and each lower tier lists nine.
        PlayerPrefs.DeleteKey("Slot1legendaryAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot1legendaryFireRobeInt");
        PlayerPrefs.DeleteKey("Slot1legendaryIceRobeInt");
        PlayerPrefs.DeleteKey("Slot1legendaryMageRobeInt");
        //EXQUISITE ARMOR STATS
        PlayerPrefs.DeleteKey("Slot1exquisiteGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteTunicInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteFireRobeInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteIceRobeInt");
        PlayerPrefs.DeleteKey("Slot1exquisiteMageRobeInt");
        //RARE ARMOR STATS
        PlayerPrefs.DeleteKey("Slot1rareGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot1rareDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot1rareFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1rareHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1rareAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot1rareTunicInt");
        PlayerPrefs.DeleteKey("Slot1rareFireRobeInt");
        PlayerPrefs.DeleteKey("Slot1rareIceRobeInt");
        PlayerPrefs.DeleteKey("Slot1rareMageRobeInt");
        //PROPER ARMOR STATS
        PlayerPrefs.DeleteKey("Slot1properGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot1properDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot1properFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1properHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1properAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot1properTunicInt");
        // The proper and common tiers name the robes FireMageRobe and IceMageRobe, while the
        // higher tiers use FireRobe and IceRobe. These strings are kept exactly as written,
        // because DeleteKey only removes a key whose name matches.
        PlayerPrefs.DeleteKey("Slot1properFireMageRobeInt");
        PlayerPrefs.DeleteKey("Slot1properIceMageRobeInt");
        PlayerPrefs.DeleteKey("Slot1properMageRobeInt");
        //COMMON ARMOR STATS
        PlayerPrefs.DeleteKey("Slot1commonGoldArmorInt");
        PlayerPrefs.DeleteKey("Slot1commonDragonArmorInt");
        PlayerPrefs.DeleteKey("Slot1commonFullPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1commonHalfPlateArmorInt");
        PlayerPrefs.DeleteKey("Slot1commonAssasinsTunicInt");
        PlayerPrefs.DeleteKey("Slot1commonTunicInt");
        PlayerPrefs.DeleteKey("Slot1commonFireMageRobeInt");
        PlayerPrefs.DeleteKey("Slot1commonIceMageRobeInt");
        PlayerPrefs.DeleteKey("Slot1commonMageRobeInt");


        //WEAPON TYPES
        //LEGENDARY WEAPONS STATS
        PlayerPrefs.DeleteKey("Slot1LegendarySwordInt");
        // Legendary weapons have nine keys, one for each weapon kind, while each of the four tiers
        // below lists 29.
        PlayerPrefs.DeleteKey("Slot1LegendaryBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryHammerInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryBowInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryCrossBowInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryFireStaffInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryIceStaffInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryNecroStaffInt");
        PlayerPrefs.DeleteKey("Slot1LegendaryHealingStaffInt");
        //EXQUISITE WEAPONS STATS
        PlayerPrefs.DeleteKey("Slot1ExquisiteElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIronSwordInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteDaggerInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteCleaverInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIronAxeInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteHammerInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteMaceInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteClubInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteCrossbowInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteElvenBowInt");
        // Bows and the fire, ice, necro and healing staves come in numbered pairs (Bow2/Bow1,
        // Fire2Staff/Fire1Staff and so on). Each tier lists them in the same order, so placing two
        // tiers side by side shows a missing or misspelt key.
        PlayerPrefs.DeleteKey("Slot1ExquisiteBow2Int");
        PlayerPrefs.DeleteKey("Slot1ExquisiteBow1Int");
        PlayerPrefs.DeleteKey("Slot1ExquisiteFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ExquisiteHealing1StaffInt");
        //RARE WEAPONS STATS
        PlayerPrefs.DeleteKey("Slot1RareElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareIronSwordInt");
        PlayerPrefs.DeleteKey("Slot1RareDaggerInt");
        PlayerPrefs.DeleteKey("Slot1RareOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot1RareSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1RareSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot1RareCleaverInt");
        PlayerPrefs.DeleteKey("Slot1RareIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1RareIronAxeInt");
        PlayerPrefs.DeleteKey("Slot1RareHammerInt");
        PlayerPrefs.DeleteKey("Slot1RareMaceInt");
        PlayerPrefs.DeleteKey("Slot1RareReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot1RareClubInt");
        PlayerPrefs.DeleteKey("Slot1RareCrossbowInt");
        PlayerPrefs.DeleteKey("Slot1RareElvenBowInt");
        PlayerPrefs.DeleteKey("Slot1RareBow2Int");
        PlayerPrefs.DeleteKey("Slot1RareBow1Int");
        PlayerPrefs.DeleteKey("Slot1RareFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot1RareHealing1StaffInt");
        //PROPER WEAPONS STATS
        PlayerPrefs.DeleteKey("Slot1ProperElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperIronSwordInt");
        PlayerPrefs.DeleteKey("Slot1ProperDaggerInt");
        PlayerPrefs.DeleteKey("Slot1ProperOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot1ProperSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1ProperSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot1ProperCleaverInt");
        PlayerPrefs.DeleteKey("Slot1ProperIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1ProperIronAxeInt");
        PlayerPrefs.DeleteKey("Slot1ProperHammerInt");
        PlayerPrefs.DeleteKey("Slot1ProperMaceInt");
        PlayerPrefs.DeleteKey("Slot1ProperReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot1ProperClubInt");
        PlayerPrefs.DeleteKey("Slot1ProperCrossbowInt");
        PlayerPrefs.DeleteKey("Slot1ProperElvenBowInt");
        PlayerPrefs.DeleteKey("Slot1ProperBow2Int");
        PlayerPrefs.DeleteKey("Slot1ProperBow1Int");
        PlayerPrefs.DeleteKey("Slot1ProperFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperHealing2StaffInt");
        PlayerPrefs.DeleteKey("Slot1ProperHealing1StaffInt");
        //COMMON WEAPONS STATS
        PlayerPrefs.DeleteKey("Slot1CommonElvenSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonSteelOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonSteelSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonGoblinSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonIronOrcSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonIronSwordInt");
        PlayerPrefs.DeleteKey("Slot1CommonDaggerInt");
        PlayerPrefs.DeleteKey("Slot1CommonOrcAxeInt");
        PlayerPrefs.DeleteKey("Slot1CommonSteelBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1CommonSteelAxeInt");
        PlayerPrefs.DeleteKey("Slot1CommonCleaverInt");
        PlayerPrefs.DeleteKey("Slot1CommonIronBattleAxeInt");
        PlayerPrefs.DeleteKey("Slot1CommonIronAxeInt");
        PlayerPrefs.DeleteKey("Slot1CommonHammerInt");
        PlayerPrefs.DeleteKey("Slot1CommonMaceInt");
        PlayerPrefs.DeleteKey("Slot1CommonReinforcedClubInt");
        PlayerPrefs.DeleteKey("Slot1CommonClubInt");
        PlayerPrefs.DeleteKey("Slot1CommonCrossbowInt");
        PlayerPrefs.DeleteKey("Slot1CommonElvenBowInt");
        PlayerPrefs.DeleteKey("Slot1CommonBow2Int");
        PlayerPrefs.DeleteKey("Slot1CommonBow1Int");
        PlayerPrefs.DeleteKey("Slot1CommonFire2StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonFire1StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonIce2StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonIce1StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonNecro2StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonNecro1StaffInt");
        PlayerPrefs.DeleteKey("Slot1CommonHealing2StaffInt");
        // This is the last DeleteKey. Any key later added to the slot's data must be removed
        // before the Save call that follows, or its removal is not written in the same pass.
        PlayerPrefs.DeleteKey("Slot1CommonHealing1StaffInt");

        // Save writes every pending PlayerPrefs change, not only these removals. Any other values
        // set earlier in the session are therefore committed at the same moment.
        PlayerPrefs.Save();
    }
}
