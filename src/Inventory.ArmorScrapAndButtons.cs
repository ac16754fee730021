/*
 * Handles the armor detail view and the scrap dialog: click handlers choose which armor piece is
 * shown, and a confirm handler scraps that piece for gold. A click handler stores a string key in
 * selectedArmor, sets armorPower and armorValue, fills the name, resistance, value and bonus
 * labels, and sets whether UpgradeArmorButton can be pressed. ScapArmorYes then reads that key to
 * lower the matching count, refresh its "x N" label and copy the count to GameManager.instance,
 * and it adds armorValue to playerGold. A click handler must therefore run before the scrap is
 * confirmed; otherwise the key and value of the previous selection are used.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Confirms scrapping the piece named by selectedArmor. The if-else chain compares the key with
    /// one literal per piece, and the keys are distinct, so at most one branch runs. The matching
    /// branch lowers that piece's count by one, rewrites its button label and copies the count to
    /// GameManager.instance. The gold reward after the chain does not depend on which branch ran. A
    /// null key or a key that matches no literal changes no count, but it still pays armorValue and
    /// switches the panels.
    /// </summary>
    public void ScapArmorYes() 
        {
            // These literals must match the keys written by the click handlers character for
            // character. If a key differs only in case or spelling, the count is left alone while
            // the gold reward still runs.
            if (selectedArmor == "legendaryArmor")
            {
                // Worked example: holding two legendary armors, the count drops to 1, the label
                // reads "x 1", and the button stays visible because the zero check below fails.
                legendaryArmorInt--;
                legendaryArmorButtonText.text = "x " + legendaryArmorInt;
                // Data flows one way here: the local count is written into GameManager.instance,
                // never read back. The shared copy stays equal to this component's value only if
                // every change goes through a branch like this.
                GameManager.instance.legendaryArmorInt = legendaryArmorInt;
            // Equality is tested after the decrement, so this block runs on the scrap that takes
            // the count from 1 to 0.
            if (legendaryArmorInt == 0)
            {
                // With no copies left, the piece's button is hidden, and the next three calls
                // close the armor panel and its scroll view and return to the inventory menu.
                legendaryArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "legendaryAssasinsTunic")
            {
                // Uses the same decrement, label, mirror and zero-check steps as the first branch,
                // applied to the legendaryAssasinsTunic fields.
                legendaryAssasinsTunicInt--;
                legendaryAssasinsTunicButtonText.text = "x " + legendaryAssasinsTunicInt;
                GameManager.instance.legendaryAssasinsTunicInt = legendaryAssasinsTunicInt;
            if (legendaryAssasinsTunicInt == 0)
            {
                legendaryAssasinsTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "legendaryFireRobe")
            {
                // The legendary fire robe key maps to fields that have the same stem,
                // legendaryFireRobe, for the count, label, button and GameManager mirror.
                legendaryFireRobeInt--;
                legendaryFireRobeButtonText.text = "x " + legendaryFireRobeInt;
                GameManager.instance.legendaryFireRobeInt = legendaryFireRobeInt;
            if (legendaryFireRobeInt == 0)
            {
                legendaryFireRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "legendaryIceRobe")
            {
                // Mirrors the fire robe branch for the legendaryIceRobe count, label, button and
                // GameManager field.
                legendaryIceRobeInt--;
                legendaryIceRobeButtonText.text = "x " + legendaryIceRobeInt;
                GameManager.instance.legendaryIceRobeInt = legendaryIceRobeInt;
            if (legendaryIceRobeInt == 0)
            {
                legendaryIceRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "legendaryWizardRobe")
            {
                // The key literal says WizardRobe, but the fields updated are the
                // legendaryMageRobe ones. LegendaryWizardRobeButtonClick writes exactly this key,
                // so the two names must be kept in step when either one is renamed.
                legendaryMageRobeInt--;
                legendaryMageRobeButtonText.text = "x " + legendaryMageRobeInt;
                GameManager.instance.legendaryMageRobeInt = legendaryMageRobeInt;
            if (legendaryMageRobeInt == 0)
            {
                legendaryMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteGoldArmor")
            {
                // The exquisite branches start here. The exquisite click handlers set armorValue
                // to 10, so scrapping one of these pieces after selecting it pays 10 gold.
                exquisiteGoldArmorInt--;
                exquisiteGoldArmorButtonText.text = "x " + exquisiteGoldArmorInt;
                GameManager.instance.exquisiteGoldArmorInt = exquisiteGoldArmorInt;
            if (exquisiteGoldArmorInt == 0)
            {
                exquisiteGoldArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }

            }

            else if (selectedArmor == "exquisiteDragonArmor")
            {
                // Follows the same steps for the exquisiteDragonArmor count, label, button and
                // GameManager field.
                exquisiteDragonArmorInt--;
                exquisiteDragonArmorButtonText.text = "x " + exquisiteDragonArmorInt;
                GameManager.instance.exquisiteDragonArmorInt = exquisiteDragonArmorInt;
            if (exquisiteDragonArmorInt == 0)
            {
                exquisiteDragonArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteFullPlateArmor")
            {
                // When the full plate count reaches zero, the view returns to the inventory menu
                // just as it does for the other pieces.
                exquisiteFullPlateArmorInt--;
                exquisiteFullPlateArmorButtonText.text = "x " + exquisiteFullPlateArmorInt;
                GameManager.instance.exquisiteFullPlateArmorInt = exquisiteFullPlateArmorInt;
            if (exquisiteFullPlateArmorInt == 0)
            {
                exquisiteFullPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteHalfPlateArmor")
            {
                // Half plate uses its own exquisiteHalfPlateArmor count, which is separate from
                // the full plate count above.
                exquisiteHalfPlateArmorInt--;
                exquisiteHalfPlateArmorButtonText.text = "x " + exquisiteHalfPlateArmorInt;
                GameManager.instance.exquisiteHalfPlateArmorInt = exquisiteHalfPlateArmorInt;
            if (exquisiteHalfPlateArmorInt == 0)
            {
                exquisiteHalfPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteAssasinsTunic")
            {
                // Decrements exquisiteAssasinsTunicInt. The tunic without the Assasins prefix has
                // its own branch next.
                exquisiteAssasinsTunicInt--;
                exquisiteAssasinsTunicButtonText.text = "x " + exquisiteAssasinsTunicInt;
                GameManager.instance.exquisiteAssasinsTunicInt = exquisiteAssasinsTunicInt;
            if (exquisiteAssasinsTunicInt == 0)
            {
                exquisiteAssasinsTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteTunic")
            {
                // Updates the plain exquisiteTunic count, label, button and mirror.
                exquisiteTunicInt--;
                exquisiteTunicButtonText.text = "x " + exquisiteTunicInt;
                GameManager.instance.exquisiteTunicInt = exquisiteTunicInt;
            if (exquisiteTunicInt == 0)
            {
                exquisiteTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteFireRobe")
            {
                // The exquisite fire robe key uses fields named exquisiteFireRobe, unlike the
                // proper and common fire robes further down, which use FireMageRobe field names.
                exquisiteFireRobeInt--;
                exquisiteFireRobeButtonText.text = "x " + exquisiteFireRobeInt;
                GameManager.instance.exquisiteFireRobeInt = exquisiteFireRobeInt;
            if (exquisiteFireRobeInt == 0)
            {
                exquisiteFireRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteIceRobe")
            {
                // Updates the exquisiteIceRobe count and its shared copy.
                exquisiteIceRobeInt--;
                exquisiteIceRobeButtonText.text = "x " + exquisiteIceRobeInt;
                GameManager.instance.exquisiteIceRobeInt = exquisiteIceRobeInt;
            if (exquisiteIceRobeInt == 0)
            {
                exquisiteIceRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "exquisiteWizardRobe")
            {
                // The key exquisiteWizardRobe updates the exquisiteMageRobe fields, the same
                // key-to-field naming split as in the legendary wizard branch.
                exquisiteMageRobeInt--;
                exquisiteMageRobeButtonText.text = "x " + exquisiteMageRobeInt;
                GameManager.instance.exquisiteMageRobeInt = exquisiteMageRobeInt;
            if (exquisiteMageRobeInt == 0)
            {
                exquisiteMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareGoldArmor")
            {
                // The rare branches start here. The rare click handlers set armorValue to 5. For
                // example, a player with 3 rare gold armors ends at 2 and receives 5 gold.
                rareGoldArmorInt--;
                rareGoldArmorButtonText.text = "x " + rareGoldArmorInt;
                GameManager.instance.rareGoldArmorInt = rareGoldArmorInt;
            if (rareGoldArmorInt == 0)
            {
                rareGoldArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareDragonArmor")
            {
                // Updates the rareDragonArmor count and label and mirrors the count to
                // GameManager.instance.
                rareDragonArmorInt--;
                rareDragonArmorButtonText.text = "x " + rareDragonArmorInt;
                GameManager.instance.rareDragonArmorInt = rareDragonArmorInt;
            if (rareDragonArmorInt == 0)
            {
                rareDragonArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareFullPlateArmor")
            {
                // Updates the rareFullPlateArmor count, label, button and mirror.
                rareFullPlateArmorInt--;
                rareFullPlateArmorButtonText.text = "x " + rareFullPlateArmorInt;
                GameManager.instance.rareFullPlateArmorInt = rareFullPlateArmorInt;
            if (rareFullPlateArmorInt == 0)
            {
                rareFullPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareHalfPlateArmor")
            {
                // Updates the rareHalfPlateArmor count, label, button and mirror.
                rareHalfPlateArmorInt--;
                rareHalfPlateArmorButtonText.text = "x " + rareHalfPlateArmorInt;
                GameManager.instance.rareHalfPlateArmorInt = rareHalfPlateArmorInt;
            if (rareHalfPlateArmorInt == 0)
            {
                rareHalfPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareAssasinsTunic")
            {
                // Updates the rareAssasinsTunic count, label, button and mirror.
                rareAssasinsTunicInt--;
                rareAssasinsTunicButtonText.text = "x " + rareAssasinsTunicInt;
                GameManager.instance.rareAssasinsTunicInt = rareAssasinsTunicInt;
            if (rareAssasinsTunicInt == 0)
            {
                rareAssasinsTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareTunic")
            {
                // Updates the rareTunic count, label, button and mirror.
                rareTunicInt--;
                rareTunicButtonText.text = "x " + rareTunicInt;
                GameManager.instance.rareTunicInt = rareTunicInt;
            if (rareTunicInt == 0)
            {
                rareTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareFireRobe")
            {
                // Updates the rareFireRobe count, label, button and mirror.
                rareFireRobeInt--;
                rareFireRobeButtonText.text = "x " + rareFireRobeInt;
                GameManager.instance.rareFireRobeInt = rareFireRobeInt;
            if (rareFireRobeInt == 0)
            {
                rareFireRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareIceRobe")
            {
                // Updates the rareIceRobe count, label, button and mirror.
                rareIceRobeInt--;
                rareIceRobeButtonText.text = "x " + rareIceRobeInt;
                GameManager.instance.rareIceRobeInt = rareIceRobeInt;
            if (rareIceRobeInt == 0)
            {
                rareIceRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "rareWizardRobe")
            {
                // The key rareWizardRobe updates the rareMageRobe fields.
                rareMageRobeInt--;
                rareMageRobeButtonText.text = "x " + rareMageRobeInt;
                GameManager.instance.rareMageRobeInt = rareMageRobeInt;
            if (rareMageRobeInt == 0)
            {
                rareMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properGoldArmor")
            {
                // The proper branches start here and use the same decrement, label, mirror and
                // zero-check steps. The gold they pay is whatever armorValue holds when the scrap
                // is confirmed.
                properGoldArmorInt--;
                properGoldArmorButtonText.text = "x " + properGoldArmorInt;
                GameManager.instance.properGoldArmorInt = properGoldArmorInt;
            if (properGoldArmorInt == 0)
            {
                properGoldArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properDragonArmor")
            {
                // Updates the properDragonArmor count, label, button and mirror.
                properDragonArmorInt--;
                properDragonArmorButtonText.text = "x " + properDragonArmorInt;
                GameManager.instance.properDragonArmorInt = properDragonArmorInt;
            if (properDragonArmorInt == 0)
            {
                properDragonArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properFullPlateArmor")
            {
                // Updates the properFullPlateArmor count, label, button and mirror.
                properFullPlateArmorInt--;
                properFullPlateArmorButtonText.text = "x " + properFullPlateArmorInt;
                GameManager.instance.properFullPlateArmorInt = properFullPlateArmorInt;
            if (properFullPlateArmorInt == 0)
            {
                properFullPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properHalfPlateArmor")
            {
                // Updates the properHalfPlateArmor count, label, button and mirror.
                properHalfPlateArmorInt--;
                properHalfPlateArmorButtonText.text = "x " + properHalfPlateArmorInt;
                GameManager.instance.properHalfPlateArmorInt = properHalfPlateArmorInt;
            if (properHalfPlateArmorInt == 0)
            {
                properHalfPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properAssasinsTunic")
            {
                // Updates the properAssasinsTunic count, label, button and mirror.
                properAssasinsTunicInt--;
                properAssasinsTunicButtonText.text = "x " + properAssasinsTunicInt;
                GameManager.instance.properAssasinsTunicInt = properAssasinsTunicInt;
            if (properAssasinsTunicInt == 0)
            {
                properAssasinsTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properTunic")
            {
                // Updates the properTunic count, label, button and mirror.
                properTunicInt--;
                properTunicButtonText.text = "x " + properTunicInt;
                GameManager.instance.properTunicInt = properTunicInt;
            if (properTunicInt == 0)
            {
                properTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properFireRobe")
            {
                // The key properFireRobe updates the properFireMageRobe fields, so a search for
                // the key will not find the field names.
                properFireMageRobeInt--;
                properFireMageRobeButtonText.text = "x " + properFireMageRobeInt;
                GameManager.instance.properFireMageRobeInt = properFireMageRobeInt;
            if (properFireMageRobeInt == 0)
            {
                properFireMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properIceRobe")
            {
                // The key properIceRobe updates the properIceMageRobe fields.
                properIceMageRobeInt--;
                properIceMageRobeButtonText.text = "x " + properIceMageRobeInt;
                GameManager.instance.properIceMageRobeInt = properIceMageRobeInt;
            if (properIceMageRobeInt == 0)
            {
                properIceMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "properWizardRobe")
            {
                // The key properWizardRobe updates the properMageRobe fields.
                properMageRobeInt--;
                properMageRobeButtonText.text = "x " + properMageRobeInt;
                GameManager.instance.properMageRobeInt = properMageRobeInt;
            if (properMageRobeInt == 0)
            {
                properMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonGoldArmor")
            {
                // The common branches start here and follow the same steps as every tier above.
                commonGoldArmorInt--;
                commonGoldArmorButtonText.text = "x " + commonGoldArmorInt;
                GameManager.instance.commonGoldArmorInt = commonGoldArmorInt;
            if (commonGoldArmorInt == 0)
            {
                commonGoldArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonDragonArmor")
            {
                // Updates the commonDragonArmor count, label, button and mirror.
                commonDragonArmorInt--;
                commonDragonArmorButtonText.text = "x " + commonDragonArmorInt;
                GameManager.instance.commonDragonArmorInt = commonDragonArmorInt;
            if (commonDragonArmorInt == 0)
            {
                commonDragonArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonFullPlateArmor")
            {
                // Updates the commonFullPlateArmor count, label, button and mirror.
                commonFullPlateArmorInt--;
                commonFullPlateArmorButtonText.text = "x " + commonFullPlateArmorInt;
                GameManager.instance.commonFullPlateArmorInt = commonFullPlateArmorInt;
            if (commonFullPlateArmorInt == 0)
            {
                commonFullPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonHalfPlateArmor")
            {
                // Updates the commonHalfPlateArmor count, label, button and mirror.
                commonHalfPlateArmorInt--;
                commonHalfPlateArmorButtonText.text = "x " + commonHalfPlateArmorInt;
                GameManager.instance.commonHalfPlateArmorInt = commonHalfPlateArmorInt;
            if (commonHalfPlateArmorInt == 0)
            {
                commonHalfPlateArmorButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonAssasinsTunic")
            {
                // Updates the commonAssasinsTunic count, label, button and mirror.
                commonAssasinsTunicInt--;
                commonAssasinsTunicButtonText.text = "x " + commonAssasinsTunicInt;
                GameManager.instance.commonAssasinsTunicInt = commonAssasinsTunicInt;
            if (commonAssasinsTunicInt == 0)
            {
                commonAssasinsTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonTunic")
            {
                // Updates the commonTunic count, label, button and mirror.
                commonTunicInt--;
                commonTunicButtonText.text = "x " + commonTunicInt;
                GameManager.instance.commonTunicInt = commonTunicInt;
            if (commonTunicInt == 0)
            {
                commonTunicButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonFireRobe")
            {
                // The key commonFireRobe updates the commonFireMageRobe fields.
                commonFireMageRobeInt--;
                commonFireMageRobeButtonText.text = "x " + commonFireMageRobeInt;
                GameManager.instance.commonFireMageRobeInt = commonFireMageRobeInt;
            if (commonFireMageRobeInt == 0)
            {
                commonFireMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonIceRobe")
            {
                // The key commonIceRobe updates the commonIceMageRobe fields.
                commonIceMageRobeInt--;
                commonIceMageRobeButtonText.text = "x " + commonIceMageRobeInt;
                GameManager.instance.commonIceMageRobeInt = commonIceMageRobeInt;
            if (commonIceMageRobeInt == 0)
            {
                commonIceMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            else if (selectedArmor == "commonWizardRobe")
            {
                // The key commonWizardRobe updates the commonMageRobe fields. This is the last
                // branch of the chain.
                commonMageRobeInt--;
                commonMageRobeButtonText.text = "x " + commonMageRobeInt;
                GameManager.instance.commonMageRobeInt = commonMageRobeInt;
            if (commonMageRobeInt == 0)
            {
                commonMageRobeButton.SetActive(false);
                armorPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                armorScroll.SetActive(false);
            }
            }

            // The message shows armorValue, the price of the scrapped piece, not the new gold
            // total.
            GainedGoldText.text = "You've gained " + armorValue + " gold!";
            
            // Worked example: with playerGold at 120 and a rare piece selected (armorValue 5),
            // playerGold becomes 125, and that total is then copied to GameManager.instance.
            playerGold = playerGold + armorValue;
            GameManager.instance.playerGold = playerGold;
            // The confirm dialog closes and the gold panel opens only after the counts and gold
            // are stored, so the panel appears with the reward already applied.
            scrapArmorPanel.SetActive(false);
            GainedGoldPanel.SetActive(true);
        }

        /// <summary>
        /// Cancels the scrap by closing only the confirm dialog. selectedArmor, the counts and the
        /// gold stay unchanged, so the same piece is still selected if the dialog is opened again.
        /// </summary>
        public void ScrapArmorNo()
        {
            scrapArmorPanel.SetActive(false);
        }

        /// <summary>
        /// Selects legendary armor: power 40 and value 200, with upgrading turned off. The bonus
        /// line multiplies power by five, so 40 * 5 gives "+200% melee skill damage". The float 40
        /// prints as "40" in the resistance line.
        /// </summary>
        public void LegendaryArmorButtonClick()
        {
            // Every click handler sets interactable explicitly. The button keeps whatever state
            // the previously selected piece gave it, so a handler that skipped this line would
            // inherit that state.
            UpgradeArmorButton.interactable = false;
            // This key must equal the literal in the first branch of ScapArmorYes, or scrapping
            // this piece will not lower its count.
            selectedArmor = "legendaryArmor";
            armorPower = 40.0f;
            // armorValue is both the price shown here and the amount ScapArmorYes adds to
            // playerGold, so this line sets the scrap payout as well as the label.
            armorValue = 200;
            armorNameText.text = "Legendary Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
                    }

        /// <summary>
        /// Legendary tunic: power 25 and value 200, with upgrading turned off. The bonus is 25 * 5
        /// = 125, shown as "+125% ranged skill damage".
        /// </summary>
        public void LegendaryAssasinsTunicButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "legendaryAssasinsTunic";
            armorPower = 25.0f;
            armorValue = 200;
            armorNameText.text = "Legendary Assasins Tunic";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ranged skill damage";
        }

        /// <summary>
        /// Legendary fire robe: power 25 and value 200, with upgrading turned off. The bonus works
        /// out to "+125% fire skill damage".
        /// </summary>
        public void LegendaryFireRobeButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "legendaryFireRobe";
            armorPower = 25.0f;
            armorValue = 200;
            armorNameText.text = "Legendary Fire Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% fire skill damage";
        }

        /// <summary>
        /// Legendary ice robe: the same 25 power and 200 value as the fire robe, with the bonus
        /// text naming ice skills.
        /// </summary>
        public void LegendaryIceRobeButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "legendaryIceRobe";
            armorPower = 25.0f;
            armorValue = 200;
            armorNameText.text = "Legendary Ice Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ice skill damage";
        }

        /// <summary>
        /// Writes the key legendaryWizardRobe, which ScapArmorYes maps to the legendaryMageRobe
        /// count. With power 25, the bonus reads "+125% healing and necro skill damage".
        /// </summary>
        public void LegendaryWizardRobeButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "legendaryWizardRobe";
            armorPower = 25.0f;
            armorValue = 200;
            armorNameText.text = "Legendary Wizard's Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% healing and necro skill damage";
        }

        /// <summary>
        /// Exquisite gold armor: upgrading is turned on, power is 35 and value is 10. The bonus is
        /// 35 * 5 = 175, shown as "+175% melee skill damage".
        /// </summary>
        public void ExquisiteGoldArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteGoldArmor";
            armorPower = 35.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Gold Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Exquisite dragon armor: upgrading is turned on, power is 33 and the melee bonus works
        /// out to 165%.
        /// </summary>
        public void ExquisiteDragonArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteDragonArmor";
            armorPower = 33.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Dragon Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Exquisite full plate: upgrading is turned off, unlike the gold and dragon armors of this
        /// tier. Power 31 gives a 155% melee bonus.
        /// </summary>
        public void ExquisiteFullPlateArmorButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "exquisiteFullPlateArmor";
            armorPower = 31.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Full Plate Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Exquisite half plate: upgrading is turned off. Power 21 gives a 105% ranged bonus, and
        /// selling it pays 10 gold.
        /// </summary>
        public void ExquisiteHalfPlateArmorButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "exquisiteHalfPlateArmor";
            armorPower = 21.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Half Plate Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ranged skill damage";
        }

        /// <summary>
        /// Exquisite assassin's tunic: upgrading is turned on. Power 20 gives a 100% ranged bonus.
        /// </summary>
        public void ExquisiteAssasinsTunicButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteAssasinsTunic";
            armorPower = 20.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Assasin's Tunic";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ranged skill damage";
        }

        /// <summary>
        /// Exquisite tunic: upgrading is turned off and power is 19. This piece has no skill bonus
        /// line.
        /// </summary>
        public void ExquisiteTunicButtonClick()
        {
            UpgradeArmorButton.interactable = false;
            selectedArmor = "exquisiteTunic";
            armorPower = 19.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Tunic";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            // Assigning string.Empty clears the bonus label. Without it, the label would keep
            // showing the bonus of the previously selected piece.
            armorSpecialText.text = string.Empty;
        }

        /// <summary>
        /// Exquisite fire robe: upgrading is turned on. Power 19 gives 19 * 5 = 95, shown as "+95%
        /// fire skill damage".
        /// </summary>
        public void ExquisiteFireRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteFireRobe";
            armorPower = 19.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Fire Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% fire skill damage";
        }

        /// <summary>
        /// Exquisite ice robe: upgrading is turned on, power is 19 and the ice bonus is 95%.
        /// </summary>
        public void ExquisiteIceRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteIceRobe";
            armorPower = 19.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Ice Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ice skill damage";
        }

        /// <summary>
        /// Writes the key exquisiteWizardRobe, which maps to the exquisiteMageRobe fields in
        /// ScapArmorYes. Upgrading is turned on, power is 19 and the bonus is 95%.
        /// </summary>
        public void ExquisiteWizardRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "exquisiteWizardRobe";
            armorPower = 19.0f;
            armorValue = 10;
            armorNameText.text = "Exquisite Wizard's Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% healing and necro skill damage";
        }

        /// <summary>
        /// Rare gold armor: upgrading is turned on, power is 30 and value is 5. The bonus is 30 * 5
        /// = 150, shown as "+150% melee skill damage".
        /// </summary>
        public void RareGoldArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareGoldArmor";
            armorPower = 30.0f;
            armorValue = 5;
            armorNameText.text = "Rare Gold Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Rare dragon armor: power 29 gives a 145% melee bonus, and scrapping it pays 5 gold.
        /// </summary>
        public void RareDragonArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareDragonArmor";
            armorPower = 29.0f;
            armorValue = 5;
            armorNameText.text = "Rare Dragon Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Rare full plate: upgrading is turned on here, although the exquisite full plate turns it
        /// off. Power 28 gives a 140% melee bonus.
        /// </summary>
        public void RareFullPlateArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareFullPlateArmor";
            armorPower = 28.0f;
            armorValue = 5;
            armorNameText.text = "Rare Full Plate Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% melee skill damage";
        }

        /// <summary>
        /// Rare half plate: upgrading is turned on. Power 15 gives a 75% ranged bonus.
        /// </summary>
        public void RareHalfPlateArmorButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareHalfPlateArmor";
            armorPower = 15.0f;
            armorValue = 5;
            armorNameText.text = "Rare Half Plate Armor";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ranged skill damage";
        }

        /// <summary>
        /// Rare assassin's tunic: power 14 gives a 70% ranged bonus, and the value is 5.
        /// </summary>
        public void RareAssasinsTunicButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareAssasinsTunic";
            armorPower = 14.0f;
            armorValue = 5;
            armorNameText.text = "Rare Assasin's Tunic";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ranged skill damage";
        }

        /// <summary>
        /// Rare tunic: power 13 and value 5. Like the exquisite tunic, it clears the bonus label
        /// instead of computing one.
        /// </summary>
        public void RareTunicButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareTunic";
            armorPower = 13.0f;
            armorValue = 5;
            armorNameText.text = "Rare Tunic";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = string.Empty;
        }

        /// <summary>
        /// Rare fire robe: power 13 gives 13 * 5 = 65, shown as "+65% fire skill damage".
        /// </summary>
        public void RareFireRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareFireRobe";
            armorPower = 13.0f;
            armorValue = 5;
            armorNameText.text = "Rare Fire Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% fire skill damage";
        }

        /// <summary>
        /// Rare ice robe: the same power and value as the rare fire robe, with the bonus text
        /// naming ice skills.
        /// </summary>
        public void RareIceRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareIceRobe";
            armorPower = 13.0f;
            armorValue = 5;
            armorNameText.text = "Rare Ice Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% ice skill damage";
        }

        /// <summary>
        /// Writes the key rareWizardRobe, which ScapArmorYes maps to the rareMageRobe fields. Power
        /// 13 gives "+65% healing and necro skill damage".
        /// </summary>
        public void RareWizardRobeButtonClick()
        {
            UpgradeArmorButton.interactable = true;
            selectedArmor = "rareWizardRobe";
            armorPower = 13.0f;
            armorValue = 5;
            armorNameText.text = "Rare Wizard's Robe";
            armorPowerText.text = "DMG resistance: +" + armorPower + "%";
            armorValueText.text = "Value: " + armorValue + " Gold";
            armorSpecialText.text = "+" + armorPower * 5 + "% healing and necro skill damage";
        }
}
