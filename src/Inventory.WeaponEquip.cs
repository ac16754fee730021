/*
 * Swaps the weapon held by one of four players for the one picked in the inventory, keeping
 * per-item stock counts, their "x N" labels and their buttons in step with the shared
 * GameManager.instance record. EquipWeapon first copies the chosen player's current gear out of
 * GameManager.instance. It clears the shield through EquipShield when the pick is in a listed bow
 * or crossbow set, then adds one to the stock of the weapon being taken off. It then writes
 * SelectedWeapon and WeaponPower into that player's GameManager slots and refreshes the equipment
 * views and the weapon button image. Finally it takes one from the picked weapon's stock, hiding
 * its button at zero or below, and returns from the weapon menu to the inventory menu.
 * SelectedWeapon, WeaponPower and playerInventorySelected are only read here, so they must hold
 * the pick before the call.
 */
using UnityEngine;
using UnityEngine.EventSystems;       //required to EventSystem
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour

    {
            /// <summary>
            /// Every stock counter lives twice: as a field on this Inventory and as a matching
            /// field on GameManager.instance. Each branch below changes the Inventory field first
            /// and then copies the result across, so after any branch runs the two hold the same
            /// number. The method runs in a fixed order: snapshot the player's gear, clear the
            /// shield for ranged picks, return the old weapon, store the new one, refresh the
            /// views, deduct the new one from stock, close the menu.
            /// </summary>
            public void EquipWeapon()
        {
            // playerInventorySelected chooses which of the four GameManager slot sets is read. A
            // value outside 1 to 4 matches no branch, so playerWeapon keeps whatever it held from
            // earlier use. That leftover value is then what the return chain gives back to stock,
            // and the later store step also matches nothing.
            if (playerInventorySelected == 1) //player 1 (including companions from player 1) is the one who equips the weapon.
            {

                // playerWeapon has to be read here, before the assignment from SelectedWeapon
                // further down overwrites it. The return chain depends on it still naming the
                // weapon being taken off.
                playerWeapon = GameManager.instance.playerOneWeapon;
                playerWeaponType = GameManager.instance.playerOneWeaponType;
                playerWeaponPower = GameManager.instance.playerOneWeaponPower;
                playerArmor = GameManager.instance.playerOneArmor;
                playerArmorPower = GameManager.instance.playerOneArmorPower;
                playerShield = GameManager.instance.playerOneShield;
                playerShieldPower = GameManager.instance.playerOneShieldPower;

            }
            else if (playerInventorySelected == 2) //player 2 (including companions from player 2) is the one who equips the weapon.
            {

                // Same snapshot from player two's slots. The GameManager field names differ only
                // in the One/Two/Three/Four word, so adding a new slot type means adding a line to
                // all four branches.
                playerWeapon = GameManager.instance.playerTwoWeapon;
                playerWeaponType = GameManager.instance.playerTwoWeaponType;
                playerWeaponPower = GameManager.instance.playerTwoWeaponPower;
                playerArmor = GameManager.instance.playerTwoArmor;
                playerArmorPower = GameManager.instance.playerTwoArmorPower;
                playerShield = GameManager.instance.playerTwoShield;
                playerShieldPower = GameManager.instance.playerTwoShieldPower;

            }
            else if (playerInventorySelected == 3) //player 3 (including companions from player 3) is the one who equips the weapon.
            {

                // Player three's snapshot; the shared playerWeapon, playerArmor and playerShield
                // fields end up holding this player's values.
                playerWeapon = GameManager.instance.playerThreeWeapon;
                playerWeaponType = GameManager.instance.playerThreeWeaponType;
                playerWeaponPower = GameManager.instance.playerThreeWeaponPower;
                playerArmor = GameManager.instance.playerThreeArmor;
                playerArmorPower = GameManager.instance.playerThreeArmorPower;
                playerShield = GameManager.instance.playerThreeShield;
                playerShieldPower = GameManager.instance.playerThreeShieldPower;

            }
            else if (playerInventorySelected == 4) //player 4 (including companions from player 4) is the one who equips the weapon.
            {

                // Player four's snapshot, the last valid index; nothing here checks for a fifth
                // player.
                playerWeapon = GameManager.instance.playerFourWeapon;
                playerWeaponType = GameManager.instance.playerFourWeaponType;
                playerWeaponPower = GameManager.instance.playerFourWeaponPower;
                playerArmor = GameManager.instance.playerFourArmor;
                playerArmorPower = GameManager.instance.playerFourArmorPower;
                playerShield = GameManager.instance.playerFourShield;
                playerShieldPower = GameManager.instance.playerFourShieldPower;

            }


            // The test is on SelectedWeapon, the incoming weapon, not on what the player held, and
            // it runs before the old weapon goes back to stock. Matching is exact, case-sensitive
            // string equality, so a new bow or crossbow name must be added to this list or the
            // shield clearing will not run for it. Among the Legendary tier only LegendaryCrossbow
            // and LegendaryBow appear.
            if (SelectedWeapon == "CommonCrossbow" || SelectedWeapon == "CommonElvenBow" || SelectedWeapon == "CommonBow2" || SelectedWeapon == "CommonBow1" //if the selected weapon is a crossbow or bow
                || SelectedWeapon == "ProperCrossbow" || SelectedWeapon == "ProperElvenBow" || SelectedWeapon == "ProperBow2" || SelectedWeapon == "ProperBow1"
                || SelectedWeapon == "RareCrossbow" || SelectedWeapon == "RareElvenBow" || SelectedWeapon == "RareBow2" || SelectedWeapon == "RareBow1"
                || SelectedWeapon == "ExquisiteCrossbow" || SelectedWeapon == "ExquisiteElvenBow" || SelectedWeapon == "ExquisiteBow2" || SelectedWeapon == "ExquisiteBow1"
                || SelectedWeapon == "LegendaryCrossbow" || SelectedWeapon == "LegendaryBow")
            {
                // Overwriting SelectedShield means any shield pick still pending in that field is
                // replaced by "None" before EquipShield runs.
                SelectedShield = "None";
                EquipShield(); //crossbows and bows do not allow a shield to be equipped, so the shield value is set to "None"
                //and then sent to the equipshield method to change the shield type to "None".
            }


            // This is the return-to-stock chain. playerWeapon still names the weapon taken off, so
            // at most one branch fires and adds it back. There is no fallback branch: "None", an
            // empty string or any unlisted name matches nothing and no stock changes. Example:
            // player one holds LegendarySword and LegendarySwordInt is 0. After this branch it is
            // 1, the label reads "x 1" and the button is shown.
            if (playerWeapon == "LegendarySword")
            {
                // The counter on this Inventory rises first; the GameManager copy two lines down
                // takes this new value, not the old one.
                LegendarySwordInt = LegendarySwordInt + 1;
                // Labels always use the "x " prefix followed by the count, so a count of 3 shows
                // as "x 3". The deduct chain later writes the same format.
                LegendarySwordButtonText.text = "x " + LegendarySwordInt;
                // Mirrors the count into GameManager.instance so the shared record matches this
                // Inventory's field.
                GameManager.instance.LegendarySwordInt = LegendarySwordInt;
                // Activating the button without a check is what brings it back after the deduct
                // chain hid it at zero on an earlier equip.
                LegendarySwordButton.SetActive(true);

            }
            else if (playerWeapon == "LegendaryBattleAxe")
            {
                // A LegendaryBattleAxe taken off goes back to stock: with 2 in stock the count
                // becomes 3 and its label "x 3".
                LegendaryBattleAxeInt = LegendaryBattleAxeInt + 1;
                LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
                GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
                LegendaryBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "LegendaryHammer")
            {
                // LegendaryHammer follows the same steps: count up, relabel, mirror, show. Its
                // GameManager field is LegendaryHammerInt, spelled the same as the local field.
                LegendaryHammerInt = LegendaryHammerInt + 1;
                LegendaryHammerButtonText.text = "x " + LegendaryHammerInt;
                GameManager.instance.LegendaryHammerInt = LegendaryHammerInt;
                LegendaryHammerButton.SetActive(true);
            }
            else if (playerWeapon == "LegendaryCrossbow")
            {
                // The GameManager field here is spelled LegendaryCrossBowInt with a capital B,
                // unlike the local LegendaryCrossbowInt. A text search for one spelling will not
                // find the other.
                LegendaryCrossbowInt = LegendaryCrossbowInt + 1;
                LegendaryCrossbowButtonText.text = "x " + LegendaryCrossbowInt;
                GameManager.instance.LegendaryCrossBowInt = LegendaryCrossbowInt;
                LegendaryCrossbowButton.SetActive(true);


            }
            else if (playerWeapon == "LegendaryBow")
            {
                // LegendaryBow is also in the ranged list above, but that list tests the incoming
                // pick. Returning a LegendaryBow that was taken off does not touch the shield.
                LegendaryBowInt = LegendaryBowInt + 1;
                LegendaryBowButtonText.text = "x " + LegendaryBowInt;
                GameManager.instance.LegendaryBowInt = LegendaryBowInt;
                LegendaryBowButton.SetActive(true);


            }
            else if (playerWeapon == "LegendaryFireStaff")
            {
                // Returning a LegendaryFireStaff when 0 are in stock makes the count 1 and
                // switches its hidden button back on.
                LegendaryFireStaffInt = LegendaryFireStaffInt + 1;
                LegendaryFireStaffButtonText.text = "x " + LegendaryFireStaffInt;
                GameManager.instance.LegendaryFireStaffInt = LegendaryFireStaffInt;
                LegendaryFireStaffButton.SetActive(true);


            }
            else if (playerWeapon == "LegendaryIceStaff")
            {
                // LegendaryIceStaff is mirrored to GameManager.instance.LegendaryIceStaffInt right
                // after the local count rises, for example from 4 to 5.
                LegendaryIceStaffInt = LegendaryIceStaffInt + 1;
                LegendaryIceStaffButtonText.text = "x " + LegendaryIceStaffInt;
                GameManager.instance.LegendaryIceStaffInt = LegendaryIceStaffInt;
                LegendaryIceStaffButton.SetActive(true);


            }
            else if (playerWeapon == "LegendaryNecroStaff")
            {
                // LegendaryNecroStaff: count plus one, then the label is rebuilt from the new
                // count before the shared copy and the button are updated.
                LegendaryNecroStaffInt = LegendaryNecroStaffInt + 1;
                LegendaryNecroStaffButtonText.text = "x " + LegendaryNecroStaffInt;
                GameManager.instance.LegendaryNecroStaffInt = LegendaryNecroStaffInt;
                LegendaryNecroStaffButton.SetActive(true);

            }
            else if (playerWeapon == "LegendaryHealingStaff")
            {
                // LegendaryHealingStaff closes the Legendary group and the Exquisite tier follows.
                // The tier word is part of the exact string compared, so ExquisiteHammer and
                // RareHammer can never hit each other's branch.
                LegendaryHealingStaffInt = LegendaryHealingStaffInt + 1;
                LegendaryHealingStaffButtonText.text = "x " + LegendaryHealingStaffInt;
                GameManager.instance.LegendaryHealingStaffInt = LegendaryHealingStaffInt;
                LegendaryHealingStaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteElvenSword")
            {
                // The local field, label and button use the stem ExquisiteElfSword, while the
                // matched string and the GameManager field use ExquisiteElvenSword. All three
                // names refer to the same stock and must be changed together.
                ExquisiteElfSwordInt = ExquisiteElfSwordInt + 1;
                ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
                GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
                ExquisiteElfSwordButton.SetActive(true);


            }
            else if (playerWeapon == "ExquisiteSteelOrcSword")
            {
                // ExquisiteSteelOrcSword and ExquisiteSteelSword are separate strings in separate
                // branches. A held ExquisiteSteelOrcSword never adds to ExquisiteSteelSwordInt.
                ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt + 1;
                ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
                GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
                ExquisiteSteelOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteSteelSword")
            {
                // ExquisiteSteelSword: a count of 1 becomes 2 and the label reads "x 2".
                ExquisiteSteelSwordInt = ExquisiteSteelSwordInt + 1;
                ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
                GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
                ExquisiteSteelSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteGoblinSword")
            {
                // ExquisiteGoblinSword stock rises by one and
                // GameManager.instance.ExquisiteGoblinSwordInt receives the same number.
                ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt + 1;
                ExquisiteGoblinSwordButtonText.text = "x " + ExquisiteGoblinSwordInt;
                GameManager.instance.ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt;
                ExquisiteGoblinSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIronOrcSword")
            {
                // ExquisiteIronOrcSword has its own counter, label and button, all named from the
                // same stem.
                ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt + 1;
                ExquisiteIronOrcSwordButtonText.text = "x " + ExquisiteIronOrcSwordInt;
                GameManager.instance.ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt;
                ExquisiteIronOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIronSword")
            {
                // ExquisiteIronSword: the button is activated even if it was already visible, and
                // calling SetActive(true) on an active object leaves it active.
                ExquisiteIronSwordInt = ExquisiteIronSwordInt + 1;
                ExquisiteIronSwordButtonText.text = "x " + ExquisiteIronSwordInt;
                GameManager.instance.ExquisiteIronSwordInt = ExquisiteIronSwordInt;
                ExquisiteIronSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteDagger")
            {
                // A returned ExquisiteDagger with 0 in stock becomes 1, the label shows "x 1" and
                // the button comes back on.
                ExquisiteDaggerInt = ExquisiteDaggerInt + 1;
                ExquisiteDaggerButtonText.text = "x " + ExquisiteDaggerInt;
                GameManager.instance.ExquisiteDaggerInt = ExquisiteDaggerInt;
                ExquisiteDaggerButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteOrcAxe")
            {
                // ExquisiteOrcAxe is tested before the steel and iron axes. Because each test is
                // an exact match, this order has no effect on which branch fires.
                ExquisiteOrcAxeInt = ExquisiteOrcAxeInt + 1;
                ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
                GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
                ExquisiteOrcAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteSteelBattleAxe")
            {
                // ExquisiteSteelBattleAxe and ExquisiteSteelAxe are distinct strings, so neither
                // branch catches the other's name.
                ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt + 1;
                ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
                GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
                ExquisiteSteelBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteSteelAxe")
            {
                // ExquisiteSteelAxe: a stock of 5 becomes 6, and the shared copy is set to 6 as
                // well.
                ExquisiteSteelAxeInt = ExquisiteSteelAxeInt + 1;
                ExquisiteSteelAxeButtonText.text = "x " + ExquisiteSteelAxeInt;
                GameManager.instance.ExquisiteSteelAxeInt = ExquisiteSteelAxeInt;
                ExquisiteSteelAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIronBattleAxe")
            {
                // ExquisiteIronBattleAxe goes back to its own stock and to the GameManager field
                // of the same name.
                ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt + 1;
                ExquisiteIronBattleAxeButtonText.text = "x " + ExquisiteIronBattleAxeInt;
                GameManager.instance.ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt;
                ExquisiteIronBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIronAxe")
            {
                // The ExquisiteIronAxe count rises by one, and the shared copy is written before
                // the button is shown.
                ExquisiteIronAxeInt = ExquisiteIronAxeInt + 1;
                ExquisiteIronAxeButtonText.text = "x " + ExquisiteIronAxeInt;
                GameManager.instance.ExquisiteIronAxeInt = ExquisiteIronAxeInt;
                ExquisiteIronAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteHammer")
            {
                // ExquisiteHammer: 3 in stock becomes 4, label "x 4".
                ExquisiteHammerInt = ExquisiteHammerInt + 1;
                ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
                GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
                ExquisiteHammerButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteMace")
            {
                // ExquisiteMace stock and GameManager.instance.ExquisiteMaceInt are both set to
                // the same incremented value.
                ExquisiteMaceInt = ExquisiteMaceInt + 1;
                ExquisiteMaceButtonText.text = "x " + ExquisiteMaceInt;
                GameManager.instance.ExquisiteMaceInt = ExquisiteMaceInt;
                ExquisiteMaceButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteReinforcedClub")
            {
                // ExquisiteReinforcedClub and ExquisiteClub keep separate counters. Whole-string
                // equality keeps a reinforced club out of the plain club's count.
                ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt + 1;
                ExquisiteReinforcedClubButtonText.text = "x " + ExquisiteReinforcedClubInt;
                GameManager.instance.ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt;
                ExquisiteReinforcedClubButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteClub")
            {
                // ExquisiteClub: 0 becomes 1 and its button reappears.
                ExquisiteClubInt = ExquisiteClubInt + 1;
                ExquisiteClubButtonText.text = "x " + ExquisiteClubInt;
                GameManager.instance.ExquisiteClubInt = ExquisiteClubInt;
                ExquisiteClubButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteCrossbow")
            {
                // ExquisiteCrossbow is on the shield-clearing list when it is the pick. Returning
                // it here has no shield effect.
                ExquisiteCrossbowInt = ExquisiteCrossbowInt + 1;
                ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
                GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
                ExquisiteCrossbowButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteElvenBow")
            {
                // ExquisiteElvenBow keeps Elven in its local field name too, unlike the Elf sword
                // fields.
                ExquisiteElvenBowInt = ExquisiteElvenBowInt + 1;
                ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
                GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
                ExquisiteElvenBowButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteBow2")
            {
                // ExquisiteBow2 and ExquisiteBow1 differ only by the trailing digit, which is part
                // of the exact match.
                ExquisiteBow2Int = ExquisiteBow2Int + 1;
                ExquisiteBow2ButtonText.text = "x " + ExquisiteBow2Int;
                GameManager.instance.ExquisiteBow2Int = ExquisiteBow2Int;
                ExquisiteBow2Button.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteBow1")
            {
                // ExquisiteBow1: a count of 2 becomes 3, label "x 3".
                ExquisiteBow1Int = ExquisiteBow1Int + 1;
                ExquisiteBow1ButtonText.text = "x " + ExquisiteBow1Int;
                GameManager.instance.ExquisiteBow1Int = ExquisiteBow1Int;
                ExquisiteBow1Button.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteFire2Staff")
            {
                // ExquisiteFire2Staff goes back to stock; its counter, label and button all carry
                // the Fire2Staff stem.
                ExquisiteFire2StaffInt = ExquisiteFire2StaffInt + 1;
                ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
                GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
                ExquisiteFire2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteFire1Staff")
            {
                // ExquisiteFire1Staff: one more in stock, mirrored to the GameManager field of the
                // same name.
                ExquisiteFire1StaffInt = ExquisiteFire1StaffInt + 1;
                ExquisiteFire1StaffButtonText.text = "x " + ExquisiteFire1StaffInt;
                GameManager.instance.ExquisiteFire1StaffInt = ExquisiteFire1StaffInt;
                ExquisiteFire1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIce2Staff")
            {
                // ExquisiteIce2Staff: 1 becomes 2 and the shared copy follows.
                ExquisiteIce2StaffInt = ExquisiteIce2StaffInt + 1;
                ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
                GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
                ExquisiteIce2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteIce1Staff")
            {
                // ExquisiteIce1Staff's count and shared copy rise together, then its button is
                // shown.
                ExquisiteIce1StaffInt = ExquisiteIce1StaffInt + 1;
                ExquisiteIce1StaffButtonText.text = "x " + ExquisiteIce1StaffInt;
                GameManager.instance.ExquisiteIce1StaffInt = ExquisiteIce1StaffInt;
                ExquisiteIce1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteNecro2Staff")
            {
                // ExquisiteNecro2Staff is matched on the full name, so it cannot be confused with
                // ExquisiteNecro1Staff below.
                ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt + 1;
                ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
                GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
                ExquisiteNecro2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteNecro1Staff")
            {
                // ExquisiteNecro1Staff: 0 becomes 1 and the button is made visible.
                ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt + 1;
                ExquisiteNecro1StaffButtonText.text = "x " + ExquisiteNecro1StaffInt;
                GameManager.instance.ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt;
                ExquisiteNecro1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteHealing2Staff")
            {
                // ExquisiteHealing2Staff stock goes up by one, and the label is rebuilt as "x "
                // plus the new number.
                ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt + 1;
                ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
                GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
                ExquisiteHealing2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ExquisiteHealing1Staff")
            {
                // ExquisiteHealing1Staff is the last Exquisite branch before the Rare tier begins.
                ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt + 1;
                ExquisiteHealing1StaffButtonText.text = "x " + ExquisiteHealing1StaffInt;
                GameManager.instance.ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt;
                ExquisiteHealing1StaffButton.SetActive(true);

            }

            else if (playerWeapon == "RareElvenSword")
            {
                // The Rare tier starts here. RareElfSwordInt and its label and button keep the Elf
                // stem, while the matched string and the GameManager field use Elven.
                RareElfSwordInt = RareElfSwordInt + 1;
                RareElfSwordButtonText.text = "x " + RareElfSwordInt;
                GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
                RareElfSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareSteelOrcSword")
            {
                // RareSteelOrcSword: a count of 1 becomes 2.
                RareSteelOrcSwordInt = RareSteelOrcSwordInt + 1;
                RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
                GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
                RareSteelOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareSteelSword")
            {
                // RareSteelSword has stock separate from RareSteelOrcSword.
                RareSteelSwordInt = RareSteelSwordInt + 1;
                RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
                GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
                RareSteelSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareGoblinSword")
            {
                // A returned RareGoblinSword raises the counter, sets
                // GameManager.instance.RareGoblinSwordInt to it and turns the button on.
                RareGoblinSwordInt = RareGoblinSwordInt + 1;
                RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
                GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
                RareGoblinSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareIronOrcSword")
            {
                // RareIronOrcSword: 4 becomes 5, label "x 5".
                RareIronOrcSwordInt = RareIronOrcSwordInt + 1;
                RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
                GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
                RareIronOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareIronSword")
            {
                // RareIronSword stock plus one; its button is shown whatever its earlier state.
                RareIronSwordInt = RareIronSwordInt + 1;
                RareIronSwordButtonText.text = "x " + RareIronSwordInt;
                GameManager.instance.RareIronSwordInt = RareIronSwordInt;
                RareIronSwordButton.SetActive(true);

            }
            else if (playerWeapon == "RareDagger")
            {
                // RareDagger: 0 becomes 1, which makes the button visible again after it was
                // hidden at zero.
                RareDaggerInt = RareDaggerInt + 1;
                RareDaggerButtonText.text = "x " + RareDaggerInt;
                GameManager.instance.RareDaggerInt = RareDaggerInt;
                RareDaggerButton.SetActive(true);

            }
            else if (playerWeapon == "RareOrcAxe")
            {
                // RareOrcAxe is added back to its own counter and GameManager field.
                RareOrcAxeInt = RareOrcAxeInt + 1;
                RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
                GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
                RareOrcAxeButton.SetActive(true);

            }
            else if (playerWeapon == "RareSteelBattleAxe")
            {
                // RareSteelBattleAxe: a count of 2 becomes 3.
                RareSteelBattleAxeInt = RareSteelBattleAxeInt + 1;
                RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
                GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
                RareSteelBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "RareSteelAxe")
            {
                // RareSteelAxe is separate from RareSteelBattleAxe because the strings are
                // compared whole.
                RareSteelAxeInt = RareSteelAxeInt + 1;
                RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
                GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
                RareSteelAxeButton.SetActive(true);

            }
            else if (playerWeapon == "RareIronBattleAxe")
            {
                // The RareIronBattleAxe count and its shared copy rise by one together.
                RareIronBattleAxeInt = RareIronBattleAxeInt + 1;
                RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
                GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
                RareIronBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "RareIronAxe")
            {
                // RareIronAxe: 1 becomes 2, label "x 2".
                RareIronAxeInt = RareIronAxeInt + 1;
                RareIronAxeButtonText.text = "x " + RareIronAxeInt;
                GameManager.instance.RareIronAxeInt = RareIronAxeInt;
                RareIronAxeButton.SetActive(true);

            }
            else if (playerWeapon == "RareHammer")
            {
                // RareHammer stock plus one, then the button is switched on.
                RareHammerInt = RareHammerInt + 1;
                RareHammerButtonText.text = "x " + RareHammerInt;
                GameManager.instance.RareHammerInt = RareHammerInt;
                RareHammerButton.SetActive(true);

            }
            else if (playerWeapon == "RareMace")
            {
                // RareMace: 6 in stock becomes 7, and the shared copy also becomes 7.
                RareMaceInt = RareMaceInt + 1;
                RareMaceButtonText.text = "x " + RareMaceInt;
                GameManager.instance.RareMaceInt = RareMaceInt;
                RareMaceButton.SetActive(true);

            }
            else if (playerWeapon == "RareReinforcedClub")
            {
                // RareReinforcedClub has its own counter and never feeds RareClubInt.
                RareReinforcedClubInt = RareReinforcedClubInt + 1;
                RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
                GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
                RareReinforcedClubButton.SetActive(true);

            }
            else if (playerWeapon == "RareClub")
            {
                // RareClub: 0 becomes 1, label "x 1".
                RareClubInt = RareClubInt + 1;
                RareClubButtonText.text = "x " + RareClubInt;
                GameManager.instance.RareClubInt = RareClubInt;
                RareClubButton.SetActive(true);

            }
            else if (playerWeapon == "RareCrossbow")
            {
                // RareCrossbow goes back to stock with no shield change; only picking it triggers
                // the shield clearing above.
                RareCrossbowInt = RareCrossbowInt + 1;
                RareCrossbowButtonText.text = "x " + RareCrossbowInt;
                GameManager.instance.RareCrossbowInt = RareCrossbowInt;
                RareCrossbowButton.SetActive(true);

            }
            else if (playerWeapon == "RareElvenBow")
            {
                // RareElvenBow: a count of 3 becomes 4.
                RareElvenBowInt = RareElvenBowInt + 1;
                RareElvenBowButtonText.text = "x " + RareElvenBowInt;
                GameManager.instance.RareElvenBowInt = RareElvenBowInt;
                RareElvenBowButton.SetActive(true);

            }
            else if (playerWeapon == "RareBow2")
            {
                // RareBow2 is kept apart from RareBow1 by its trailing digit.
                RareBow2Int = RareBow2Int + 1;
                RareBow2ButtonText.text = "x " + RareBow2Int;
                GameManager.instance.RareBow2Int = RareBow2Int;
                RareBow2Button.SetActive(true);

            }
            else if (playerWeapon == "RareBow1")
            {
                // RareBow1 stock plus one, mirrored to GameManager.instance.RareBow1Int.
                RareBow1Int = RareBow1Int + 1;
                RareBow1ButtonText.text = "x " + RareBow1Int;
                GameManager.instance.RareBow1Int = RareBow1Int;
                RareBow1Button.SetActive(true);

            }
            else if (playerWeapon == "RareFire2Staff")
            {
                // RareFire2Staff: 1 becomes 2.
                RareFire2StaffInt = RareFire2StaffInt + 1;
                RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
                GameManager.instance.RareFire2StaffInt = RareFire2StaffInt;
                RareFire2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareFire1Staff")
            {
                // RareFire1Staff: count up, label rebuilt, button shown.
                RareFire1StaffInt = RareFire1StaffInt + 1;
                RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
                GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
                RareFire1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareIce2Staff")
            {
                // RareIce2Staff goes back to its own stock, separate from RareIce1Staff.
                RareIce2StaffInt = RareIce2StaffInt + 1;
                RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
                GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
                RareIce2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareIce1Staff")
            {
                // RareIce1Staff: 0 becomes 1 and its button appears.
                RareIce1StaffInt = RareIce1StaffInt + 1;
                RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
                GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
                RareIce1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareNecro2Staff")
            {
                // The RareNecro2Staff count rises and GameManager.instance.RareNecro2StaffInt
                // takes the same value.
                RareNecro2StaffInt = RareNecro2StaffInt + 1;
                RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
                GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
                RareNecro2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareNecro1Staff")
            {
                // RareNecro1Staff: 2 becomes 3, label "x 3".
                RareNecro1StaffInt = RareNecro1StaffInt + 1;
                RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
                GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
                RareNecro1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareHealing2Staff")
            {
                // RareHealing2Staff stock plus one, with the label showing the new total.
                RareHealing2StaffInt = RareHealing2StaffInt + 1;
                RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
                GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
                RareHealing2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "RareHealing1Staff")
            {
                // RareHealing1Staff is the last Rare branch; Proper items follow.
                RareHealing1StaffInt = RareHealing1StaffInt + 1;
                RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
                GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;
                RareHealing1StaffButton.SetActive(true);

            }

            else if (playerWeapon == "ProperElvenSword")
            {
                // The Proper tier starts. As in the higher tiers, the local stem is ProperElfSword
                // while the string and the GameManager field say ProperElvenSword.
                ProperElfSwordInt = ProperElfSwordInt + 1;
                ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
                GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
                ProperElfSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperSteelOrcSword")
            {
                // ProperSteelOrcSword: 1 becomes 2.
                ProperSteelOrcSwordInt = ProperSteelOrcSwordInt + 1;
                ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
                GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
                ProperSteelOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperSteelSword")
            {
                // ProperSteelSword goes back to its own counter, apart from the orc variant above.
                ProperSteelSwordInt = ProperSteelSwordInt + 1;
                ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
                GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
                ProperSteelSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperGoblinSword")
            {
                // ProperGoblinSword: count up, shared copy, button on.
                ProperGoblinSwordInt = ProperGoblinSwordInt + 1;
                ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
                GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
                ProperGoblinSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIronOrcSword")
            {
                // ProperIronOrcSword: 3 becomes 4.
                ProperIronOrcSwordInt = ProperIronOrcSwordInt + 1;
                ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
                GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
                ProperIronOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIronSword")
            {
                // ProperIronSword stock and GameManager.instance.ProperIronSwordInt both become
                // the incremented value.
                ProperIronSwordInt = ProperIronSwordInt + 1;
                ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
                GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
                ProperIronSwordButton.SetActive(true);

            }
            else if (playerWeapon == "ProperDagger")
            {
                // ProperDagger: 0 becomes 1, label "x 1", button visible.
                ProperDaggerInt = ProperDaggerInt + 1;
                ProperDaggerButtonText.text = "x " + ProperDaggerInt;
                GameManager.instance.ProperDaggerInt = ProperDaggerInt;
                ProperDaggerButton.SetActive(true);

            }
            else if (playerWeapon == "ProperOrcAxe")
            {
                // ProperOrcAxe's count is independent of the steel and iron axes.
                ProperOrcAxeInt = ProperOrcAxeInt + 1;
                ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
                GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
                ProperOrcAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ProperSteelBattleAxe")
            {
                // ProperSteelBattleAxe: 2 becomes 3.
                ProperSteelBattleAxeInt = ProperSteelBattleAxeInt + 1;
                ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
                GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
                ProperSteelBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ProperSteelAxe")
            {
                // ProperSteelAxe stock plus one, with its own label and button.
                ProperSteelAxeInt = ProperSteelAxeInt + 1;
                ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
                GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
                ProperSteelAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIronBattleAxe")
            {
                // The ProperIronBattleAxe count and its label rise together.
                ProperIronBattleAxeInt = ProperIronBattleAxeInt + 1;
                ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
                GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
                ProperIronBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIronAxe")
            {
                // ProperIronAxe: 1 becomes 2.
                ProperIronAxeInt = ProperIronAxeInt + 1;
                ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
                GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
                ProperIronAxeButton.SetActive(true);

            }
            else if (playerWeapon == "ProperHammer")
            {
                // ProperHammer goes back to stock and is mirrored to the shared field of the same
                // name.
                ProperHammerInt = ProperHammerInt + 1;
                ProperHammerButtonText.text = "x " + ProperHammerInt;
                GameManager.instance.ProperHammerInt = ProperHammerInt;
                ProperHammerButton.SetActive(true);

            }
            else if (playerWeapon == "ProperMace")
            {
                // ProperMace: 4 becomes 5, label "x 5".
                ProperMaceInt = ProperMaceInt + 1;
                ProperMaceButtonText.text = "x " + ProperMaceInt;
                GameManager.instance.ProperMaceInt = ProperMaceInt;
                ProperMaceButton.SetActive(true);

            }
            else if (playerWeapon == "ProperReinforcedClub")
            {
                // ProperReinforcedClub keeps its own count, apart from ProperClub.
                ProperReinforcedClubInt = ProperReinforcedClubInt + 1;
                ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
                GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
                ProperReinforcedClubButton.SetActive(true);

            }
            else if (playerWeapon == "ProperClub")
            {
                // ProperClub: 0 becomes 1 and the button is shown again.
                ProperClubInt = ProperClubInt + 1;
                ProperClubButtonText.text = "x " + ProperClubInt;
                GameManager.instance.ProperClubInt = ProperClubInt;
                ProperClubButton.SetActive(true);

            }
            else if (playerWeapon == "ProperCrossbow")
            {
                // ProperCrossbow goes back to stock; the shield clearing applies only when it is
                // the pick.
                ProperCrossbowInt = ProperCrossbowInt + 1;
                ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
                GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
                ProperCrossbowButton.SetActive(true);

            }
            else if (playerWeapon == "ProperElvenBow")
            {
                // The ProperElvenBow count rises and is mirrored to
                // GameManager.instance.ProperElvenBowInt.
                ProperElvenBowInt = ProperElvenBowInt + 1;
                ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
                GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
                ProperElvenBowButton.SetActive(true);

            }
            else if (playerWeapon == "ProperBow2")
            {
                // ProperBow2: 2 becomes 3.
                ProperBow2Int = ProperBow2Int + 1;
                ProperBow2ButtonText.text = "x " + ProperBow2Int;
                GameManager.instance.ProperBow2Int = ProperBow2Int;
                ProperBow2Button.SetActive(true);

            }
            else if (playerWeapon == "ProperBow1")
            {
                // ProperBow1 stock plus one, button shown.
                ProperBow1Int = ProperBow1Int + 1;
                ProperBow1ButtonText.text = "x " + ProperBow1Int;
                GameManager.instance.ProperBow1Int = ProperBow1Int;
                ProperBow1Button.SetActive(true);

            }
            else if (playerWeapon == "ProperFire2Staff")
            {
                // ProperFire2Staff goes back to its own stock, matched on the full name including
                // the digit.
                ProperFire2StaffInt = ProperFire2StaffInt + 1;
                ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
                GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
                ProperFire2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperFire1Staff")
            {
                // ProperFire1Staff: 1 becomes 2.
                ProperFire1StaffInt = ProperFire1StaffInt + 1;
                ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
                GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
                ProperFire1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIce2Staff")
            {
                // The ProperIce2Staff count and its shared copy go up by one.
                ProperIce2StaffInt = ProperIce2StaffInt + 1;
                ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
                GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
                ProperIce2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperIce1Staff")
            {
                // ProperIce1Staff: 0 becomes 1 and the button reappears.
                ProperIce1StaffInt = ProperIce1StaffInt + 1;
                ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
                GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
                ProperIce1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperNecro2Staff")
            {
                // ProperNecro2Staff goes back to its own counter.
                ProperNecro2StaffInt = ProperNecro2StaffInt + 1;
                ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
                GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
                ProperNecro2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperNecro1Staff")
            {
                // ProperNecro1Staff: 3 becomes 4.
                ProperNecro1StaffInt = ProperNecro1StaffInt + 1;
                ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
                GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
                ProperNecro1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperHealing2Staff")
            {
                // ProperHealing2Staff: count up, label rebuilt.
                ProperHealing2StaffInt = ProperHealing2StaffInt + 1;
                ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
                GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
                ProperHealing2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "ProperHealing1Staff")
            {
                // ProperHealing1Staff ends the Proper group; Common items follow.
                ProperHealing1StaffInt = ProperHealing1StaffInt + 1;
                ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
                GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;
                ProperHealing1StaffButton.SetActive(true);

            }

            else if (playerWeapon == "CommonElvenSword")
            {
                // The Common tier starts. The local stem is CommonElfSword, while the matched
                // string and GameManager.instance.CommonElvenSwordInt use Elven.
                CommonElfSwordInt = CommonElfSwordInt + 1;
                CommonElfSwordButtonText.text = "x " + CommonElfSwordInt;
                GameManager.instance.CommonElvenSwordInt = CommonElfSwordInt;
                CommonElfSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonSteelOrcSword")
            {
                // CommonSteelOrcSword: 1 becomes 2.
                CommonSteelOrcSwordInt = CommonSteelOrcSwordInt + 1;
                CommonSteelOrcSwordButtonText.text = "x " + CommonSteelOrcSwordInt;
                GameManager.instance.CommonSteelOrcSwordInt = CommonSteelOrcSwordInt;
                CommonSteelOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonSteelSword")
            {
                // CommonSteelSword stock plus one, separate from the orc variant.
                CommonSteelSwordInt = CommonSteelSwordInt + 1;
                CommonSteelSwordButtonText.text = "x " + CommonSteelSwordInt;
                GameManager.instance.CommonSteelSwordInt = CommonSteelSwordInt;
                CommonSteelSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonGoblinSword")
            {
                // CommonGoblinSword: count up, mirrored, button shown.
                CommonGoblinSwordInt = CommonGoblinSwordInt + 1;
                CommonGoblinSwordButtonText.text = "x " + CommonGoblinSwordInt;
                GameManager.instance.CommonGoblinSwordInt = CommonGoblinSwordInt;
                CommonGoblinSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIronOrcSword")
            {
                // CommonIronOrcSword: 2 becomes 3, label "x 3".
                CommonIronOrcSwordInt = CommonIronOrcSwordInt + 1;
                CommonIronOrcSwordButtonText.text = "x " + CommonIronOrcSwordInt;
                GameManager.instance.CommonIronOrcSwordInt = CommonIronOrcSwordInt;
                CommonIronOrcSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIronSword")
            {
                // CommonIronSword goes back to its own counter and shared field.
                CommonIronSwordInt = CommonIronSwordInt + 1;
                CommonIronSwordButtonText.text = "x " + CommonIronSwordInt;
                GameManager.instance.CommonIronSwordInt = CommonIronSwordInt;
                CommonIronSwordButton.SetActive(true);

            }
            else if (playerWeapon == "CommonDagger")
            {
                // CommonDagger: 0 becomes 1, so its hidden button is shown again.
                CommonDaggerInt = CommonDaggerInt + 1;
                CommonDaggerButtonText.text = "x " + CommonDaggerInt;
                GameManager.instance.CommonDaggerInt = CommonDaggerInt;
                CommonDaggerButton.SetActive(true);

            }
            else if (playerWeapon == "CommonOrcAxe")
            {
                // CommonOrcAxe is counted apart from the steel and iron axes.
                CommonOrcAxeInt = CommonOrcAxeInt + 1;
                CommonOrcAxeButtonText.text = "x " + CommonOrcAxeInt;
                GameManager.instance.CommonOrcAxeInt = CommonOrcAxeInt;
                CommonOrcAxeButton.SetActive(true);

            }
            else if (playerWeapon == "CommonSteelBattleAxe")
            {
                // CommonSteelBattleAxe: 1 becomes 2.
                CommonSteelBattleAxeInt = CommonSteelBattleAxeInt + 1;
                CommonSteelBattleAxeButtonText.text = "x " + CommonSteelBattleAxeInt;
                GameManager.instance.CommonSteelBattleAxeInt = CommonSteelBattleAxeInt;
                CommonSteelBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "CommonSteelAxe")
            {
                // CommonSteelAxe stock plus one.
                CommonSteelAxeInt = CommonSteelAxeInt + 1;
                CommonSteelAxeButtonText.text = "x " + CommonSteelAxeInt;
                GameManager.instance.CommonSteelAxeInt = CommonSteelAxeInt;
                CommonSteelAxeButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIronBattleAxe")
            {
                // CommonIronBattleAxe: count and shared copy up together.
                CommonIronBattleAxeInt = CommonIronBattleAxeInt + 1;
                CommonIronBattleAxeButtonText.text = "x " + CommonIronBattleAxeInt;
                GameManager.instance.CommonIronBattleAxeInt = CommonIronBattleAxeInt;
                CommonIronBattleAxeButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIronAxe")
            {
                // CommonIronAxe: 5 becomes 6, label "x 6".
                CommonIronAxeInt = CommonIronAxeInt + 1;
                CommonIronAxeButtonText.text = "x " + CommonIronAxeInt;
                GameManager.instance.CommonIronAxeInt = CommonIronAxeInt;
                CommonIronAxeButton.SetActive(true);

            }
            else if (playerWeapon == "CommonHammer")
            {
                // CommonHammer goes back to stock and its button is activated.
                CommonHammerInt = CommonHammerInt + 1;
                CommonHammerButtonText.text = "x " + CommonHammerInt;
                GameManager.instance.CommonHammerInt = CommonHammerInt;
                CommonHammerButton.SetActive(true);

            }
            else if (playerWeapon == "CommonMace")
            {
                // CommonMace: 0 becomes 1.
                CommonMaceInt = CommonMaceInt + 1;
                CommonMaceButtonText.text = "x " + CommonMaceInt;
                GameManager.instance.CommonMaceInt = CommonMaceInt;
                CommonMaceButton.SetActive(true);

            }
            else if (playerWeapon == "CommonReinforcedClub")
            {
                // CommonReinforcedClub keeps its own count, never CommonClubInt.
                CommonReinforcedClubInt = CommonReinforcedClubInt + 1;
                CommonReinforcedClubButtonText.text = "x " + CommonReinforcedClubInt;
                GameManager.instance.CommonReinforcedClubInt = CommonReinforcedClubInt;
                CommonReinforcedClubButton.SetActive(true);

            }
            else if (playerWeapon == "CommonClub")
            {
                // CommonClub: 2 becomes 3.
                CommonClubInt = CommonClubInt + 1;
                CommonClubButtonText.text = "x " + CommonClubInt;
                GameManager.instance.CommonClubInt = CommonClubInt;
                CommonClubButton.SetActive(true);

            }
            else if (playerWeapon == "CommonCrossbow")
            {
                // CommonCrossbow is the first name in the ranged list, but that list only matters
                // for the pick; returning it changes stock alone.
                CommonCrossbowInt = CommonCrossbowInt + 1;
                CommonCrossbowButtonText.text = "x " + CommonCrossbowInt;
                GameManager.instance.CommonCrossbowInt = CommonCrossbowInt;
                CommonCrossbowButton.SetActive(true);

            }
            else if (playerWeapon == "CommonElvenBow")
            {
                // CommonElvenBow: count up and mirrored to GameManager.instance.CommonElvenBowInt.
                CommonElvenBowInt = CommonElvenBowInt + 1;
                CommonElvenBowButtonText.text = "x " + CommonElvenBowInt;
                GameManager.instance.CommonElvenBowInt = CommonElvenBowInt;
                CommonElvenBowButton.SetActive(true);

            }
            else if (playerWeapon == "CommonBow2")
            {
                // CommonBow2: 1 becomes 2.
                CommonBow2Int = CommonBow2Int + 1;
                CommonBow2ButtonText.text = "x " + CommonBow2Int;
                GameManager.instance.CommonBow2Int = CommonBow2Int;
                CommonBow2Button.SetActive(true);

            }
            else if (playerWeapon == "CommonBow1")
            {
                // CommonBow1 stock plus one, button shown.
                CommonBow1Int = CommonBow1Int + 1;
                CommonBow1ButtonText.text = "x " + CommonBow1Int;
                GameManager.instance.CommonBow1Int = CommonBow1Int;
                CommonBow1Button.SetActive(true);

            }
            else if (playerWeapon == "CommonFire2Staff")
            {
                // CommonFire2Staff goes back to its own stock.
                CommonFire2StaffInt = CommonFire2StaffInt + 1;
                CommonFire2StaffButtonText.text = "x " + CommonFire2StaffInt;
                GameManager.instance.CommonFire2StaffInt = CommonFire2StaffInt;
                CommonFire2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonFire1Staff")
            {
                // CommonFire1Staff: 0 becomes 1.
                CommonFire1StaffInt = CommonFire1StaffInt + 1;
                CommonFire1StaffButtonText.text = "x " + CommonFire1StaffInt;
                GameManager.instance.CommonFire1StaffInt = CommonFire1StaffInt;
                CommonFire1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIce2Staff")
            {
                // CommonIce2Staff: count up, label rebuilt.
                CommonIce2StaffInt = CommonIce2StaffInt + 1;
                CommonIce2StaffButtonText.text = "x " + CommonIce2StaffInt;
                GameManager.instance.CommonIce2StaffInt = CommonIce2StaffInt;
                CommonIce2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonIce1Staff")
            {
                // CommonIce1Staff: 3 becomes 4.
                CommonIce1StaffInt = CommonIce1StaffInt + 1;
                CommonIce1StaffButtonText.text = "x " + CommonIce1StaffInt;
                GameManager.instance.CommonIce1StaffInt = CommonIce1StaffInt;
                CommonIce1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonNecro2Staff")
            {
                // CommonNecro2Staff goes back to its own counter.
                CommonNecro2StaffInt = CommonNecro2StaffInt + 1;
                CommonNecro2StaffButtonText.text = "x " + CommonNecro2StaffInt;
                GameManager.instance.CommonNecro2StaffInt = CommonNecro2StaffInt;
                CommonNecro2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonNecro1Staff")
            {
                // CommonNecro1Staff: count and shared copy rise together.
                CommonNecro1StaffInt = CommonNecro1StaffInt + 1;
                CommonNecro1StaffButtonText.text = "x " + CommonNecro1StaffInt;
                GameManager.instance.CommonNecro1StaffInt = CommonNecro1StaffInt;
                CommonNecro1StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonHealing2Staff")
            {
                // CommonHealing2Staff: 1 becomes 2.
                CommonHealing2StaffInt = CommonHealing2StaffInt + 1;
                CommonHealing2StaffButtonText.text = "x " + CommonHealing2StaffInt;
                GameManager.instance.CommonHealing2StaffInt = CommonHealing2StaffInt;
                CommonHealing2StaffButton.SetActive(true);

            }
            else if (playerWeapon == "CommonHealing1Staff")
            {
                // CommonHealing1Staff is the last of the tier-grouped names in this chain.
                CommonHealing1StaffInt = CommonHealing1StaffInt + 1;
                CommonHealing1StaffButtonText.text = "x " + CommonHealing1StaffInt;
                GameManager.instance.CommonHealing1StaffInt = CommonHealing1StaffInt;
                CommonHealing1StaffButton.SetActive(true);

            }

            else if (playerWeapon == "ExquisiteCleaver")
            {
                // Cleavers of all four tiers sit together at the end of the chain rather than
                // within their tier groups. Since each name is distinct, their position does not
                // change which branch fires.
                ExquisiteCleaverInt = ExquisiteCleaverInt + 1;
                ExquisiteCleaverButtonText.text = "x " + ExquisiteCleaverInt;
                GameManager.instance.ExquisiteCleaverInt = ExquisiteCleaverInt;
                ExquisiteCleaverButton.SetActive(true);

            }
            else if (playerWeapon == "RareCleaver")
            {
                // RareCleaver: 0 becomes 1 and its button appears.
                RareCleaverInt = RareCleaverInt + 1;
                RareCleaverButtonText.text = "x " + RareCleaverInt;
                GameManager.instance.RareCleaverInt = RareCleaverInt;
                RareCleaverButton.SetActive(true);

            }
            else if (playerWeapon == "ProperCleaver")
            {
                // ProperCleaver stock plus one, mirrored to GameManager.instance.ProperCleaverInt.
                ProperCleaverInt = ProperCleaverInt + 1;
                ProperCleaverButtonText.text = "x " + ProperCleaverInt;
                GameManager.instance.ProperCleaverInt = ProperCleaverInt;
                ProperCleaverButton.SetActive(true);

            }
            else if (playerWeapon == "CommonCleaver")
            {
                // CommonCleaver is the final return branch; a name not matched by this point is
                // simply not returned to stock.
                CommonCleaverInt = CommonCleaverInt + 1;
                CommonCleaverButtonText.text = "x " + CommonCleaverInt;
                GameManager.instance.CommonCleaverInt = CommonCleaverInt;
                CommonCleaverButton.SetActive(true);

            }

            // From here on playerWeapon names the incoming item, so every later comparison against
            // playerWeapon is really a test of SelectedWeapon.
            playerWeapon = SelectedWeapon; //now that the old weapon (which was the string playerWeapon above) has been returned to the inventory,
            //the selected weapon is set to playerWeapon which then is used below to actually equip the weapon the player selected in the inventory and is sent to the gamemanager



            if (playerInventorySelected == 1) //if playerone is the player equipping the weapon
            {
                // WeaponPower is read as it stands and is not changed in this method, so whatever
                // set it before the call decides the stored power.
                GameManager.instance.playerOneWeapon = playerWeapon;
                GameManager.instance.playerOneWeaponPower = WeaponPower;
                //the following scripts update the equipment in the player hud and the characters equipment in the stats screen
                armorScript.UpdateEquipment();
                WeaponScript.UpdateEquipment();
            }
            else if (playerInventorySelected == 2)
            {
                // Players two to four refresh only WeaponScript; armorScript.UpdateEquipment is
                // called only in the player one branch.
                GameManager.instance.playerTwoWeapon = playerWeapon;
                GameManager.instance.playerTwoWeaponPower = WeaponPower;
                WeaponScript.UpdateEquipment();
            }
            else if (playerInventorySelected == 3)
            {
                GameManager.instance.playerThreeWeapon = playerWeapon;
                GameManager.instance.playerThreeWeaponPower = WeaponPower;
                WeaponScript.UpdateEquipment();
            }
            else if (playerInventorySelected == 4)
            {
                GameManager.instance.playerFourWeapon = playerWeapon;
                GameManager.instance.playerFourWeaponPower = WeaponPower;
                WeaponScript.UpdateEquipment();
            }

         

            // This runs after the player's GameManager weapon slot is written and before the
            // picked weapon's stock is reduced.
            UpdateWeaponButtonScript.UpdateWeaponButtonImage(); //this updates the sprite of the weapon button (that weapon menu your opened from) to match what item was just equipped



            //the newly equipped weapon has to be deducted from the inventory. If none of that item is left, its button is disabled.
            //Finally, the weapon menu is closed and the inventory menu is shown again.

            if (playerWeapon == "LegendarySword")
            {
                // This is the deduct chain. playerWeapon now equals SelectedWeapon, so this takes
                // one from the picked item. Because the return chain ran first, picking the weapon
                // already held nets to no change: LegendarySwordInt 2 becomes 3 on return and 2
                // again here.
                LegendarySwordInt = LegendarySwordInt - 1;
                LegendarySwordButtonText.text = "x " + LegendarySwordInt;
                GameManager.instance.LegendarySwordInt = LegendarySwordInt;
                // The test is <= 0, not == 0, so a count that drops below zero also hides the
                // button. The count itself is not clamped: 0 - 1 gives -1 and the label reads "x
                // -1".
                if (LegendarySwordInt <= 0)
                {
                    // Example: the last LegendarySword is equipped, so 1 - 1 = 0 and the button
                    // hides while its label already reads "x 0".
                    LegendarySwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "LegendaryBattleAxe")
            {
                // LegendaryBattleAxe: 3 becomes 2, and the button stays visible because 2 is above
                // zero.
                LegendaryBattleAxeInt = LegendaryBattleAxeInt - 1;
                LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
                GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
                if (LegendaryBattleAxeInt <= 0)
                {
                    LegendaryBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "LegendaryHammer")
            {
                // LegendaryHammer: 1 becomes 0, the label reads "x 0" and the button is hidden.
                LegendaryHammerInt = LegendaryHammerInt - 1;
                LegendaryHammerButtonText.text = "x " + LegendaryHammerInt;
                GameManager.instance.LegendaryHammerInt = LegendaryHammerInt;
                if (LegendaryHammerInt <= 0)
                {
                    LegendaryHammerButton.SetActive(false);
                }
            }
            else if (playerWeapon == "LegendaryCrossbow")
            {
                // The shared field is again LegendaryCrossBowInt with a capital B, written with
                // the local LegendaryCrossbowInt value.
                LegendaryCrossbowInt = LegendaryCrossbowInt - 1;
                LegendaryCrossbowButtonText.text = "x " + LegendaryCrossbowInt;
                GameManager.instance.LegendaryCrossBowInt = LegendaryCrossbowInt;
                if (LegendaryCrossbowInt <= 0)
                {
                    LegendaryCrossbowButton.SetActive(false);

                }


            }
            else if (playerWeapon == "LegendaryBow")
            {
                // LegendaryBow was also the pick that caused the shield clearing at the top; by
                // now the shield step has already run.
                LegendaryBowInt = LegendaryBowInt - 1;
                LegendaryBowButtonText.text = "x " + LegendaryBowInt;
                GameManager.instance.LegendaryBowInt = LegendaryBowInt;
                if (LegendaryBowInt <= 0)
                {
                    LegendaryBowButton.SetActive(false);

                }


            }
            else if (playerWeapon == "LegendaryFireStaff")
            {
                // LegendaryFireStaff: 2 becomes 1; the button stays.
                LegendaryFireStaffInt = LegendaryFireStaffInt - 1;
                LegendaryFireStaffButtonText.text = "x " + LegendaryFireStaffInt;
                GameManager.instance.LegendaryFireStaffInt = LegendaryFireStaffInt;
                if (LegendaryFireStaffInt <= 0)
                {
                    LegendaryFireStaffButton.SetActive(false);

                }


            }
            else if (playerWeapon == "LegendaryIceStaff")
            {
                // LegendaryIceStaff count minus one, mirrored before the zero check.
                LegendaryIceStaffInt = LegendaryIceStaffInt - 1;
                LegendaryIceStaffButtonText.text = "x " + LegendaryIceStaffInt;
                GameManager.instance.LegendaryIceStaffInt = LegendaryIceStaffInt;
                if (LegendaryIceStaffInt <= 0)
                {
                    LegendaryIceStaffButton.SetActive(false);

                }


            }
            else if (playerWeapon == "LegendaryNecroStaff")
            {
                // LegendaryNecroStaff: 1 becomes 0 and the button is deactivated.
                LegendaryNecroStaffInt = LegendaryNecroStaffInt - 1;
                LegendaryNecroStaffButtonText.text = "x " + LegendaryNecroStaffInt;
                GameManager.instance.LegendaryNecroStaffInt = LegendaryNecroStaffInt;
                if (LegendaryNecroStaffInt <= 0)
                {
                    LegendaryNecroStaffButton.SetActive(false);

                }
            }
            else if (playerWeapon == "LegendaryHealingStaff")
            {
                // LegendaryHealingStaff is the last Legendary branch in the deduct chain.
                LegendaryHealingStaffInt = LegendaryHealingStaffInt - 1;
                LegendaryHealingStaffButtonText.text = "x " + LegendaryHealingStaffInt;
                GameManager.instance.LegendaryHealingStaffInt = LegendaryHealingStaffInt;
                if (LegendaryHealingStaffInt <= 0)
                {
                    LegendaryHealingStaffButton.SetActive(false);

                }

            }


            else if (playerWeapon == "ExquisiteElvenSword")
            {
                // ExquisiteElfSwordInt is decremented and written to
                // GameManager.instance.ExquisiteElvenSwordInt; the Elf/Elven stems name the same
                // stock.
                ExquisiteElfSwordInt = ExquisiteElfSwordInt - 1;
                ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
                GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
                if (ExquisiteElfSwordInt <= 0)
                {
                    ExquisiteElfSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteSteelOrcSword")
            {
                // ExquisiteSteelOrcSword: 4 becomes 3, the button stays visible.
                ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt - 1;
                ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
                GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
                if (ExquisiteSteelOrcSwordInt <= 0)
                {
                    ExquisiteSteelOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteSteelSword")
            {
                // ExquisiteSteelSword: 1 becomes 0, so the label reads "x 0" and the button hides.
                ExquisiteSteelSwordInt = ExquisiteSteelSwordInt - 1;
                ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
                GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
                if (ExquisiteSteelSwordInt <= 0)
                {
                    ExquisiteSteelSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteGoblinSword")
            {
                // ExquisiteGoblinSword: count down by one, shared copy updated, then the zero
                // check.
                ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt - 1;
                ExquisiteGoblinSwordButtonText.text = "x " + ExquisiteGoblinSwordInt;
                GameManager.instance.ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt;
                if (ExquisiteGoblinSwordInt <= 0)
                {
                    ExquisiteGoblinSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIronOrcSword")
            {
                // ExquisiteIronOrcSword: 2 becomes 1.
                ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt - 1;
                ExquisiteIronOrcSwordButtonText.text = "x " + ExquisiteIronOrcSwordInt;
                GameManager.instance.ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt;
                if (ExquisiteIronOrcSwordInt <= 0)
                {
                    ExquisiteIronOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIronSword")
            {
                // Equipping the ExquisiteIronSword already held: the return step made 1 into 2,
                // and this step brings it back to 1.
                ExquisiteIronSwordInt = ExquisiteIronSwordInt - 1;
                ExquisiteIronSwordButtonText.text = "x " + ExquisiteIronSwordInt;
                GameManager.instance.ExquisiteIronSwordInt = ExquisiteIronSwordInt;
                if (ExquisiteIronSwordInt <= 0)
                {
                    ExquisiteIronSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteDagger")
            {
                // ExquisiteDagger: 1 becomes 0 and its button is hidden.
                ExquisiteDaggerInt = ExquisiteDaggerInt - 1;
                ExquisiteDaggerButtonText.text = "x " + ExquisiteDaggerInt;
                GameManager.instance.ExquisiteDaggerInt = ExquisiteDaggerInt;
                if (ExquisiteDaggerInt <= 0)
                {
                    ExquisiteDaggerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteOrcAxe")
            {
                // ExquisiteOrcAxe stock minus one; the button goes only when the count reaches
                // zero or below.
                ExquisiteOrcAxeInt = ExquisiteOrcAxeInt - 1;
                ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
                GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
                if (ExquisiteOrcAxeInt <= 0)
                {
                    ExquisiteOrcAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteSteelBattleAxe")
            {
                // ExquisiteSteelBattleAxe: 3 becomes 2.
                ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt - 1;
                ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
                GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
                if (ExquisiteSteelBattleAxeInt <= 0)
                {
                    ExquisiteSteelBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteSteelAxe")
            {
                // ExquisiteSteelAxe: count down, label rebuilt as "x " plus the new number.
                ExquisiteSteelAxeInt = ExquisiteSteelAxeInt - 1;
                ExquisiteSteelAxeButtonText.text = "x " + ExquisiteSteelAxeInt;
                GameManager.instance.ExquisiteSteelAxeInt = ExquisiteSteelAxeInt;
                if (ExquisiteSteelAxeInt <= 0)
                {
                    ExquisiteSteelAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIronBattleAxe")
            {
                // ExquisiteIronBattleAxe: 1 becomes 0, button off.
                ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt - 1;
                ExquisiteIronBattleAxeButtonText.text = "x " + ExquisiteIronBattleAxeInt;
                GameManager.instance.ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt;
                if (ExquisiteIronBattleAxeInt <= 0)
                {
                    ExquisiteIronBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIronAxe")
            {
                // ExquisiteIronAxe stock minus one, mirrored to the shared field.
                ExquisiteIronAxeInt = ExquisiteIronAxeInt - 1;
                ExquisiteIronAxeButtonText.text = "x " + ExquisiteIronAxeInt;
                GameManager.instance.ExquisiteIronAxeInt = ExquisiteIronAxeInt;
                if (ExquisiteIronAxeInt <= 0)
                {
                    ExquisiteIronAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteHammer")
            {
                // ExquisiteHammer: 5 becomes 4.
                ExquisiteHammerInt = ExquisiteHammerInt - 1;
                ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
                GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
                if (ExquisiteHammerInt <= 0)
                {
                    ExquisiteHammerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteMace")
            {
                // ExquisiteMace: 1 becomes 0 and the button hides.
                ExquisiteMaceInt = ExquisiteMaceInt - 1;
                ExquisiteMaceButtonText.text = "x " + ExquisiteMaceInt;
                GameManager.instance.ExquisiteMaceInt = ExquisiteMaceInt;
                if (ExquisiteMaceInt <= 0)
                {
                    ExquisiteMaceButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteReinforcedClub")
            {
                // ExquisiteReinforcedClub is deducted from its own stock only.
                ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt - 1;
                ExquisiteReinforcedClubButtonText.text = "x " + ExquisiteReinforcedClubInt;
                GameManager.instance.ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt;
                if (ExquisiteReinforcedClubInt <= 0)
                {
                    ExquisiteReinforcedClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteClub")
            {
                // ExquisiteClub: 2 becomes 1; the button stays.
                ExquisiteClubInt = ExquisiteClubInt - 1;
                ExquisiteClubButtonText.text = "x " + ExquisiteClubInt;
                GameManager.instance.ExquisiteClubInt = ExquisiteClubInt;
                if (ExquisiteClubInt <= 0)
                {
                    ExquisiteClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteCrossbow")
            {
                // ExquisiteCrossbow: by this point the shield was already set to "None" at the top
                // of the method, since this name is on the ranged list.
                ExquisiteCrossbowInt = ExquisiteCrossbowInt - 1;
                ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
                GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
                if (ExquisiteCrossbowInt <= 0)
                {
                    ExquisiteCrossbowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteElvenBow")
            {
                // ExquisiteElvenBow: 1 becomes 0, so the button is hidden.
                ExquisiteElvenBowInt = ExquisiteElvenBowInt - 1;
                ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
                GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
                if (ExquisiteElvenBowInt <= 0)
                {
                    ExquisiteElvenBowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteBow2")
            {
                // ExquisiteBow2 stock minus one.
                ExquisiteBow2Int = ExquisiteBow2Int - 1;
                ExquisiteBow2ButtonText.text = "x " + ExquisiteBow2Int;
                GameManager.instance.ExquisiteBow2Int = ExquisiteBow2Int;
                if (ExquisiteBow2Int <= 0)
                {
                    ExquisiteBow2Button.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteBow1")
            {
                // ExquisiteBow1: 3 becomes 2.
                ExquisiteBow1Int = ExquisiteBow1Int - 1;
                ExquisiteBow1ButtonText.text = "x " + ExquisiteBow1Int;
                GameManager.instance.ExquisiteBow1Int = ExquisiteBow1Int;
                if (ExquisiteBow1Int <= 0)
                {
                    ExquisiteBow1Button.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteFire2Staff")
            {
                // ExquisiteFire2Staff: count down, shared copy updated.
                ExquisiteFire2StaffInt = ExquisiteFire2StaffInt - 1;
                ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
                GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
                if (ExquisiteFire2StaffInt <= 0)
                {
                    ExquisiteFire2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteFire1Staff")
            {
                // ExquisiteFire1Staff: 1 becomes 0, button off.
                ExquisiteFire1StaffInt = ExquisiteFire1StaffInt - 1;
                ExquisiteFire1StaffButtonText.text = "x " + ExquisiteFire1StaffInt;
                GameManager.instance.ExquisiteFire1StaffInt = ExquisiteFire1StaffInt;
                if (ExquisiteFire1StaffInt <= 0)
                {
                    ExquisiteFire1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIce2Staff")
            {
                // ExquisiteIce2Staff: 2 becomes 1.
                ExquisiteIce2StaffInt = ExquisiteIce2StaffInt - 1;
                ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
                GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
                if (ExquisiteIce2StaffInt <= 0)
                {
                    ExquisiteIce2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteIce1Staff")
            {
                // ExquisiteIce1Staff stock minus one, then the zero check.
                ExquisiteIce1StaffInt = ExquisiteIce1StaffInt - 1;
                ExquisiteIce1StaffButtonText.text = "x " + ExquisiteIce1StaffInt;
                GameManager.instance.ExquisiteIce1StaffInt = ExquisiteIce1StaffInt;
                if (ExquisiteIce1StaffInt <= 0)
                {
                    ExquisiteIce1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteNecro2Staff")
            {
                // ExquisiteNecro2Staff: 1 becomes 0 and the button hides.
                ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt - 1;
                ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
                GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
                if (ExquisiteNecro2StaffInt <= 0)
                {
                    ExquisiteNecro2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteNecro1Staff")
            {
                // ExquisiteNecro1Staff: count down by one.
                ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt - 1;
                ExquisiteNecro1StaffButtonText.text = "x " + ExquisiteNecro1StaffInt;
                GameManager.instance.ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt;
                if (ExquisiteNecro1StaffInt <= 0)
                {
                    ExquisiteNecro1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteHealing2Staff")
            {
                // ExquisiteHealing2Staff: 4 becomes 3.
                ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt - 1;
                ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
                GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
                if (ExquisiteHealing2StaffInt <= 0)
                {
                    ExquisiteHealing2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteHealing1Staff")
            {
                // ExquisiteHealing1Staff is the last Exquisite deduction.
                ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt - 1;
                ExquisiteHealing1StaffButtonText.text = "x " + ExquisiteHealing1StaffInt;
                GameManager.instance.ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt;
                if (ExquisiteHealing1StaffInt <= 0)
                {
                    ExquisiteHealing1StaffButton.SetActive(false);

                }

            }

            else if (playerWeapon == "RareElvenSword")
            {
                // RareElfSwordInt goes down and is written to
                // GameManager.instance.RareElvenSwordInt.
                RareElfSwordInt = RareElfSwordInt - 1;
                RareElfSwordButtonText.text = "x " + RareElfSwordInt;
                GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
                if (RareElfSwordInt <= 0)
                {
                    RareElfSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareSteelOrcSword")
            {
                // RareSteelOrcSword: 2 becomes 1.
                RareSteelOrcSwordInt = RareSteelOrcSwordInt - 1;
                RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
                GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
                if (RareSteelOrcSwordInt <= 0)
                {
                    RareSteelOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareSteelSword")
            {
                // RareSteelSword: 1 becomes 0, button hidden.
                RareSteelSwordInt = RareSteelSwordInt - 1;
                RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
                GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
                if (RareSteelSwordInt <= 0)
                {
                    RareSteelSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareGoblinSword")
            {
                // RareGoblinSword: count down, label and shared copy updated.
                RareGoblinSwordInt = RareGoblinSwordInt - 1;
                RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
                GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
                if (RareGoblinSwordInt <= 0)
                {
                    RareGoblinSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIronOrcSword")
            {
                // RareIronOrcSword: 3 becomes 2.
                RareIronOrcSwordInt = RareIronOrcSwordInt - 1;
                RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
                GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
                if (RareIronOrcSwordInt <= 0)
                {
                    RareIronOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIronSword")
            {
                // RareIronSword stock minus one.
                RareIronSwordInt = RareIronSwordInt - 1;
                RareIronSwordButtonText.text = "x " + RareIronSwordInt;
                GameManager.instance.RareIronSwordInt = RareIronSwordInt;
                if (RareIronSwordInt <= 0)
                {
                    RareIronSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareDagger")
            {
                // RareDagger: 1 becomes 0 and the button hides.
                RareDaggerInt = RareDaggerInt - 1;
                RareDaggerButtonText.text = "x " + RareDaggerInt;
                GameManager.instance.RareDaggerInt = RareDaggerInt;
                if (RareDaggerInt <= 0)
                {
                    RareDaggerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareOrcAxe")
            {
                // RareOrcAxe: 2 becomes 1; the button stays.
                RareOrcAxeInt = RareOrcAxeInt - 1;
                RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
                GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
                if (RareOrcAxeInt <= 0)
                {
                    RareOrcAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareSteelBattleAxe")
            {
                // RareSteelBattleAxe: count down by one, then the zero check.
                RareSteelBattleAxeInt = RareSteelBattleAxeInt - 1;
                RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
                GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
                if (RareSteelBattleAxeInt <= 0)
                {
                    RareSteelBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareSteelAxe")
            {
                // RareSteelAxe: 1 becomes 0, button off.
                RareSteelAxeInt = RareSteelAxeInt - 1;
                RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
                GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
                if (RareSteelAxeInt <= 0)
                {
                    RareSteelAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIronBattleAxe")
            {
                // RareIronBattleAxe stock minus one.
                RareIronBattleAxeInt = RareIronBattleAxeInt - 1;
                RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
                GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
                if (RareIronBattleAxeInt <= 0)
                {
                    RareIronBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIronAxe")
            {
                // RareIronAxe: 4 becomes 3.
                RareIronAxeInt = RareIronAxeInt - 1;
                RareIronAxeButtonText.text = "x " + RareIronAxeInt;
                GameManager.instance.RareIronAxeInt = RareIronAxeInt;
                if (RareIronAxeInt <= 0)
                {
                    RareIronAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareHammer")
            {
                // RareHammer: count down, shared copy written.
                RareHammerInt = RareHammerInt - 1;
                RareHammerButtonText.text = "x " + RareHammerInt;
                GameManager.instance.RareHammerInt = RareHammerInt;
                if (RareHammerInt <= 0)
                {
                    RareHammerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareMace")
            {
                // RareMace: 1 becomes 0 and its button is deactivated.
                RareMaceInt = RareMaceInt - 1;
                RareMaceButtonText.text = "x " + RareMaceInt;
                GameManager.instance.RareMaceInt = RareMaceInt;
                if (RareMaceInt <= 0)
                {
                    RareMaceButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareReinforcedClub")
            {
                // RareReinforcedClub is deducted from its own counter only.
                RareReinforcedClubInt = RareReinforcedClubInt - 1;
                RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
                GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
                if (RareReinforcedClubInt <= 0)
                {
                    RareReinforcedClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareClub")
            {
                // RareClub: 2 becomes 1.
                RareClubInt = RareClubInt - 1;
                RareClubButtonText.text = "x " + RareClubInt;
                GameManager.instance.RareClubInt = RareClubInt;
                if (RareClubInt <= 0)
                {
                    RareClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareCrossbow")
            {
                // RareCrossbow: the shield was cleared at the top because this name is on the
                // ranged list.
                RareCrossbowInt = RareCrossbowInt - 1;
                RareCrossbowButtonText.text = "x " + RareCrossbowInt;
                GameManager.instance.RareCrossbowInt = RareCrossbowInt;
                if (RareCrossbowInt <= 0)
                {
                    RareCrossbowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareElvenBow")
            {
                // RareElvenBow: 1 becomes 0, button hidden.
                RareElvenBowInt = RareElvenBowInt - 1;
                RareElvenBowButtonText.text = "x " + RareElvenBowInt;
                GameManager.instance.RareElvenBowInt = RareElvenBowInt;
                if (RareElvenBowInt <= 0)
                {
                    RareElvenBowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareBow2")
            {
                // RareBow2 stock minus one.
                RareBow2Int = RareBow2Int - 1;
                RareBow2ButtonText.text = "x " + RareBow2Int;
                GameManager.instance.RareBow2Int = RareBow2Int;
                if (RareBow2Int <= 0)
                {
                    RareBow2Button.SetActive(false);

                }

            }
            else if (playerWeapon == "RareBow1")
            {
                // RareBow1: 3 becomes 2, mirrored to GameManager.instance.RareBow1Int.
                RareBow1Int = RareBow1Int - 1;
                RareBow1ButtonText.text = "x " + RareBow1Int;
                GameManager.instance.RareBow1Int= RareBow1Int;
                if (RareBow1Int <= 0)
                {
                    RareBow1Button.SetActive(false);

                }

            }
            else if (playerWeapon == "RareFire2Staff")
            {
                // RareFire2Staff: count down, then the zero check.
                RareFire2StaffInt = RareFire2StaffInt - 1;
                RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
                GameManager.instance.RareFire2StaffInt= RareFire2StaffInt;
                if (RareFire2StaffInt <= 0)
                {
                    RareFire2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareFire1Staff")
            {
                // RareFire1Staff: 1 becomes 0, button off.
                RareFire1StaffInt = RareFire1StaffInt - 1;
                RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
                GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
                if (RareFire1StaffInt <= 0)
                {
                    RareFire1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIce2Staff")
            {
                // RareIce2Staff: 2 becomes 1.
                RareIce2StaffInt = RareIce2StaffInt - 1;
                RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
                GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
                if (RareIce2StaffInt <= 0)
                {
                    RareIce2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareIce1Staff")
            {
                // RareIce1Staff stock minus one.
                RareIce1StaffInt = RareIce1StaffInt - 1;
                RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
                GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
                if (RareIce1StaffInt <= 0)
                {
                    RareIce1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareNecro2Staff")
            {
                // RareNecro2Staff: 1 becomes 0 and the button hides.
                RareNecro2StaffInt = RareNecro2StaffInt - 1;
                RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
                GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
                if (RareNecro2StaffInt <= 0)
                {
                    RareNecro2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareNecro1Staff")
            {
                // RareNecro1Staff: count down, shared copy updated.
                RareNecro1StaffInt = RareNecro1StaffInt - 1;
                RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
                GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
                if (RareNecro1StaffInt <= 0)
                {
                    RareNecro1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareHealing2Staff")
            {
                // RareHealing2Staff: 5 becomes 4.
                RareHealing2StaffInt = RareHealing2StaffInt - 1;
                RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
                GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
                if (RareHealing2StaffInt <= 0)
                {
                    RareHealing2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareHealing1Staff")
            {
                // RareHealing1Staff is the last Rare deduction.
                RareHealing1StaffInt = RareHealing1StaffInt - 1;
                RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
                GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;
                if (RareHealing1StaffInt <= 0)
                {
                    RareHealing1StaffButton.SetActive(false);

                }

            }

            else if (playerWeapon == "ProperElvenSword")
            {
                // ProperElfSwordInt goes down and is written to
                // GameManager.instance.ProperElvenSwordInt.
                ProperElfSwordInt = ProperElfSwordInt - 1;
                ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
                GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
                if (ProperElfSwordInt <= 0)
                {
                    ProperElfSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperSteelOrcSword")
            {
                // ProperSteelOrcSword: 2 becomes 1.
                ProperSteelOrcSwordInt = ProperSteelOrcSwordInt - 1;
                ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
                GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
                if (ProperSteelOrcSwordInt <= 0)
                {
                    ProperSteelOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperSteelSword")
            {
                // ProperSteelSword: 1 becomes 0, button hidden.
                ProperSteelSwordInt = ProperSteelSwordInt - 1;
                ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
                GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
                if (ProperSteelSwordInt <= 0)
                {
                    ProperSteelSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperGoblinSword")
            {
                // ProperGoblinSword stock minus one.
                ProperGoblinSwordInt = ProperGoblinSwordInt - 1;
                ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
                GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
                if (ProperGoblinSwordInt <= 0)
                {
                    ProperGoblinSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIronOrcSword")
            {
                // ProperIronOrcSword: 3 becomes 2.
                ProperIronOrcSwordInt = ProperIronOrcSwordInt - 1;
                ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
                GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
                if (ProperIronOrcSwordInt <= 0)
                {
                    ProperIronOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIronSword")
            {
                // ProperIronSword: count down, label rebuilt.
                ProperIronSwordInt = ProperIronSwordInt - 1;
                ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
                GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
                if (ProperIronSwordInt <= 0)
                {
                    ProperIronSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperDagger")
            {
                // ProperDagger: 1 becomes 0 and the button hides.
                ProperDaggerInt = ProperDaggerInt - 1;
                ProperDaggerButtonText.text = "x " + ProperDaggerInt;
                GameManager.instance.ProperDaggerInt = ProperDaggerInt;
                if (ProperDaggerInt <= 0)
                {
                    ProperDaggerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperOrcAxe")
            {
                // ProperOrcAxe stock minus one, then the zero check.
                ProperOrcAxeInt = ProperOrcAxeInt - 1;
                ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
                GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
                if (ProperOrcAxeInt <= 0)
                {
                    ProperOrcAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperSteelBattleAxe")
            {
                // ProperSteelBattleAxe: 2 becomes 1.
                ProperSteelBattleAxeInt = ProperSteelBattleAxeInt - 1;
                ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
                GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
                if (ProperSteelBattleAxeInt <= 0)
                {
                    ProperSteelBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperSteelAxe")
            {
                // ProperSteelAxe: 1 becomes 0, button off.
                ProperSteelAxeInt = ProperSteelAxeInt - 1;
                ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
                GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
                if (ProperSteelAxeInt <= 0)
                {
                    ProperSteelAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIronBattleAxe")
            {
                // ProperIronBattleAxe: count down and mirrored.
                ProperIronBattleAxeInt = ProperIronBattleAxeInt - 1;
                ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
                GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
                if (ProperIronBattleAxeInt <= 0)
                {
                    ProperIronBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIronAxe")
            {
                // ProperIronAxe: 4 becomes 3.
                ProperIronAxeInt = ProperIronAxeInt - 1;
                ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
                GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
                if (ProperIronAxeInt <= 0)
                {
                    ProperIronAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperHammer")
            {
                // ProperHammer stock minus one.
                ProperHammerInt = ProperHammerInt - 1;
                ProperHammerButtonText.text = "x " + ProperHammerInt;
                GameManager.instance.ProperHammerInt = ProperHammerInt;
                if (ProperHammerInt <= 0)
                {
                    ProperHammerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperMace")
            {
                // ProperMace: 1 becomes 0 and its button is deactivated.
                ProperMaceInt = ProperMaceInt - 1;
                ProperMaceButtonText.text = "x " + ProperMaceInt;
                GameManager.instance.ProperMaceInt = ProperMaceInt;
                if (ProperMaceInt <= 0)
                {
                    ProperMaceButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperReinforcedClub")
            {
                // ProperReinforcedClub is deducted from its own counter only.
                ProperReinforcedClubInt = ProperReinforcedClubInt - 1;
                ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
                GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
                if (ProperReinforcedClubInt <= 0)
                {
                    ProperReinforcedClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperClub")
            {
                // ProperClub: 3 becomes 2.
                ProperClubInt = ProperClubInt - 1;
                ProperClubButtonText.text = "x " + ProperClubInt;
                GameManager.instance.ProperClubInt = ProperClubInt;
                if (ProperClubInt <= 0)
                {
                    ProperClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperCrossbow")
            {
                // ProperCrossbow: the shield was already cleared at the top because this name is
                // on the ranged list.
                ProperCrossbowInt = ProperCrossbowInt - 1;
                ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
                GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
                if (ProperCrossbowInt <= 0)
                {
                    ProperCrossbowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperElvenBow")
            {
                // ProperElvenBow: 1 becomes 0, button hidden.
                ProperElvenBowInt = ProperElvenBowInt - 1;
                ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
                GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
                if (ProperElvenBowInt <= 0)
                {
                    ProperElvenBowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperBow2")
            {
                // ProperBow2 stock minus one.
                ProperBow2Int = ProperBow2Int - 1;
                ProperBow2ButtonText.text = "x " + ProperBow2Int;
                GameManager.instance.ProperBow2Int = ProperBow2Int;
                if (ProperBow2Int <= 0)
                {
                    ProperBow2Button.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperBow1")
            {
                // ProperBow1: 2 becomes 1.
                ProperBow1Int = ProperBow1Int - 1;
                ProperBow1ButtonText.text = "x " + ProperBow1Int;
                GameManager.instance.ProperBow1Int = ProperBow1Int;
                if (ProperBow1Int <= 0)
                {
                    ProperBow1Button.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperFire2Staff")
            {
                // ProperFire2Staff: count down, then the zero check.
                ProperFire2StaffInt = ProperFire2StaffInt - 1;
                ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
                GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
                if (ProperFire2StaffInt <= 0)
                {
                    ProperFire2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperFire1Staff")
            {
                // ProperFire1Staff: 1 becomes 0, button off.
                ProperFire1StaffInt = ProperFire1StaffInt - 1;
                ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
                GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
                if (ProperFire1StaffInt <= 0)
                {
                    ProperFire1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIce2Staff")
            {
                // ProperIce2Staff: 3 becomes 2.
                ProperIce2StaffInt = ProperIce2StaffInt - 1;
                ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
                GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
                if (ProperIce2StaffInt <= 0)
                {
                    ProperIce2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperIce1Staff")
            {
                // ProperIce1Staff stock minus one.
                ProperIce1StaffInt = ProperIce1StaffInt - 1;
                ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
                GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
                if (ProperIce1StaffInt <= 0)
                {
                    ProperIce1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperNecro2Staff")
            {
                // ProperNecro2Staff: 1 becomes 0 and the button hides.
                ProperNecro2StaffInt = ProperNecro2StaffInt - 1;
                ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
                GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
                if (ProperNecro2StaffInt <= 0)
                {
                    ProperNecro2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperNecro1Staff")
            {
                // ProperNecro1Staff: count down, shared copy updated.
                ProperNecro1StaffInt = ProperNecro1StaffInt - 1;
                ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
                GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
                if (ProperNecro1StaffInt <= 0)
                {
                    ProperNecro1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperHealing2Staff")
            {
                // ProperHealing2Staff: 2 becomes 1.
                ProperHealing2StaffInt = ProperHealing2StaffInt - 1;
                ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
                GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
                if (ProperHealing2StaffInt <= 0)
                {
                    ProperHealing2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperHealing1Staff")
            {
                // ProperHealing1Staff is the last Proper deduction.
                ProperHealing1StaffInt = ProperHealing1StaffInt - 1;
                ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
                GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;
                if (ProperHealing1StaffInt <= 0)
                {
                    ProperHealing1StaffButton.SetActive(false);

                }

            }

            else if (playerWeapon == "CommonElvenSword")
            {
                // CommonElfSwordInt goes down and is written to
                // GameManager.instance.CommonElvenSwordInt.
                CommonElfSwordInt = CommonElfSwordInt - 1;
                CommonElfSwordButtonText.text = "x " + CommonElfSwordInt;
                GameManager.instance.CommonElvenSwordInt = CommonElfSwordInt;
                if (CommonElfSwordInt <= 0)
                {
                    CommonElfSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonSteelOrcSword")
            {
                // CommonSteelOrcSword: 2 becomes 1.
                CommonSteelOrcSwordInt = CommonSteelOrcSwordInt - 1;
                CommonSteelOrcSwordButtonText.text = "x " + CommonSteelOrcSwordInt;
                GameManager.instance.CommonSteelOrcSwordInt = CommonSteelOrcSwordInt;
                if (CommonSteelOrcSwordInt <= 0)
                {
                    CommonSteelOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonSteelSword")
            {
                // CommonSteelSword: 1 becomes 0, button hidden.
                CommonSteelSwordInt = CommonSteelSwordInt - 1;
                CommonSteelSwordButtonText.text = "x " + CommonSteelSwordInt;
                GameManager.instance.CommonSteelSwordInt = CommonSteelSwordInt;
                if (CommonSteelSwordInt <= 0)
                {
                    CommonSteelSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonGoblinSword")
            {
                // CommonGoblinSword stock minus one.
                CommonGoblinSwordInt = CommonGoblinSwordInt - 1;
                CommonGoblinSwordButtonText.text = "x " + CommonGoblinSwordInt;
                GameManager.instance.CommonGoblinSwordInt = CommonGoblinSwordInt;
                if (CommonGoblinSwordInt <= 0)
                {
                    CommonGoblinSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIronOrcSword")
            {
                // CommonIronOrcSword: 4 becomes 3.
                CommonIronOrcSwordInt = CommonIronOrcSwordInt - 1;
                CommonIronOrcSwordButtonText.text = "x " + CommonIronOrcSwordInt;
                GameManager.instance.CommonIronOrcSwordInt = CommonIronOrcSwordInt;
                if (CommonIronOrcSwordInt <= 0)
                {
                    CommonIronOrcSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIronSword")
            {
                // CommonIronSword: count down, label rebuilt.
                CommonIronSwordInt = CommonIronSwordInt - 1;
                CommonIronSwordButtonText.text = "x " + CommonIronSwordInt;
                GameManager.instance.CommonIronSwordInt = CommonIronSwordInt;
                if (CommonIronSwordInt <= 0)
                {
                    CommonIronSwordButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonDagger")
            {
                // CommonDagger: equipping the dagger already held turns 2 into 3 on return and
                // back to 2 here.
                CommonDaggerInt = CommonDaggerInt - 1;
                CommonDaggerButtonText.text = "x " + CommonDaggerInt;
                GameManager.instance.CommonDaggerInt = CommonDaggerInt;
                if (CommonDaggerInt <= 0)
                {
                    CommonDaggerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonOrcAxe")
            {
                // CommonOrcAxe stock minus one, then the zero check.
                CommonOrcAxeInt = CommonOrcAxeInt - 1;
                CommonOrcAxeButtonText.text = "x " + CommonOrcAxeInt;
                GameManager.instance.CommonOrcAxeInt = CommonOrcAxeInt;
                if (CommonOrcAxeInt <= 0)
                {
                    CommonOrcAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonSteelBattleAxe")
            {
                // CommonSteelBattleAxe: 1 becomes 0, button off.
                CommonSteelBattleAxeInt = CommonSteelBattleAxeInt - 1;
                CommonSteelBattleAxeButtonText.text = "x " + CommonSteelBattleAxeInt;
                GameManager.instance.CommonSteelBattleAxeInt = CommonSteelBattleAxeInt;
                if (CommonSteelBattleAxeInt <= 0)
                {
                    CommonSteelBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonSteelAxe")
            {
                // CommonSteelAxe: 3 becomes 2.
                CommonSteelAxeInt = CommonSteelAxeInt - 1;
                CommonSteelAxeButtonText.text = "x " + CommonSteelAxeInt;
                GameManager.instance.CommonSteelAxeInt = CommonSteelAxeInt;
                if (CommonSteelAxeInt <= 0)
                {
                    CommonSteelAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIronBattleAxe")
            {
                // CommonIronBattleAxe: count down and mirrored.
                CommonIronBattleAxeInt = CommonIronBattleAxeInt - 1;
                CommonIronBattleAxeButtonText.text = "x " + CommonIronBattleAxeInt;
                GameManager.instance.CommonIronBattleAxeInt = CommonIronBattleAxeInt;
                if (CommonIronBattleAxeInt <= 0)
                {
                    CommonIronBattleAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIronAxe")
            {
                // CommonIronAxe: 1 becomes 0 and the button hides.
                CommonIronAxeInt = CommonIronAxeInt - 1;
                CommonIronAxeButtonText.text = "x " + CommonIronAxeInt;
                GameManager.instance.CommonIronAxeInt = CommonIronAxeInt;
                if (CommonIronAxeInt <= 0)
                {
                    CommonIronAxeButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonHammer")
            {
                // CommonHammer stock minus one.
                CommonHammerInt = CommonHammerInt - 1;
                CommonHammerButtonText.text = "x " + CommonHammerInt;
                GameManager.instance.CommonHammerInt = CommonHammerInt;
                if (CommonHammerInt <= 0)
                {
                    CommonHammerButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonMace")
            {
                // CommonMace: 2 becomes 1.
                CommonMaceInt = CommonMaceInt - 1;
                CommonMaceButtonText.text = "x " + CommonMaceInt;
                GameManager.instance.CommonMaceInt = CommonMaceInt;
                if (CommonMaceInt <= 0)
                {
                    CommonMaceButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonReinforcedClub")
            {
                // CommonReinforcedClub is deducted from its own counter only.
                CommonReinforcedClubInt = CommonReinforcedClubInt - 1;
                CommonReinforcedClubButtonText.text = "x " + CommonReinforcedClubInt;
                GameManager.instance.CommonReinforcedClubInt = CommonReinforcedClubInt;
                if (CommonReinforcedClubInt <= 0)
                {
                    CommonReinforcedClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonClub")
            {
                // CommonClub: 1 becomes 0, button off.
                CommonClubInt = CommonClubInt - 1;
                CommonClubButtonText.text = "x " + CommonClubInt;
                GameManager.instance.CommonClubInt = CommonClubInt;
                if (CommonClubInt <= 0)
                {
                    CommonClubButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonCrossbow")
            {
                // CommonCrossbow: the shield was already cleared at the top because this name
                // heads the ranged list.
                CommonCrossbowInt = CommonCrossbowInt - 1;
                CommonCrossbowButtonText.text = "x " + CommonCrossbowInt;
                GameManager.instance.CommonCrossbowInt = CommonCrossbowInt;
                if (CommonCrossbowInt <= 0)
                {
                    CommonCrossbowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonElvenBow")
            {
                // CommonElvenBow: 2 becomes 1.
                CommonElvenBowInt = CommonElvenBowInt - 1;
                CommonElvenBowButtonText.text = "x " + CommonElvenBowInt;
                GameManager.instance.CommonElvenBowInt = CommonElvenBowInt;
                if (CommonElvenBowInt <= 0)
                {
                    CommonElvenBowButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonBow2")
            {
                // CommonBow2 stock minus one.
                CommonBow2Int = CommonBow2Int - 1;
                CommonBow2ButtonText.text = "x " + CommonBow2Int;
                GameManager.instance.CommonBow2Int = CommonBow2Int;
                if (CommonBow2Int <= 0)
                {
                    CommonBow2Button.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonBow1")
            {
                // CommonBow1: 1 becomes 0 and its button hides.
                CommonBow1Int = CommonBow1Int - 1;
                CommonBow1ButtonText.text = "x " + CommonBow1Int;
                GameManager.instance.CommonBow1Int = CommonBow1Int;
                if (CommonBow1Int <= 0)
                {
                    CommonBow1Button.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonFire2Staff")
            {
                // CommonFire2Staff: count down, then the zero check.
                CommonFire2StaffInt = CommonFire2StaffInt - 1;
                CommonFire2StaffButtonText.text = "x " + CommonFire2StaffInt;
                GameManager.instance.CommonFire2StaffInt = CommonFire2StaffInt;
                if (CommonFire2StaffInt <= 0)
                {
                    CommonFire2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonFire1Staff")
            {
                // CommonFire1Staff: 3 becomes 2.
                CommonFire1StaffInt = CommonFire1StaffInt - 1;
                CommonFire1StaffButtonText.text = "x " + CommonFire1StaffInt;
                GameManager.instance.CommonFire1StaffInt = CommonFire1StaffInt;
                if (CommonFire1StaffInt <= 0)
                {
                    CommonFire1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIce2Staff")
            {
                // CommonIce2Staff: 1 becomes 0, button off.
                CommonIce2StaffInt = CommonIce2StaffInt - 1;
                CommonIce2StaffButtonText.text = "x " + CommonIce2StaffInt;
                GameManager.instance.CommonIce2StaffInt = CommonIce2StaffInt;
                if (CommonIce2StaffInt <= 0)
                {
                    CommonIce2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonIce1Staff")
            {
                // CommonIce1Staff stock minus one.
                CommonIce1StaffInt = CommonIce1StaffInt - 1;
                CommonIce1StaffButtonText.text = "x " + CommonIce1StaffInt;
                GameManager.instance.CommonIce1StaffInt = CommonIce1StaffInt;
                if (CommonIce1StaffInt <= 0)
                {
                    CommonIce1StaffButton.SetActive(false);

                }

            }

            else if (playerWeapon == "CommonNecro2Staff")
            {
                // CommonNecro2Staff: 2 becomes 1.
                CommonNecro2StaffInt = CommonNecro2StaffInt - 1;
                CommonNecro2StaffButtonText.text = "x " + CommonNecro2StaffInt;
                GameManager.instance.CommonNecro2StaffInt = CommonNecro2StaffInt;
                if (CommonNecro2StaffInt <= 0)
                {
                    CommonNecro2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonNecro1Staff")
            {
                // CommonNecro1Staff: 1 becomes 0 and the button hides.
                CommonNecro1StaffInt = CommonNecro1StaffInt - 1;
                CommonNecro1StaffButtonText.text = "x " + CommonNecro1StaffInt;
                GameManager.instance.CommonNecro1StaffInt = CommonNecro1StaffInt;
                if (CommonNecro1StaffInt <= 0)
                {
                    CommonNecro1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonHealing2Staff")
            {
                // CommonHealing2Staff: count down, shared copy updated.
                CommonHealing2StaffInt = CommonHealing2StaffInt - 1;
                CommonHealing2StaffButtonText.text = "x " + CommonHealing2StaffInt;
                GameManager.instance.CommonHealing2StaffInt = CommonHealing2StaffInt;
                if (CommonHealing2StaffInt <= 0)
                {
                    CommonHealing2StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonHealing1Staff")
            {
                // CommonHealing1Staff: 4 becomes 3.
                CommonHealing1StaffInt = CommonHealing1StaffInt - 1;
                CommonHealing1StaffButtonText.text = "x " + CommonHealing1StaffInt;
                GameManager.instance.CommonHealing1StaffInt = CommonHealing1StaffInt;
                if (CommonHealing1StaffInt <= 0)
                {
                    CommonHealing1StaffButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ExquisiteCleaver")
            {
                // The cleavers again close the chain. ExquisiteCleaver: 1 becomes 0 and its button
                // hides.
                ExquisiteCleaverInt = ExquisiteCleaverInt - 1;
                ExquisiteCleaverButtonText.text = "x " + ExquisiteCleaverInt;
                GameManager.instance.ExquisiteCleaverInt = ExquisiteCleaverInt;
                if (ExquisiteCleaverInt <= 0)
                {
                    ExquisiteCleaverButton.SetActive(false);

                }

            }
            else if (playerWeapon == "RareCleaver")
            {
                // RareCleaver stock minus one.
                RareCleaverInt = RareCleaverInt - 1;
                RareCleaverButtonText.text = "x " + RareCleaverInt;
                GameManager.instance.RareCleaverInt = RareCleaverInt;
                if (RareCleaverInt <= 0)
                {
                    RareCleaverButton.SetActive(false);

                }

            }
            else if (playerWeapon == "ProperCleaver")
            {
                // ProperCleaver: 2 becomes 1; the button stays.
                ProperCleaverInt = ProperCleaverInt - 1;
                ProperCleaverButtonText.text = "x " + ProperCleaverInt;
                GameManager.instance.ProperCleaverInt = ProperCleaverInt;
                if (ProperCleaverInt <= 0)
                {
                    ProperCleaverButton.SetActive(false);

                }

            }
            else if (playerWeapon == "CommonCleaver")
            {
                // CommonCleaver is the final deduct branch; a picked name not matched by this
                // point leaves every count unchanged.
                CommonCleaverInt = CommonCleaverInt - 1;
                CommonCleaverButtonText.text = "x " + CommonCleaverInt;
                GameManager.instance.CommonCleaverInt = CommonCleaverInt;
                if (CommonCleaverInt <= 0)
                {
                    CommonCleaverButton.SetActive(false);

                }
            }
            // These three toggles run only after all stock, label and GameManager writes, so the
            // inventory reappears with its counts and buttons already updated.
            WeaponScroll.SetActive(false);
            WeaponPanel.SetActive(false);
            InventoryMenu.SetActive(true);

        }     
    }
