/*
 * Swaps the armor worn by one of four players for the armor chosen in the inventory, and keeps
 * each item's stock count, its "x N" button label and its button visibility in step with
 * GameManager. EquipArmor reads the chosen player's gear from GameManager.instance into the
 * class's player fields. It then returns the armor currently worn to stock by incrementing its
 * counter, stores selectedArmor and armorPower in that player's GameManager slot, and takes one of
 * the new armor out of stock. Each counter exists twice, as a field here and as a same-named field
 * on GameManager.instance, and every change here writes the local value through to GameManager.
 * Armor is identified only by string names compared for exact equality, so a name that matches no
 * branch changes no count; CancelArmorPanel and ScrapArmor only switch UI panels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Takes no parameters: playerInventorySelected, selectedArmor and armorPower must already be
    /// set when it runs. The steps must stay in this order, because the unequip regions read
    /// playerArmor before it is overwritten with selectedArmor; assigning it earlier would mean the
    /// old armor is never counted back into stock. Worked case: player 2 wears "rareTunic" with
    /// rareTunicInt 0 and picks "commonTunic" with commonTunicInt 3. Afterwards rareTunicInt is 1
    /// and its button is shown, GameManager.instance.playerTwoArmor is "commonTunic", and
    /// commonTunicInt is 2 with its label reading "x 2".
    /// </summary>
    public void EquipArmor()
    {
        // Change which player inventory the armor is equipping to depending on which player opened the inventory
        if (playerInventorySelected == 1)
        {
            // Load the chosen player's current gear from the matching GameManager fields. If
            // playerInventorySelected is outside 1 to 4, no branch runs and every player field
            // keeps its earlier value, so the unequip step works on whatever armor name was loaded
            // last time.
            playerWeapon = GameManager.instance.playerOneWeapon;
            playerWeaponType = GameManager.instance.playerOneWeaponType;
            playerWeaponPower = GameManager.instance.playerOneWeaponPower;

            // playerArmor now holds the name of the armor about to be taken off, and the unequip
            // regions below match it against fixed item names.
            playerArmor = GameManager.instance.playerOneArmor;
            playerArmorPower = GameManager.instance.playerOneArmorPower;

            playerShield = GameManager.instance.playerOneShield;
            playerShieldPower = GameManager.instance.playerOneShieldPower;
        }
        else if (playerInventorySelected == 2)
        {
            // Same loading as for player one, taken from the player-two fields of
            // GameManager.instance.
            playerWeapon = GameManager.instance.playerTwoWeapon;
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
            playerWeaponPower = GameManager.instance.playerTwoWeaponPower;

            playerArmor = GameManager.instance.playerTwoArmor;
            playerArmorPower = GameManager.instance.playerTwoArmorPower;

            playerShield = GameManager.instance.playerTwoShield;
            playerShieldPower = GameManager.instance.playerTwoShieldPower;
        }
        else if (playerInventorySelected == 3)
        {
            playerWeapon = GameManager.instance.playerThreeWeapon;
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
            playerWeaponPower = GameManager.instance.playerThreeWeaponPower;

            playerArmor = GameManager.instance.playerThreeArmor;
            playerArmorPower = GameManager.instance.playerThreeArmorPower;

            playerShield = GameManager.instance.playerThreeShield;
            playerShieldPower = GameManager.instance.playerThreeShieldPower;
        }
        else if (playerInventorySelected == 4)
        {
            playerWeapon = GameManager.instance.playerFourWeapon;
            playerWeaponType = GameManager.instance.playerFourWeaponType;
            playerWeaponPower = GameManager.instance.playerFourWeaponPower;

            playerArmor = GameManager.instance.playerFourArmor;
            playerArmorPower = GameManager.instance.playerFourArmorPower;

            playerShield = GameManager.instance.playerFourShield;
            playerShieldPower = GameManager.instance.playerFourShieldPower;
        }
        #region Legendary Unequip

        // Unequip step: the worn armor goes back into stock. Each of the five tier regions is its
        // own if/else chain, but because the item names differ across tiers, at most one branch in
        // the whole series matches. An empty or unrecognised name matches nothing, and then no
        // counter changes.
        if (playerArmor == "legendaryArmor")
            {
                // Increment before updating the label so the text shows the new count; for
                // example, a counter at 0 becomes 1 and the label reads "x 1".
                legendaryArmorInt++;
                // Labels always take the form "x " followed by the current count, rebuilt from the
                // counter every time it changes.
                legendaryArmorButtonText.text = "x " + legendaryArmorInt;

                // Write the local counter through to GameManager so both copies hold the same
                // count after the swap.
                GameManager.instance.legendaryArmorInt = legendaryArmorInt;

                // The equip step hides a button once its count drops to zero, so returning one
                // item has to make that button visible again.
                legendaryArmorButton.SetActive(true);
            }
            else if (playerArmor == "legendaryAssasinsTunic")
            {
                legendaryAssasinsTunicInt++;
                legendaryAssasinsTunicButtonText.text = "x " + legendaryAssasinsTunicInt;

                GameManager.instance.legendaryAssasinsTunicInt = legendaryAssasinsTunicInt;

                legendaryAssasinsTunicButton.SetActive(true);
            }
            else if (playerArmor == "legendaryFireRobe")
            {
                legendaryFireRobeInt++;
                legendaryFireRobeButtonText.text = "x " + legendaryFireRobeInt;

                GameManager.instance.legendaryFireRobeInt = legendaryFireRobeInt;
            
                legendaryFireRobeButton.SetActive(true);
            }
            else if (playerArmor == "legendaryIceRobe")
            {
                legendaryIceRobeInt++;
                legendaryIceRobeButtonText.text = "x " + legendaryIceRobeInt;

                GameManager.instance.legendaryIceRobeInt = legendaryIceRobeInt;

                legendaryIceRobeButton.SetActive(true);
            }
            else if (playerArmor == "legendaryWizardRobe")
            {
                // The item name "legendaryWizardRobe" is counted in the legendaryMageRobe counter,
                // label and button; the same Wizard-to-MageRobe pairing holds in every tier below.
                legendaryMageRobeInt++;
                legendaryMageRobeButtonText.text = "x " + legendaryMageRobeInt;

                GameManager.instance.legendaryMageRobeInt = legendaryMageRobeInt;
            
                legendaryMageRobeButton.SetActive(true);
            }
        #endregion

        #region Exquisite Unequip
            // The exquisite tier follows the same increment, relabel, write-through and show
            // pattern as the legendary tier, over nine item names instead of five.
            if (playerArmor == "exquisiteGoldArmor")
            {
                exquisiteGoldArmorInt++;
                exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;

                GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;

                exquisiteGoldArmorButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteDragonArmor")
            {
                exquisiteDragonArmorInt++;
                exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;

                GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;

                exquisiteDragonArmorButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteFullPlateArmor")
            {
                exquisiteFullPlateArmorInt++;
                exquisiteFullPlateArmorButtonText.text = "x " + exquisiteFullPlateArmorInt;

                GameManager.instance.exquisiteFullPlateArmorInt = exquisiteFullPlateArmorInt;

                exquisiteFullPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteHalfPlateArmor")
            {
                exquisiteHalfPlateArmorInt++;
                exquisiteHalfPlateArmorButtonText.text = "x " + exquisiteHalfPlateArmorInt;

                GameManager.instance.exquisiteHalfPlateArmorInt = exquisiteHalfPlateArmorInt;
            
                exquisiteHalfPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteAssasinsTunic")
            {
                exquisiteAssasinsTunicInt++;
                exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;

                GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;
            
                exquisiteAssasinsTunicButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteTunic")
            {
                exquisiteTunicInt++;
                exquisiteTunicButtonText.text = "x " + exquisiteTunicInt;

                GameManager.instance.exquisiteTunicInt = exquisiteTunicInt;

                exquisiteTunicButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteFireRobe")
            {
                exquisiteFireRobeInt++;
                exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;

                GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;

                exquisiteFireRobeButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteIceRobe")
            {
                exquisiteIceRobeInt++;
                exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;

                GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;
            
                exquisiteIceRobeButton.SetActive(true);
            }
            else if (playerArmor == "exquisiteWizardRobe")
            {
                exquisiteMageRobeInt++;
                exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;

                GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;
            
                exquisiteMageRobeButton.SetActive(true);
            }
        #endregion

        #region Rare Unequip

            // Rare tier unequip: the same nine item kinds as the exquisite tier, each with its own
            // rare-prefixed counter, label text and button.
            if (playerArmor == "rareGoldArmor")
            {
                rareGoldArmorInt++;
                rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;

                GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;

                rareGoldArmorButton.SetActive(true);
            }
            else if (playerArmor == "rareDragonArmor")
            {
                rareDragonArmorInt++;
                rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;

                GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;

                rareDragonArmorButton.SetActive(true);
            }
            else if (playerArmor == "rareFullPlateArmor")
            {
                rareFullPlateArmorInt++;
                rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;

                GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;
            
                rareFullPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "rareHalfPlateArmor")
            {
                rareHalfPlateArmorInt++;
                rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;

                GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;

                rareHalfPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "rareAssasinsTunic")
            {
                rareAssasinsTunicInt++;
                rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;

                GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;

                rareAssasinsTunicButton.SetActive(true);
            }
            else if (playerArmor == "rareTunic")
            {
                rareTunicInt++;
                rareTunicButtonText.text = "x " + rareTunicInt;

                GameManager.instance.rareTunicInt = rareTunicInt;

                rareTunicButton.SetActive(true);
            }
            else if (playerArmor == "rareFireRobe")
            {
                rareFireRobeInt++;
                rareFireRobeButtonText.text = "x " + rareFireRobeInt;

                GameManager.instance.rareFireRobeInt = rareFireRobeInt;

                rareFireRobeButton.SetActive(true);
            }
            else if (playerArmor == "rareIceRobe")
            {
                rareIceRobeInt++;
                rareIceRobeButtonText.text = "x " + rareIceRobeInt;

                GameManager.instance.rareIceRobeInt = rareIceRobeInt;

                rareIceRobeButton.SetActive(true);
            }
            else if (playerArmor == "rareWizardRobe")
            {
                rareMageRobeInt++;
                rareMageRobeButtonText.text = "x " + rareMageRobeInt;

                GameManager.instance.rareMageRobeInt = rareMageRobeInt;

                rareMageRobeButton.SetActive(true);
            }
            #endregion

        #region Proper Unequip

            // Proper tier unequip, using the same pattern as the tiers above.
            if (playerArmor == "properGoldArmor")
            {
                properGoldArmorInt++;
                properGoldArmorButtonText.text = "x " + properGoldArmorInt;

                GameManager.instance.properGoldArmorInt = properGoldArmorInt;

                properGoldArmorButton.SetActive(true);
            }
            else if (playerArmor == "properDragonArmor")
            {
                properDragonArmorInt++;
                properDragonArmorButtonText.text = "x " + properDragonArmorInt;

                GameManager.instance.properDragonArmorInt = properDragonArmorInt;

                properDragonArmorButton.SetActive(true);
            }
            else if (playerArmor == "properFullPlateArmor")
            {
                properFullPlateArmorInt++;
                properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;

                GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;
            
                properFullPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "properHalfPlateArmor")
            {
                properHalfPlateArmorInt++;
                properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;

                GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;
            
                properHalfPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "properAssasinsTunic")
            {
                properAssasinsTunicInt++;
                properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;

                GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;
            
                properAssasinsTunicButton.SetActive(true);
            }
            else if (playerArmor == "properTunic")
            {
                properTunicInt++;
                properTunicButtonText.text = "x " + properTunicInt;

                GameManager.instance.properTunicInt = properTunicInt;
            
                properTunicButton.SetActive(true);
            }
            else if (playerArmor == "properFireRobe")
            {
                // In the proper and common tiers, the FireRobe and IceRobe names map to
                // FireMageRobe and IceMageRobe counters. In the legendary, exquisite and rare
                // tiers they map to FireRobe and IceRobe counters.
                properFireMageRobeInt++;
                properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;

                GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;

                properFireMageRobeButton.SetActive(true);
            }
            else if (playerArmor == "properIceRobe")
            {
                properIceMageRobeInt++;
                properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;

                GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;
            
                properIceMageRobeButton.SetActive(true);
            }
            else if (playerArmor == "properWizardRobe")
            {
                // "properWizardRobe" feeds properMageRobeInt, the third robe counter in this tier,
                // separate from the fire and ice mage robe counters.
                properMageRobeInt++;
                properMageRobeButtonText.text = "x " + properMageRobeInt;

                GameManager.instance.properMageRobeInt = properMageRobeInt;
            
                properMageRobeButton.SetActive(true);
            }

        #endregion

        #region Common Unequip

            // Common tier unequip closes the return step; after it, at most one counter across all
            // tiers has gone up by one.
            if (playerArmor == "commonGoldArmor")
            {
                commonGoldArmorInt++;
                commonGoldArmorButtonText.text = "x " + commonGoldArmorInt;

                GameManager.instance.commonGoldArmorInt = commonGoldArmorInt;

                commonGoldArmorButton.SetActive(true);
            }
            else if (playerArmor == "commonDragonArmor")
            {
                commonDragonArmorInt++;
                commonDragonArmorButtonText.text = "x " + commonDragonArmorInt;

                GameManager.instance.commonDragonArmorInt = commonDragonArmorInt;

                commonDragonArmorButton.SetActive(true);
            }
            else if (playerArmor == "commonFullPlateArmor")
            {
                commonFullPlateArmorInt++;
                commonFullPlateArmorButtonText.text = "x " + commonFullPlateArmorInt;

                GameManager.instance.commonFullPlateArmorInt = commonFullPlateArmorInt;
            
                commonFullPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "commonHalfPlateArmor")
            {
                commonHalfPlateArmorInt++;
                commonHalfPlateArmorButtonText.text = "x " + commonHalfPlateArmorInt;

                GameManager.instance.commonHalfPlateArmorInt = commonHalfPlateArmorInt;

                commonHalfPlateArmorButton.SetActive(true);
            }
            else if (playerArmor == "commonAssasinsTunic")
            {
                commonAssasinsTunicInt++;
                commonAssasinsTunicButtonText.text = "x " + commonAssasinsTunicInt;

                GameManager.instance.commonAssasinsTunicInt = commonAssasinsTunicInt;

                commonAssasinsTunicButton.SetActive(true);
            }
            else if (playerArmor == "commonTunic")
            {
                commonTunicInt++;
                commonTunicButtonText.text = "x " + commonTunicInt;

                GameManager.instance.commonTunicInt = commonTunicInt;

                commonTunicButton.SetActive(true);
            }
            else if (playerArmor == "commonFireRobe")
            {
                // "commonFireRobe" returns to commonFireMageRobeInt. The equip step uses the same
                // mapping, so putting this item on and taking it off touches one counter.
                commonFireMageRobeInt++;
                commonFireMageRobeButtonText.text = "x " + commonFireMageRobeInt;

                GameManager.instance.commonFireMageRobeInt = commonFireMageRobeInt;
            
                commonFireMageRobeButton.SetActive(true);
            }
            else if (playerArmor == "commonIceRobe")
            {
                commonIceMageRobeInt++;
                commonIceMageRobeButtonText.text = "x " + commonIceMageRobeInt;

                GameManager.instance.commonIceMageRobeInt = commonIceMageRobeInt;
            
                commonIceMageRobeButton.SetActive(true);
            }
            else if (playerArmor == "commonWizardRobe")
            {
                commonMageRobeInt++;
                commonMageRobeButtonText.text = "x " + commonMageRobeInt;

                GameManager.instance.commonMageRobeInt = commonMageRobeInt;
            
                commonMageRobeButton.SetActive(true);
            }

        #endregion
        //We change the player's armor to the armor we selected in the inventory
        playerArmor = selectedArmor;
        // Store the new armor name and armorPower in the chosen player's GameManager slot.
        // armorPower is copied without any check against the name, so whatever sets selectedArmor
        // must also set armorPower to match. With playerInventorySelected outside 1 to 4 nothing
        // is stored here, but the count changes below still run against playerArmor.
        if (playerInventorySelected == 1)
        {
            GameManager.instance.playerOneArmor = playerArmor;
            GameManager.instance.playerOneArmorPower = armorPower;

            // Only the player-one branch calls armorScript.UpdateEquipment, and it runs after both
            // GameManager fields for player one hold the new values.
            armorScript.UpdateEquipment();   
        }
        else if (playerInventorySelected == 2)
        {
            // Players two to four get the same two writes to their own GameManager fields, without
            // the UpdateEquipment call.
            GameManager.instance.playerTwoArmor = playerArmor;
            GameManager.instance.playerTwoArmorPower = armorPower;
        }
        else if (playerInventorySelected == 3)
        {
            GameManager.instance.playerThreeArmor = playerArmor;
            GameManager.instance.playerThreeArmorPower = armorPower;
        }
        else if (playerInventorySelected == 4)
        {
            GameManager.instance.playerFourArmor = playerArmor;
            GameManager.instance.playerFourArmorPower = armorPower;
        }

        // Runs after the selected player's GameManager slot holds the new armor and before the new
        // armor's stock count drops.
        updateArmorButtonScript.UpdateArmorButtonImage();

        // print on a MonoBehaviour writes to the Unity console; this logs the name just equipped.
        print("playerArmor: " + playerArmor);

        #region Legendary Equip
        // Equip step: one of the new armor leaves stock. The name chains match the unequip
        // regions, so the same name-to-counter mapping applies. If the player picks the armor they
        // already wear, the unequip step adds one and this step takes it away, so the count ends
        // where it started. For example, commonTunic at 0 goes to 1 with its button shown, then
        // back to 0 with its button hidden.
        if (playerArmor == "legendaryArmor")
            {
                // Decrement first, then relabel and write through, in the same order as unequip;
                // from 3 the label becomes "x 2".
                legendaryArmorInt--;
                legendaryArmorButtonText.text = "x " + legendaryArmorInt;

                GameManager.instance.legendaryArmorInt = legendaryArmorInt;

                // The button is hidden once the count reaches zero, so the list stops offering an
                // item with no copies left. From 1 the count drops to 0 and the button goes away;
                // from 2 it stays with "x 1". The test is <= 0, so a counter that starts at 0 and
                // drops to -1 also hides its button.
                if(legendaryArmorInt <= 0)
                {
                    legendaryArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "legendaryAssasinsTunic")
            {
                legendaryAssasinsTunicInt--;
                legendaryAssasinsTunicButtonText.text = "x " + legendaryAssasinsTunicInt;

                GameManager.instance.legendaryAssasinsTunicInt = legendaryAssasinsTunicInt;

                if (legendaryAssasinsTunicInt <= 0)
                {
                    legendaryAssasinsTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "legendaryFireRobe")
            {
                legendaryFireRobeInt--;
                legendaryFireRobeButtonText.text = "x " + legendaryFireRobeInt;

                GameManager.instance.legendaryFireRobeInt = legendaryFireRobeInt;

                if(legendaryFireRobeInt <= 0)
                {
                    legendaryFireRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "legendaryIceRobe")
            {
                legendaryIceRobeInt--;
                legendaryIceRobeButtonText.text = "x " + legendaryIceRobeInt;

                GameManager.instance.legendaryIceRobeInt = legendaryIceRobeInt;

                if (legendaryIceRobeInt <= 0)
                {
                    legendaryIceRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "legendaryWizardRobe")
            {
                // legendaryWizardRobe is taken from the legendaryMageRobe counter, mirroring its
                // unequip branch.
                legendaryMageRobeInt--;
                legendaryMageRobeButtonText.text = "x " + legendaryMageRobeInt;

                GameManager.instance.legendaryMageRobeInt = legendaryMageRobeInt;

                if (legendaryMageRobeInt <= 0)
                {
                    legendaryMageRobeButton.SetActive(false);
                }
            }
        #endregion

        #region Exquisite Equip
        // Exquisite tier equip: nine names, each decrementing, relabelling, writing through to
        // GameManager and hiding its button at zero or below.
        if (playerArmor == "exquisiteGoldArmor")
            {
                exquisiteGoldArmorInt--;
                exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;

                GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;

                if (exquisiteGoldArmorInt <= 0)
                {
                    exquisiteGoldArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteDragonArmor")
            {
                exquisiteDragonArmorInt--;
                exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;

                GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;

                if (exquisiteDragonArmorInt <= 0)
                {
                    exquisiteDragonArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteFullPlateArmor")
            {
                exquisiteFullPlateArmorInt--;
                exquisiteFullPlateArmorButtonText.text = "x " + exquisiteFullPlateArmorInt;

                GameManager.instance.exquisiteFullPlateArmorInt = exquisiteFullPlateArmorInt;

                if (exquisiteFullPlateArmorInt <= 0)
                {
                    exquisiteFullPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteHalfPlateArmor")
            {
                exquisiteHalfPlateArmorInt--;
                exquisiteHalfPlateArmorButtonText.text = "x " + exquisiteHalfPlateArmorInt;

                GameManager.instance.exquisiteHalfPlateArmorInt = exquisiteHalfPlateArmorInt;

                if (exquisiteHalfPlateArmorInt <= 0)
                {
                    exquisiteHalfPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteAssasinsTunic")
            {
                exquisiteAssasinsTunicInt--;
                exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;

                GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;

                if (exquisiteAssasinsTunicInt <= 0)
                {
                    exquisiteAssasinsTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteTunic")
            {
                exquisiteTunicInt--;
                exquisiteTunicButtonText.text = "x " + exquisiteTunicInt;

                GameManager.instance.exquisiteTunicInt = exquisiteTunicInt;

                if (exquisiteTunicInt <= 0)
                {
                    exquisiteTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteFireRobe")
            {
                exquisiteFireRobeInt--;
                exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;

                GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;

                if (exquisiteFireRobeInt <= 0)
                {
                    exquisiteFireRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteIceRobe")
            {
                exquisiteIceRobeInt--;
                exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;

                GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;

                if (exquisiteIceRobeInt <= 0)
                {
                    exquisiteIceRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "exquisiteWizardRobe")
            {
                exquisiteMageRobeInt--;
                exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;

                GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;

                if (exquisiteMageRobeInt <= 0)
                {
                    exquisiteMageRobeButton.SetActive(false);
                }
            }
        #endregion

        #region Rare Equip
        // Rare tier equip, with the same decrement-and-hide pattern and the same names as the rare
        // unequip region.
        if (playerArmor == "rareGoldArmor")
            {
                rareGoldArmorInt--;
                rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;

                GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;

                if (rareGoldArmorInt <= 0)
                {
                    rareGoldArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareDragonArmor")
            {
                rareDragonArmorInt--;
                rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;

                GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;

                if (rareDragonArmorInt <= 0)
                {
                    rareDragonArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareFullPlateArmor")
            {
                rareFullPlateArmorInt--;
                rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;

                GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;

                if (rareFullPlateArmorInt <= 0)
                {
                    rareFullPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareHalfPlateArmor")
            {
                rareHalfPlateArmorInt--;
                rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;

                GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;

                if (rareHalfPlateArmorInt <= 0)
                {
                    rareHalfPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareAssasinsTunic")
            {
                rareAssasinsTunicInt--;
                rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;

                GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;

                if (rareAssasinsTunicInt <= 0)
                {
                    rareAssasinsTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareTunic")
            {
                rareTunicInt--;
                rareTunicButtonText.text = "x " + rareTunicInt;

                GameManager.instance.rareTunicInt = rareTunicInt;

                if (rareTunicInt <= 0)
                {
                    rareTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareFireRobe")
            {
                rareFireRobeInt--;
                rareFireRobeButtonText.text = "x " + rareFireRobeInt;

                GameManager.instance.rareFireRobeInt = rareFireRobeInt;

                if (rareFireRobeInt <= 0)
                {
                    rareFireRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareIceRobe")
            {
                rareIceRobeInt--;
                rareIceRobeButtonText.text = "x " + rareIceRobeInt;

                GameManager.instance.rareIceRobeInt = rareIceRobeInt;

                if (rareIceRobeInt <= 0)
                {
                    rareIceRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "rareWizardRobe")
            {
                rareMageRobeInt--;
                rareMageRobeButtonText.text = "x " + rareMageRobeInt;

                GameManager.instance.rareMageRobeInt = rareMageRobeInt;

                if (rareMageRobeInt <= 0)
                {
                    rareMageRobeButton.SetActive(false);
                }
            }
        #endregion

        #region Proper Equip
        // Proper tier equip, with the same decrement-and-hide pattern.
        if (playerArmor == "properGoldArmor")
            {
                properGoldArmorInt--;
                properGoldArmorButtonText.text = "x " + properGoldArmorInt;

                GameManager.instance.properGoldArmorInt = properGoldArmorInt;

                if (properGoldArmorInt <= 0)
                {
                    properGoldArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "properDragonArmor")
            {
                properDragonArmorInt--;
                properDragonArmorButtonText.text = "x " + properDragonArmorInt;

                GameManager.instance.properDragonArmorInt = properDragonArmorInt;

                if (properDragonArmorInt <= 0)
                {
                    properDragonArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "properFullPlateArmor")
            {
                properFullPlateArmorInt--;
                properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;

                GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;

                if (properFullPlateArmorInt <= 0)
                {
                    properFullPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "properHalfPlateArmor")
            {
                properHalfPlateArmorInt--;
                properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;

                GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;

                if (properHalfPlateArmorInt <= 0)
                {
                    properHalfPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "properAssasinsTunic")
            {
                properAssasinsTunicInt--;
                properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;

                GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;

                if (properAssasinsTunicInt <= 0)
                {
                    properAssasinsTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "properTunic")
            {
                properTunicInt--;
                properTunicButtonText.text = "x " + properTunicInt;

                GameManager.instance.properTunicInt = properTunicInt;

                if (properTunicInt <= 0)
                {
                    properTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "properFireRobe")
            {
                // properFireRobe draws from properFireMageRobeInt, matching the unequip mapping,
                // so a returned copy and an equipped copy affect the same counter.
                properFireMageRobeInt--;
                properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;

                GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;

                if (properFireMageRobeInt <= 0)
                {
                    properFireMageRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "properIceRobe")
            {
                properIceMageRobeInt--;
                properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;

                GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;

                if (properIceMageRobeInt <= 0)
                {
                    properIceMageRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "properWizardRobe")
            {
                properMageRobeInt--;
                properMageRobeButtonText.text = "x " + properMageRobeInt;

                GameManager.instance.properMageRobeInt = properMageRobeInt;

                if (properMageRobeInt <= 0)
                {
                    properMageRobeButton.SetActive(false);
                }
            }
        #endregion

        #region Common Equip
        // Common tier equip ends the swap; after it, at most one counter across all tiers has
        // dropped by one.
        if (playerArmor == "commonGoldArmor")
            {
                commonGoldArmorInt--;
                commonGoldArmorButtonText.text = "x " + commonGoldArmorInt;

                GameManager.instance.commonGoldArmorInt = commonGoldArmorInt;

                if (commonGoldArmorInt <= 0)
                {
                    commonGoldArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonDragonArmor")
            {
                commonDragonArmorInt--;
                commonDragonArmorButtonText.text = "x " + commonDragonArmorInt;

                GameManager.instance.commonDragonArmorInt = commonDragonArmorInt;

                if (commonDragonArmorInt <= 0)
                {
                    commonDragonArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonFullPlateArmor")
            {
                commonFullPlateArmorInt--;
                commonFullPlateArmorButtonText.text = "x " + commonFullPlateArmorInt;

                GameManager.instance.commonFullPlateArmorInt = commonFullPlateArmorInt;

                if (commonFullPlateArmorInt <= 0)
                {
                    commonFullPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonHalfPlateArmor")
            {
                commonHalfPlateArmorInt--;
                commonHalfPlateArmorButtonText.text = "x " + commonHalfPlateArmorInt;

                GameManager.instance.commonHalfPlateArmorInt = commonHalfPlateArmorInt;

                if (commonHalfPlateArmorInt <= 0)
                {
                    commonHalfPlateArmorButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonAssasinsTunic")
            {
                commonAssasinsTunicInt--;
                commonAssasinsTunicButtonText.text = "x " + commonAssasinsTunicInt;

                GameManager.instance.commonAssasinsTunicInt = commonAssasinsTunicInt;

                if (commonAssasinsTunicInt <= 0)
                {
                    commonAssasinsTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonTunic")
            {
                commonTunicInt--;
                commonTunicButtonText.text = "x " + commonTunicInt;

                GameManager.instance.commonTunicInt = commonTunicInt;

                if (commonTunicInt <= 0)
                {
                    commonTunicButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonFireRobe")
            {
                commonFireMageRobeInt--;
                commonFireMageRobeButtonText.text = "x " + commonFireMageRobeInt;

                GameManager.instance.commonFireMageRobeInt = commonFireMageRobeInt;

                if (commonFireMageRobeInt <= 0)
                {
                    commonFireMageRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonIceRobe")
            {
                commonIceMageRobeInt--;
                commonIceMageRobeButtonText.text = "x " + commonIceMageRobeInt;

                GameManager.instance.commonIceMageRobeInt = commonIceMageRobeInt;

                if (commonIceMageRobeInt <= 0)
                {
                    commonIceMageRobeButton.SetActive(false);
                }
            }
            else if (playerArmor == "commonWizardRobe")
            {
                commonMageRobeInt--;
                commonMageRobeButtonText.text = "x " + commonMageRobeInt;

                GameManager.instance.commonMageRobeInt = commonMageRobeInt;

                if (commonMageRobeInt <= 0)
                {
                    commonMageRobeButton.SetActive(false);
                }
            }
        #endregion
        // Close the armor list and panel and return to the inventory menu. This happens whether or
        // not any name matched in the regions above.
        armorScroll.SetActive(false);
        armorPanel.SetActive(false);
        InventoryMenu.SetActive(true);
    }

    /// <summary>
    /// Leaves the armor list without equipping. It makes the same three panel changes as the end of
    /// EquipArmor, but touches no player field, counter or GameManager value.
    /// </summary>
    public void CancelArmorPanel()
    {
        armorPanel.SetActive(false);
        InventoryMenu.SetActive(true);
        armorScroll.SetActive(false);
    }

    /// <summary>
    /// Opens the scrap panel over whatever is showing. armorPanel and armorScroll stay as they are,
    /// and no counts change here.
    /// </summary>
    public void ScrapArmor()
    {
        scrapArmorPanel.SetActive(true);
    }
}
