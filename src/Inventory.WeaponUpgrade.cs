/*
 * Moves one weapon up one quality tier when an upgrade is confirmed. The chosen weapon's name
 * picks a single branch, which takes one from that weapon's count and adds one to the count of the
 * next tier. Gold is charged first, from this inventory's playerGold and from the copy on
 * GameManager.instance, and the gold label is redrawn from the GameManager value. Each count
 * change is written in a fixed order: the local field, its "x N" button label, then the matching
 * GameManager field; after that the source button is hidden once its count is zero or below, and
 * the target button is shown. Tiers run Common, Proper, Rare, Exquisite, and for some families on
 * to a Legendary item that several Exquisite weapons can share. SelectedWeapon and goldToUpgrade
 * must already hold the choice and its price when UpgradeWeapon is called, because the method
 * reads them as they stand.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    #region Upgrade Weapons

	/// <summary>
	/// Takes no arguments, so its whole input is state already on this Inventory. Nothing is
	/// returned; every result is a side effect on fields, labels, buttons and GameManager.instance.
	/// At most one branch of the else-if chain below runs, because every test compares the same
	/// string and the first equal one wins. C# string == is ordinal and case-sensitive, so only the
	/// exact spellings used in the tests match.
	/// </summary>
	public void UpgradeWeapon()
    {
        // The upgrade panel closes and the inventory menu reopens before any bookkeeping, so the
        // player returns to the inventory whatever the name turns out to be.
        UpgradeWeaponPanel.SetActive(false);
        InventoryMenu.SetActive(true);
        // print is the MonoBehaviour shortcut to Debug.Log; it writes to the console and changes
        // no game state.
        print("Weapon should upgrade now");
        // Every branch tests playerWeapon, not SelectedWeapon. After the call, playerWeapon still
        // holds the old, pre-upgrade name of the weapon.
        playerWeapon = SelectedWeapon;
        // The price comes off the local playerGold here and off GameManager.instance.playerGold on
        // the next line by the same amount, so two totals that start equal stay equal: with 100
        // gold and a price of 25, both become 75. The charge is made before and apart from the
        // branch match below, so it applies to any SelectedWeapon string.
        playerGold -= goldToUpgrade;
        GameManager.instance.playerGold -= goldToUpgrade;
        // The label is built from the GameManager total, not the local one, so if the two ever
        // differ the screen shows the GameManager figure; with 75 left it reads "Gold: 75".
        GoldText.text = "Gold: " + GameManager.instance.playerGold;

        // Every tested name is distinct, so the order of the tests never changes which branch
        // runs. They are grouped roughly as two Exquisite weapons, the cleaver family, the other
        // Exquisite weapons, then the Rare, Proper and Common tiers.
        if (playerWeapon == "ExquisiteElvenSword")
        {
            // Each branch repeats one eight-step pattern, traced here once. It takes one from the
            // source count, redraws its label, copies the count to GameManager and hides the
            // source button at zero or below. It then adds one to the target count, redraws that
            // label, copies it to GameManager and shows the target button. With 1
            // ExquisiteElfSword and 0 LegendarySword, the counts become 0 and 1, the sword button
            // is hidden and the legendary button is shown.
            ExquisiteElfSwordInt--;
            ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
            // The local field is ExquisiteElfSwordInt but the GameManager field is
            // ExquisiteElvenSwordInt, so a rename of either must keep the two paired.
            GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
            // The test is <= 0 rather than == 0. The decrement above has no lower bound, so a
            // count of 0 becomes -1, and this test keeps the button hidden in that case as well.
            if (ExquisiteElfSwordInt <= 0)
            {
                ExquisiteElfSwordButton.SetActive(false);
            }
            // LegendarySwordInt has three sources: this branch, ExquisiteSteelOrcSword and
            // ExquisiteSteelSword. Upgrading one of each raises it from 0 to 3.
            LegendarySwordInt++;
            LegendarySwordButtonText.text = "x " + LegendarySwordInt;
            GameManager.instance.LegendarySwordInt = LegendarySwordInt;
            // SetActive(true) runs on every upgrade, not only the first. It is what makes the
            // Legendary button appear when the count goes from 0 to 1, and it leaves an already
            // visible button as it is.
            LegendarySwordButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteHammer")
        {
            // The hammer chain climbs from CommonHammer through ProperHammer and RareHammer to
            // this tier. This step moves it on to LegendaryHammerInt, which only this branch
            // raises.
            ExquisiteHammerInt--;
            ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
            GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
            if (ExquisiteHammerInt <= 0)
            {
                ExquisiteHammerButton.SetActive(false);
            }
            // With 2 ExquisiteHammer and 0 LegendaryHammer, the counts become 1 and 1, and the
            // Exquisite button stays visible because 1 is above zero.
            LegendaryHammerInt++;
            LegendaryHammerButtonText.text = "x " + LegendaryHammerInt;
            GameManager.instance.LegendaryHammerInt = LegendaryHammerInt;
            LegendaryHammerButton.SetActive(true);
        }
        else if (playerWeapon == "RareCleaver")
        {
            // The cleaver branches sit together and form a chain read from the bottom up:
            // CommonCleaver feeds ProperCleaver, ProperCleaver feeds RareCleaver, and this branch
            // feeds ExquisiteCleaverInt.
            RareCleaverInt--;
            RareCleaverButtonText.text = "x " + RareCleaverInt;
            GameManager.instance.RareCleaverInt = RareCleaverInt;
            if (RareCleaverInt <= 0)
            {
                RareCleaverButton.SetActive(false);
            }
            // ExquisiteCleaverInt is raised here, and no branch of this method lowers it, so
            // cleavers end at the Exquisite tier within this method.
            ExquisiteCleaverInt++;
            ExquisiteCleaverButtonText.text = "x " + ExquisiteCleaverInt;
            GameManager.instance.ExquisiteCleaverInt = ExquisiteCleaverInt;
            ExquisiteCleaverButton.SetActive(true);
        }
        else if (playerWeapon == "ProperCleaver")
        {
            // Two upgrades in a row from 2 ProperCleaver and 0 RareCleaver give 1 and 1, then 0
            // and 2; the second call hides the Proper button.
            ProperCleaverInt--;
            ProperCleaverButtonText.text = "x " + ProperCleaverInt;
            GameManager.instance.ProperCleaverInt = ProperCleaverInt;
            if (ProperCleaverInt <= 0)
            {
                ProperCleaverButton.SetActive(false);
            }
            RareCleaverInt++;
            RareCleaverButtonText.text = "x " + RareCleaverInt;
            GameManager.instance.RareCleaverInt = RareCleaverInt;
            // This is the same RareCleaverButton that the RareCleaver branch hides, so these two
            // branches together set its visibility from the shared RareCleaverInt.
            RareCleaverButton.SetActive(true);
        }
        else if (playerWeapon == "CommonCleaver")
        {
            // Entry point of the cleaver chain. CommonCleaverInt is only ever lowered in this
            // method, never raised.
            CommonCleaverInt--;
            CommonCleaverButtonText.text = "x " + CommonCleaverInt;
            GameManager.instance.CommonCleaverInt = CommonCleaverInt;
            if (CommonCleaverInt <= 0)
            {
                CommonCleaverButton.SetActive(false);
            }
            // A Common cleaver reaches Exquisite after three calls: Common to Proper here, then
            // Proper to Rare, then Rare to Exquisite. Each call charges whatever goldToUpgrade
            // holds at that moment.
            ProperCleaverInt++;
            ProperCleaverButtonText.text = "x " + ProperCleaverInt;
            GameManager.instance.ProperCleaverInt = ProperCleaverInt;
            ProperCleaverButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteSteelOrcSword")
        {
            // The steel orc sword chain ends at LegendarySword, the same target as the elven and
            // steel sword chains, so the three merge at the top tier.
            ExquisiteSteelOrcSwordInt--;
            ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
            GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
            if (ExquisiteSteelOrcSwordInt <= 0)
            {
                ExquisiteSteelOrcSwordButton.SetActive(false);
            }
            // If LegendarySword is already 1 from an elven upgrade, this branch makes it 2, and
            // the shared label reads "x 2".
            LegendarySwordInt++;
            LegendarySwordButtonText.text = "x " + LegendarySwordInt;
            GameManager.instance.LegendarySwordInt = LegendarySwordInt;
            LegendarySwordButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteSteelSword")
        {
            // ExquisiteSteelSword is the third source of LegendarySwordInt; its own count is
            // raised only by the RareSteelSword branch.
            ExquisiteSteelSwordInt--;
            ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
            GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
            if (ExquisiteSteelSwordInt <= 0)
            {
                ExquisiteSteelSwordButton.SetActive(false);
            }
            LegendarySwordInt++;
            LegendarySwordButtonText.text = "x " + LegendarySwordInt;
            GameManager.instance.LegendarySwordInt = LegendarySwordInt;
            // All three sword branches show this same LegendarySwordButton, so it appears
            // whichever source produced the sword.
            LegendarySwordButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteOrcAxe")
        {
            // Orc axes and steel battle axes both end at LegendaryBattleAxeInt, much as three
            // sword chains share LegendarySword.
            ExquisiteOrcAxeInt--;
            ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
            GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
            if (ExquisiteOrcAxeInt <= 0)
            {
                ExquisiteOrcAxeButton.SetActive(false);
            }
            // Because two chains feed this count, one orc axe and one steel battle axe upgrade
            // take LegendaryBattleAxe from 0 to 2.
            LegendaryBattleAxeInt++;
            LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
            GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
            LegendaryBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteSteelBattleAxe")
        {
            // ExquisiteSteelBattleAxeInt is raised by the RareSteelBattleAxe branch and lowered
            // here; with 1 left it drops to 0 and its button hides.
            ExquisiteSteelBattleAxeInt--;
            ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
            GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
            if (ExquisiteSteelBattleAxeInt <= 0)
            {
                ExquisiteSteelBattleAxeButton.SetActive(false);
            }
            // This is the second source of LegendaryBattleAxeInt, writing the same local field,
            // label and GameManager field as the orc axe branch.
            LegendaryBattleAxeInt++;
            LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
            GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
            LegendaryBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteCrossbow")
        {
            // Crossbows keep a chain of their own, from CommonCrossbow up to LegendaryCrossbowInt.
            ExquisiteCrossbowInt--;
            ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
            GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
            if (ExquisiteCrossbowInt <= 0)
            {
                ExquisiteCrossbowButton.SetActive(false);
            }
            LegendaryCrossbowInt++;
            LegendaryCrossbowButtonText.text = "x " + LegendaryCrossbowInt;
            // The GameManager field is spelled LegendaryCrossBowInt with a capital B, while the
            // local field is LegendaryCrossbowInt. They hold the same count and must be renamed
            // together.
            GameManager.instance.LegendaryCrossBowInt = LegendaryCrossbowInt;
            LegendaryCrossbowButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteElvenBow")
        {
            // ExquisiteElvenBow is the only source of LegendaryBowInt in this method.
            ExquisiteElvenBowInt--;
            ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
            GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
            if (ExquisiteElvenBowInt <= 0)
            {
                ExquisiteElvenBowButton.SetActive(false);
            }
            // With 0 LegendaryBow, this first upgrade makes it 1 and, through the SetActive below,
            // reveals its button.
            LegendaryBowInt++;
            LegendaryBowButtonText.text = "x " + LegendaryBowInt;
            GameManager.instance.LegendaryBowInt = LegendaryBowInt;
            LegendaryBowButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteFire2Staff")
        {
            // Each of the four staff schools, Fire, Ice, Necro and Healing, has a 2 line that
            // reaches a Legendary staff of that school. The 1 lines have no branch past Exquisite
            // in this method.
            ExquisiteFire2StaffInt--;
            ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
            GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
            if (ExquisiteFire2StaffInt <= 0)
            {
                ExquisiteFire2StaffButton.SetActive(false);
            }
            // The Legendary name drops the 2: ExquisiteFire2StaffInt feeds LegendaryFireStaffInt,
            // which no other branch raises.
            LegendaryFireStaffInt++;
            LegendaryFireStaffButtonText.text = "x " + LegendaryFireStaffInt;
            GameManager.instance.LegendaryFireStaffInt = LegendaryFireStaffInt;
            LegendaryFireStaffButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteIce2Staff")
        {
            // This is the Ice counterpart of the Fire branch above; ExquisiteIce2StaffInt feeds
            // only LegendaryIceStaffInt.
            ExquisiteIce2StaffInt--;
            ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
            GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
            if (ExquisiteIce2StaffInt <= 0)
            {
                ExquisiteIce2StaffButton.SetActive(false);
            }
            // With 3 ExquisiteIce2Staff and 1 LegendaryIceStaff, the counts become 2 and 2.
            LegendaryIceStaffInt++;
            LegendaryIceStaffButtonText.text = "x " + LegendaryIceStaffInt;
            GameManager.instance.LegendaryIceStaffInt = LegendaryIceStaffInt;
            LegendaryIceStaffButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteNecro2Staff")
        {
            // The Necro 2 line ends at LegendaryNecroStaffInt, raised only here.
            ExquisiteNecro2StaffInt--;
            ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
            GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
            if (ExquisiteNecro2StaffInt <= 0)
            {
                ExquisiteNecro2StaffButton.SetActive(false);
            }
            LegendaryNecroStaffInt++;
            LegendaryNecroStaffButtonText.text = "x " + LegendaryNecroStaffInt;
            GameManager.instance.LegendaryNecroStaffInt = LegendaryNecroStaffInt;
            LegendaryNecroStaffButton.SetActive(true);
        }
        else if (playerWeapon == "ExquisiteHealing2Staff")
        {
            // This is the last Exquisite branch; the Healing 2 line ends at
            // LegendaryHealingStaffInt.
            ExquisiteHealing2StaffInt--;
            ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
            GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
            if (ExquisiteHealing2StaffInt <= 0)
            {
                ExquisiteHealing2StaffButton.SetActive(false);
            }
            // From 0, LegendaryHealingStaffInt becomes 1 and its label reads "x 1".
            LegendaryHealingStaffInt++;
            LegendaryHealingStaffButtonText.text = "x " + LegendaryHealingStaffInt;
            GameManager.instance.LegendaryHealingStaffInt = LegendaryHealingStaffInt;
            LegendaryHealingStaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareElvenSword")
        {
            // The Rare tier begins here. This is the third step of the elven sword chain, fed by
            // the ProperElvenSword branch. The ExquisiteElfSwordInt raised here is the count the
            // first branch spends on LegendarySword.
            RareElfSwordInt--;
            RareElfSwordButtonText.text = "x " + RareElfSwordInt;
            // The local RareElfSwordInt pairs with GameManager's RareElvenSwordInt; the Elf/Elven
            // split runs through all four tiers of this family.
            GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
            if (RareElfSwordInt <= 0)
            {
                RareElfSwordButton.SetActive(false);
            }
            ExquisiteElfSwordInt++;
            ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
            GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
            ExquisiteElfSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareSteelOrcSword")
        {
            // RareSteelOrcSword becomes ExquisiteSteelOrcSword, which the ExquisiteSteelOrcSword
            // branch can then turn into LegendarySword.
            RareSteelOrcSwordInt--;
            RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
            GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
            if (RareSteelOrcSwordInt <= 0)
            {
                RareSteelOrcSwordButton.SetActive(false);
            }
            ExquisiteSteelOrcSwordInt++;
            ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
            GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
            ExquisiteSteelOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareSteelSword")
        {
            // RareSteelSword becomes ExquisiteSteelSword, the third path into LegendarySword.
            RareSteelSwordInt--;
            RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
            GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
            if (RareSteelSwordInt <= 0)
            {
                RareSteelSwordButton.SetActive(false);
            }
            ExquisiteSteelSwordInt++;
            ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
            GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
            ExquisiteSteelSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareGoblinSword")
        {
            // ExquisiteGoblinSwordInt is raised only by this branch and has no branch of its own
            // here, so goblin swords end at Exquisite.
            RareGoblinSwordInt--;
            RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
            GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
            if (RareGoblinSwordInt <= 0)
            {
                RareGoblinSwordButton.SetActive(false);
            }
            ExquisiteGoblinSwordInt++;
            ExquisiteGoblinSwordButtonText.text = "x " + ExquisiteGoblinSwordInt;
            GameManager.instance.ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt;
            ExquisiteGoblinSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareIronOrcSword")
        {
            // The iron orc sword chain moves from Rare to ExquisiteIronOrcSwordInt; it is kept
            // apart from the steel orc chain by the exact string match.
            RareIronOrcSwordInt--;
            RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
            GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
            if (RareIronOrcSwordInt <= 0)
            {
                RareIronOrcSwordButton.SetActive(false);
            }
            ExquisiteIronOrcSwordInt++;
            ExquisiteIronOrcSwordButtonText.text = "x " + ExquisiteIronOrcSwordInt;
            GameManager.instance.ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt;
            ExquisiteIronOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareIronSword")
        {
            // RareIronSword becomes ExquisiteIronSword, the top tier for iron swords in this
            // method.
            RareIronSwordInt--;
            RareIronSwordButtonText.text = "x " + RareIronSwordInt;
            GameManager.instance.RareIronSwordInt = RareIronSwordInt;
            if (RareIronSwordInt <= 0)
            {
                RareIronSwordButton.SetActive(false);
            }
            ExquisiteIronSwordInt++;
            ExquisiteIronSwordButtonText.text = "x " + ExquisiteIronSwordInt;
            GameManager.instance.ExquisiteIronSwordInt = ExquisiteIronSwordInt;
            ExquisiteIronSwordButton.SetActive(true);
        }
        else if (playerWeapon == "RareDagger")
        {
            // One RareDagger becomes one ExquisiteDagger; from 1 and 0, the counts become 0 and 1,
            // and only the Exquisite button is then visible.
            RareDaggerInt--;
            RareDaggerButtonText.text = "x " + RareDaggerInt;
            GameManager.instance.RareDaggerInt = RareDaggerInt;
            if (RareDaggerInt <= 0)
            {
                RareDaggerButton.SetActive(false);
            }
            ExquisiteDaggerInt++;
            ExquisiteDaggerButtonText.text = "x " + ExquisiteDaggerInt;
            GameManager.instance.ExquisiteDaggerInt = ExquisiteDaggerInt;
            ExquisiteDaggerButton.SetActive(true);
        }
        else if (playerWeapon == "RareOrcAxe")
        {
            // RareOrcAxe feeds ExquisiteOrcAxeInt, which the ExquisiteOrcAxe branch can carry on
            // to LegendaryBattleAxe.
            RareOrcAxeInt--;
            RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
            GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
            if (RareOrcAxeInt <= 0)
            {
                RareOrcAxeButton.SetActive(false);
            }
            ExquisiteOrcAxeInt++;
            ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
            GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
            ExquisiteOrcAxeButton.SetActive(true);
        }
        else if (playerWeapon == "RareSteelBattleAxe")
        {
            // RareSteelBattleAxe feeds ExquisiteSteelBattleAxeInt, the second path toward
            // LegendaryBattleAxe.
            RareSteelBattleAxeInt--;
            RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
            GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
            if (RareSteelBattleAxeInt <= 0)
            {
                RareSteelBattleAxeButton.SetActive(false);
            }
            ExquisiteSteelBattleAxeInt++;
            ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
            GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
            ExquisiteSteelBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "RareSteelAxe")
        {
            // "RareSteelAxe" and "RareSteelBattleAxe" are separate names with separate counts; the
            // exact match keeps one from taking the other's branch.
            RareSteelAxeInt--;
            RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
            GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
            if (RareSteelAxeInt <= 0)
            {
                RareSteelAxeButton.SetActive(false);
            }
            ExquisiteSteelAxeInt++;
            ExquisiteSteelAxeButtonText.text = "x " + ExquisiteSteelAxeInt;
            GameManager.instance.ExquisiteSteelAxeInt = ExquisiteSteelAxeInt;
            ExquisiteSteelAxeButton.SetActive(true);
        }
        else if (playerWeapon == "RareIronBattleAxe")
        {
            // The iron battle axe chain goes from Rare to ExquisiteIronBattleAxeInt and no further
            // in this method.
            RareIronBattleAxeInt--;
            RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
            GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
            if (RareIronBattleAxeInt <= 0)
            {
                RareIronBattleAxeButton.SetActive(false);
            }
            ExquisiteIronBattleAxeInt++;
            ExquisiteIronBattleAxeButtonText.text = "x " + ExquisiteIronBattleAxeInt;
            GameManager.instance.ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt;
            ExquisiteIronBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "RareIronAxe")
        {
            // RareIronAxe becomes ExquisiteIronAxe, the top tier reached by this family here.
            RareIronAxeInt--;
            RareIronAxeButtonText.text = "x " + RareIronAxeInt;
            GameManager.instance.RareIronAxeInt = RareIronAxeInt;
            if (RareIronAxeInt <= 0)
            {
                RareIronAxeButton.SetActive(false);
            }
            ExquisiteIronAxeInt++;
            ExquisiteIronAxeButtonText.text = "x " + ExquisiteIronAxeInt;
            GameManager.instance.ExquisiteIronAxeInt = ExquisiteIronAxeInt;
            ExquisiteIronAxeButton.SetActive(true);
        }
        else if (playerWeapon == "RareHammer")
        {
            // RareHammer feeds the ExquisiteHammerInt that the second branch of the chain turns
            // into a Legendary hammer.
            RareHammerInt--;
            RareHammerButtonText.text = "x " + RareHammerInt;
            GameManager.instance.RareHammerInt = RareHammerInt;
            if (RareHammerInt <= 0)
            {
                RareHammerButton.SetActive(false);
            }
            ExquisiteHammerInt++;
            ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
            GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
            ExquisiteHammerButton.SetActive(true);
        }
        else if (playerWeapon == "RareMace")
        {
            // RareMace becomes ExquisiteMace; ExquisiteMaceInt is raised only here.
            RareMaceInt--;
            RareMaceButtonText.text = "x " + RareMaceInt;
            GameManager.instance.RareMaceInt = RareMaceInt;
            if (RareMaceInt <= 0)
            {
                RareMaceButton.SetActive(false);
            }
            ExquisiteMaceInt++;
            ExquisiteMaceButtonText.text = "x " + ExquisiteMaceInt;
            GameManager.instance.ExquisiteMaceInt = ExquisiteMaceInt;
            ExquisiteMaceButton.SetActive(true);
        }
        else if (playerWeapon == "RareReinforcedClub")
        {
            // ReinforcedClub and Club are separate families, so this branch leaves RareClubInt
            // untouched.
            RareReinforcedClubInt--;
            RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
            GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
            if (RareReinforcedClubInt <= 0)
            {
                RareReinforcedClubButton.SetActive(false);
            }
            ExquisiteReinforcedClubInt++;
            ExquisiteReinforcedClubButtonText.text = "x " + ExquisiteReinforcedClubInt;
            GameManager.instance.ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt;
            ExquisiteReinforcedClubButton.SetActive(true);
        }
        else if (playerWeapon == "RareClub")
        {
            // RareClub becomes ExquisiteClub, the last tier for plain clubs in this method.
            RareClubInt--;
            RareClubButtonText.text = "x " + RareClubInt;
            GameManager.instance.RareClubInt = RareClubInt;
            if (RareClubInt <= 0)
            {
                RareClubButton.SetActive(false);
            }
            ExquisiteClubInt++;
            ExquisiteClubButtonText.text = "x " + ExquisiteClubInt;
            GameManager.instance.ExquisiteClubInt = ExquisiteClubInt;
            ExquisiteClubButton.SetActive(true);
        }
        else if (playerWeapon == "RareCrossbow")
        {
            // RareCrossbow feeds ExquisiteCrossbowInt, which the ExquisiteCrossbow branch carries
            // on to the Legendary crossbow.
            RareCrossbowInt--;
            RareCrossbowButtonText.text = "x " + RareCrossbowInt;
            GameManager.instance.RareCrossbowInt = RareCrossbowInt;
            if (RareCrossbowInt <= 0)
            {
                RareCrossbowButton.SetActive(false);
            }
            ExquisiteCrossbowInt++;
            ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
            GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
            ExquisiteCrossbowButton.SetActive(true);
        }
        else if (playerWeapon == "RareElvenBow")
        {
            // RareElvenBow feeds ExquisiteElvenBowInt, the only path to LegendaryBow.
            RareElvenBowInt--;
            RareElvenBowButtonText.text = "x " + RareElvenBowInt;
            GameManager.instance.RareElvenBowInt = RareElvenBowInt;
            if (RareElvenBowInt <= 0)
            {
                RareElvenBowButton.SetActive(false);
            }
            ExquisiteElvenBowInt++;
            ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
            GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
            ExquisiteElvenBowButton.SetActive(true);
        }
        else if (playerWeapon == "RareBow2")
        {
            // Bow2 and Bow1 are two separate families with their own counts and buttons; this
            // branch touches only the Bow2 fields.
            RareBow2Int--;
            RareBow2ButtonText.text = "x " + RareBow2Int;
            GameManager.instance.RareBow2Int = RareBow2Int;
            if (RareBow2Int <= 0)
            {
                RareBow2Button.SetActive(false);
            }
            ExquisiteBow2Int++;
            ExquisiteBow2ButtonText.text = "x " + ExquisiteBow2Int;
            GameManager.instance.ExquisiteBow2Int = ExquisiteBow2Int;
            ExquisiteBow2Button.SetActive(true);
        }
        else if (playerWeapon == "RareBow1")
        {
            // RareBow1 becomes ExquisiteBow1, where the Bow1 chain ends in this method.
            RareBow1Int--;
            RareBow1ButtonText.text = "x " + RareBow1Int;
            GameManager.instance.RareBow1Int = RareBow1Int;
            if (RareBow1Int <= 0)
            {
                RareBow1Button.SetActive(false);
            }
            ExquisiteBow1Int++;
            ExquisiteBow1ButtonText.text = "x " + ExquisiteBow1Int;
            GameManager.instance.ExquisiteBow1Int = ExquisiteBow1Int;
            ExquisiteBow1Button.SetActive(true);
        }
        else if (playerWeapon == "RareFire2Staff")
        {
            // RareFire2Staff feeds ExquisiteFire2StaffInt, one step from LegendaryFireStaff.
            RareFire2StaffInt--;
            RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
            GameManager.instance.RareFire2StaffInt = RareFire2StaffInt;
            if (RareFire2StaffInt <= 0)
            {
                RareFire2StaffButton.SetActive(false);
            }
            ExquisiteFire2StaffInt++;
            ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
            GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
            ExquisiteFire2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareFire1Staff")
        {
            // The Fire 1 line moves from Rare to ExquisiteFire1StaffInt, its top tier here.
            RareFire1StaffInt--;
            RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
            GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
            if (RareFire1StaffInt <= 0)
            {
                RareFire1StaffButton.SetActive(false);
            }
            ExquisiteFire1StaffInt++;
            ExquisiteFire1StaffButtonText.text = "x " + ExquisiteFire1StaffInt;
            GameManager.instance.ExquisiteFire1StaffInt = ExquisiteFire1StaffInt;
            ExquisiteFire1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareIce2Staff")
        {
            // RareIce2Staff feeds ExquisiteIce2StaffInt, one step from LegendaryIceStaff.
            RareIce2StaffInt--;
            RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
            GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
            if (RareIce2StaffInt <= 0)
            {
                RareIce2StaffButton.SetActive(false);
            }
            ExquisiteIce2StaffInt++;
            ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
            GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
            ExquisiteIce2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareIce1Staff")
        {
            // The Ice 1 line ends at ExquisiteIce1StaffInt in this method.
            RareIce1StaffInt--;
            RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
            GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
            if (RareIce1StaffInt <= 0)
            {
                RareIce1StaffButton.SetActive(false);
            }
            ExquisiteIce1StaffInt++;
            ExquisiteIce1StaffButtonText.text = "x " + ExquisiteIce1StaffInt;
            GameManager.instance.ExquisiteIce1StaffInt = ExquisiteIce1StaffInt;
            ExquisiteIce1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareNecro2Staff")
        {
            // RareNecro2Staff feeds ExquisiteNecro2StaffInt, one step from LegendaryNecroStaff.
            RareNecro2StaffInt--;
            RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
            GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
            if (RareNecro2StaffInt <= 0)
            {
                RareNecro2StaffButton.SetActive(false);
            }
            ExquisiteNecro2StaffInt++;
            ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
            GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
            ExquisiteNecro2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareNecro1Staff")
        {
            // The Necro 1 line ends at ExquisiteNecro1StaffInt in this method.
            RareNecro1StaffInt--;
            RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
            GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
            if (RareNecro1StaffInt <= 0)
            {
                RareNecro1StaffButton.SetActive(false);
            }
            ExquisiteNecro1StaffInt++;
            ExquisiteNecro1StaffButtonText.text = "x " + ExquisiteNecro1StaffInt;
            GameManager.instance.ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt;
            ExquisiteNecro1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareHealing2Staff")
        {
            // RareHealing2Staff feeds ExquisiteHealing2StaffInt, one step from
            // LegendaryHealingStaff.
            RareHealing2StaffInt--;
            RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
            GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
            if (RareHealing2StaffInt <= 0)
            {
                RareHealing2StaffButton.SetActive(false);
            }
            ExquisiteHealing2StaffInt++;
            ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
            GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
            ExquisiteHealing2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "RareHealing1Staff")
        {
            // This is the last Rare branch; the Healing 1 line ends at ExquisiteHealing1StaffInt.
            RareHealing1StaffInt--;
            RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
            GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;
            if (RareHealing1StaffInt <= 0)
            {
                RareHealing1StaffButton.SetActive(false);
            }
            ExquisiteHealing1StaffInt++;
            ExquisiteHealing1StaffButtonText.text = "x " + ExquisiteHealing1StaffInt;
            GameManager.instance.ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt;
            ExquisiteHealing1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperElvenSword")
        {
            // The Proper tier begins here. Each branch in it takes one from a Proper count and
            // adds one to the Rare count that the matching Rare branch above spends. For elven
            // swords the local name ProperElfSwordInt again pairs with GameManager's
            // ProperElvenSwordInt.
            ProperElfSwordInt--;
            ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
            GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
            if (ProperElfSwordInt <= 0)
            {
                ProperElfSwordButton.SetActive(false);
            }
            // From 2 ProperElfSword and 0 RareElfSword, the counts become 1 and 1, and both
            // buttons are visible afterwards.
            RareElfSwordInt++;
            RareElfSwordButtonText.text = "x " + RareElfSwordInt;
            GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
            RareElfSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperSteelOrcSword")
        {
            // ProperSteelOrcSword becomes RareSteelOrcSword, the second of four steps toward
            // LegendarySword.
            ProperSteelOrcSwordInt--;
            ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
            GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
            if (ProperSteelOrcSwordInt <= 0)
            {
                ProperSteelOrcSwordButton.SetActive(false);
            }
            RareSteelOrcSwordInt++;
            RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
            GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
            RareSteelOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperSteelSword")
        {
            // ProperSteelSword becomes RareSteelSword, which the RareSteelSword branch can lift to
            // Exquisite.
            ProperSteelSwordInt--;
            ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
            GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
            if (ProperSteelSwordInt <= 0)
            {
                ProperSteelSwordButton.SetActive(false);
            }
            RareSteelSwordInt++;
            RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
            GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
            RareSteelSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperGoblinSword")
        {
            // ProperGoblinSword becomes RareGoblinSword; each call moves exactly one item, so the
            // sum over the goblin tiers stays the same.
            ProperGoblinSwordInt--;
            ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
            GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
            if (ProperGoblinSwordInt <= 0)
            {
                ProperGoblinSwordButton.SetActive(false);
            }
            RareGoblinSwordInt++;
            RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
            GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
            RareGoblinSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIronOrcSword")
        {
            // ProperIronOrcSword becomes RareIronOrcSword.
            ProperIronOrcSwordInt--;
            ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
            GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
            if (ProperIronOrcSwordInt <= 0)
            {
                ProperIronOrcSwordButton.SetActive(false);
            }
            RareIronOrcSwordInt++;
            RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
            GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
            RareIronOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIronSword")
        {
            // ProperIronSword becomes RareIronSword, the same RareIronSwordInt the RareIronSword
            // branch lowers.
            ProperIronSwordInt--;
            ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
            GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
            if (ProperIronSwordInt <= 0)
            {
                ProperIronSwordButton.SetActive(false);
            }
            RareIronSwordInt++;
            RareIronSwordButtonText.text = "x " + RareIronSwordInt;
            GameManager.instance.RareIronSwordInt = RareIronSwordInt;
            RareIronSwordButton.SetActive(true);
        }
        else if (playerWeapon == "ProperDagger")
        {
            // ProperDagger becomes RareDagger. With 0 ProperDagger the count falls to -1 and the
            // button stays hidden by the <= 0 test.
            ProperDaggerInt--;
            ProperDaggerButtonText.text = "x " + ProperDaggerInt;
            GameManager.instance.ProperDaggerInt = ProperDaggerInt;
            if (ProperDaggerInt <= 0)
            {
                ProperDaggerButton.SetActive(false);
            }
            RareDaggerInt++;
            RareDaggerButtonText.text = "x " + RareDaggerInt;
            GameManager.instance.RareDaggerInt = RareDaggerInt;
            RareDaggerButton.SetActive(true);
        }
        else if (playerWeapon == "ProperOrcAxe")
        {
            // ProperOrcAxe becomes RareOrcAxe, the second step of the orc axe path to
            // LegendaryBattleAxe.
            ProperOrcAxeInt--;
            ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
            GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
            if (ProperOrcAxeInt <= 0)
            {
                ProperOrcAxeButton.SetActive(false);
            }
            RareOrcAxeInt++;
            RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
            GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
            RareOrcAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ProperSteelBattleAxe")
        {
            // ProperSteelBattleAxe becomes RareSteelBattleAxe.
            ProperSteelBattleAxeInt--;
            ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
            GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
            if (ProperSteelBattleAxeInt <= 0)
            {
                ProperSteelBattleAxeButton.SetActive(false);
            }
            RareSteelBattleAxeInt++;
            RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
            GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
            RareSteelBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ProperSteelAxe")
        {
            // ProperSteelAxe becomes RareSteelAxe; the steel axe and steel battle axe counts never
            // mix.
            ProperSteelAxeInt--;
            ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
            GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
            if (ProperSteelAxeInt <= 0)
            {
                ProperSteelAxeButton.SetActive(false);
            }
            RareSteelAxeInt++;
            RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
            GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
            RareSteelAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIronBattleAxe")
        {
            // ProperIronBattleAxe becomes RareIronBattleAxe.
            ProperIronBattleAxeInt--;
            ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
            GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
            if (ProperIronBattleAxeInt <= 0)
            {
                ProperIronBattleAxeButton.SetActive(false);
            }
            RareIronBattleAxeInt++;
            RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
            GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
            RareIronBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIronAxe")
        {
            // ProperIronAxe becomes RareIronAxe.
            ProperIronAxeInt--;
            ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
            GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
            if (ProperIronAxeInt <= 0)
            {
                ProperIronAxeButton.SetActive(false);
            }
            RareIronAxeInt++;
            RareIronAxeButtonText.text = "x " + RareIronAxeInt;
            GameManager.instance.RareIronAxeInt = RareIronAxeInt;
            RareIronAxeButton.SetActive(true);
        }
        else if (playerWeapon == "ProperHammer")
        {
            // ProperHammer becomes RareHammer, two steps below the Legendary hammer.
            ProperHammerInt--;
            ProperHammerButtonText.text = "x " + ProperHammerInt;
            GameManager.instance.ProperHammerInt = ProperHammerInt;
            if (ProperHammerInt <= 0)
            {
                ProperHammerButton.SetActive(false);
            }
            RareHammerInt++;
            RareHammerButtonText.text = "x " + RareHammerInt;
            GameManager.instance.RareHammerInt = RareHammerInt;
            RareHammerButton.SetActive(true);
        }
        else if (playerWeapon == "ProperMace")
        {
            // ProperMace becomes RareMace.
            ProperMaceInt--;
            ProperMaceButtonText.text = "x " + ProperMaceInt;
            GameManager.instance.ProperMaceInt = ProperMaceInt;
            if (ProperMaceInt <= 0)
            {
                ProperMaceButton.SetActive(false);
            }
            RareMaceInt++;
            RareMaceButtonText.text = "x " + RareMaceInt;
            GameManager.instance.RareMaceInt = RareMaceInt;
            RareMaceButton.SetActive(true);
        }
        else if (playerWeapon == "ProperReinforcedClub")
        {
            // ProperReinforcedClub becomes RareReinforcedClub, kept apart from the plain club
            // chain.
            ProperReinforcedClubInt--;
            ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
            GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
            if (ProperReinforcedClubInt <= 0)
            {
                ProperReinforcedClubButton.SetActive(false);
            }
            RareReinforcedClubInt++;
            RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
            GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
            RareReinforcedClubButton.SetActive(true);
        }
        else if (playerWeapon == "ProperClub")
        {
            // ProperClub becomes RareClub.
            ProperClubInt--;
            ProperClubButtonText.text = "x " + ProperClubInt;
            GameManager.instance.ProperClubInt = ProperClubInt;
            if (ProperClubInt <= 0)
            {
                ProperClubButton.SetActive(false);
            }
            RareClubInt++;
            RareClubButtonText.text = "x " + RareClubInt;
            GameManager.instance.RareClubInt = RareClubInt;
            RareClubButton.SetActive(true);
        }
        else if (playerWeapon == "ProperCrossbow")
        {
            // ProperCrossbow becomes RareCrossbow, two steps below the Legendary crossbow.
            ProperCrossbowInt--;
            ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
            GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
            if (ProperCrossbowInt <= 0)
            {
                ProperCrossbowButton.SetActive(false);
            }
            RareCrossbowInt++;
            RareCrossbowButtonText.text = "x " + RareCrossbowInt;
            GameManager.instance.RareCrossbowInt = RareCrossbowInt;
            RareCrossbowButton.SetActive(true);
        }
        else if (playerWeapon == "ProperElvenBow")
        {
            // ProperElvenBow becomes RareElvenBow, two steps below LegendaryBow.
            ProperElvenBowInt--;
            ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
            GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
            if (ProperElvenBowInt <= 0)
            {
                ProperElvenBowButton.SetActive(false);
            }
            RareElvenBowInt++;
            RareElvenBowButtonText.text = "x " + RareElvenBowInt;
            GameManager.instance.RareElvenBowInt = RareElvenBowInt;
            RareElvenBowButton.SetActive(true);
        }
        else if (playerWeapon == "ProperBow2")
        {
            // ProperBow2 becomes RareBow2; the Bow1 fields are untouched.
            ProperBow2Int--;
            ProperBow2ButtonText.text = "x " + ProperBow2Int;
            GameManager.instance.ProperBow2Int = ProperBow2Int;
            if (ProperBow2Int <= 0)
            {
                ProperBow2Button.SetActive(false);
            }
            RareBow2Int++;
            RareBow2ButtonText.text = "x " + RareBow2Int;
            GameManager.instance.RareBow2Int = RareBow2Int;
            RareBow2Button.SetActive(true);
        }
        else if (playerWeapon == "ProperBow1")
        {
            // ProperBow1 becomes RareBow1.
            ProperBow1Int--;
            ProperBow1ButtonText.text = "x " + ProperBow1Int;
            GameManager.instance.ProperBow1Int = ProperBow1Int;
            if (ProperBow1Int <= 0)
            {
                ProperBow1Button.SetActive(false);
            }
            RareBow1Int++;
            RareBow1ButtonText.text = "x " + RareBow1Int;
            GameManager.instance.RareBow1Int = RareBow1Int;
            RareBow1Button.SetActive(true);
        }
        else if (playerWeapon == "ProperFire2Staff")
        {
            // ProperFire2Staff becomes RareFire2Staff, two steps below LegendaryFireStaff.
            ProperFire2StaffInt--;
            ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
            GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
            if (ProperFire2StaffInt <= 0)
            {
                ProperFire2StaffButton.SetActive(false);
            }
            RareFire2StaffInt++;
            RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
            GameManager.instance.RareFire2StaffInt = RareFire2StaffInt;
            RareFire2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperFire1Staff")
        {
            // ProperFire1Staff becomes RareFire1Staff.
            ProperFire1StaffInt--;
            ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
            GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
            if (ProperFire1StaffInt <= 0)
            {
                ProperFire1StaffButton.SetActive(false);
            }
            RareFire1StaffInt++;
            RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
            GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
            RareFire1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIce2Staff")
        {
            // ProperIce2Staff becomes RareIce2Staff.
            ProperIce2StaffInt--;
            ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
            GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
            if (ProperIce2StaffInt <= 0)
            {
                ProperIce2StaffButton.SetActive(false);
            }
            RareIce2StaffInt++;
            RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
            GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
            RareIce2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperIce1Staff")
        {
            // ProperIce1Staff becomes RareIce1Staff.
            ProperIce1StaffInt--;
            ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
            GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
            if (ProperIce1StaffInt <= 0)
            {
                ProperIce1StaffButton.SetActive(false);
            }
            RareIce1StaffInt++;
            RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
            GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
            RareIce1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperNecro2Staff")
        {
            // ProperNecro2Staff becomes RareNecro2Staff.
            ProperNecro2StaffInt--;
            ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
            GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
            if (ProperNecro2StaffInt <= 0)
            {
                ProperNecro2StaffButton.SetActive(false);
            }
            RareNecro2StaffInt++;
            RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
            GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
            RareNecro2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperNecro1Staff")
        {
            // ProperNecro1Staff becomes RareNecro1Staff.
            ProperNecro1StaffInt--;
            ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
            GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
            if (ProperNecro1StaffInt <= 0)
            {
                ProperNecro1StaffButton.SetActive(false);
            }
            RareNecro1StaffInt++;
            RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
            GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
            RareNecro1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperHealing2Staff")
        {
            // ProperHealing2Staff becomes RareHealing2Staff.
            ProperHealing2StaffInt--;
            ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
            GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
            if (ProperHealing2StaffInt <= 0)
            {
                ProperHealing2StaffButton.SetActive(false);
            }
            RareHealing2StaffInt++;
            RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
            GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
            RareHealing2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "ProperHealing1Staff")
        {
            // This is the last Proper branch; ProperHealing1Staff becomes RareHealing1Staff.
            ProperHealing1StaffInt--;
            ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
            GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;
            if (ProperHealing1StaffInt <= 0)
            {
                ProperHealing1StaffButton.SetActive(false);
            }
            RareHealing1StaffInt++;
            RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
            GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;
            RareHealing1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonElvenSword")
        {
            // The Common tier begins here, the entry point of every chain. Common counts are only
            // ever lowered in this method, never raised. Elven swords use the Elf spelling locally
            // and the Elven spelling on GameManager here too.
            CommonElfSwordInt--;
            CommonElfSwordButtonText.text = "x " + CommonElfSwordInt;
            GameManager.instance.CommonElvenSwordInt = CommonElfSwordInt;
            if (CommonElfSwordInt <= 0)
            {
                CommonElfSwordButton.SetActive(false);
            }
            // From 3 CommonElfSword and 0 ProperElfSword, the counts become 2 and 1; four calls in
            // total carry one of them from Common up to LegendarySword.
            ProperElfSwordInt++;
            ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
            GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
            ProperElfSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonSteelOrcSword")
        {
            // CommonSteelOrcSword becomes ProperSteelOrcSword, the first of four steps to
            // LegendarySword.
            CommonSteelOrcSwordInt--;
            CommonSteelOrcSwordButtonText.text = "x " + CommonSteelOrcSwordInt;
            GameManager.instance.CommonSteelOrcSwordInt = CommonSteelOrcSwordInt;
            if (CommonSteelOrcSwordInt <= 0)
            {
                CommonSteelOrcSwordButton.SetActive(false);
            }
            ProperSteelOrcSwordInt++;
            ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
            GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
            ProperSteelOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonSteelSword")
        {
            // CommonSteelSword becomes ProperSteelSword.
            CommonSteelSwordInt--;
            CommonSteelSwordButtonText.text = "x " + CommonSteelSwordInt;
            GameManager.instance.CommonSteelSwordInt = CommonSteelSwordInt;
            if (CommonSteelSwordInt <= 0)
            {
                CommonSteelSwordButton.SetActive(false);
            }
            ProperSteelSwordInt++;
            ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
            GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
            ProperSteelSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonGoblinSword")
        {
            // CommonGoblinSword becomes ProperGoblinSword; three calls bring one to the Exquisite
            // goblin tier.
            CommonGoblinSwordInt--;
            CommonGoblinSwordButtonText.text = "x " + CommonGoblinSwordInt;
            GameManager.instance.CommonGoblinSwordInt = CommonGoblinSwordInt;
            if (CommonGoblinSwordInt <= 0)
            {
                CommonGoblinSwordButton.SetActive(false);
            }
            ProperGoblinSwordInt++;
            ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
            GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
            ProperGoblinSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIronOrcSword")
        {
            // CommonIronOrcSword becomes ProperIronOrcSword.
            CommonIronOrcSwordInt--;
            CommonIronOrcSwordButtonText.text = "x " + CommonIronOrcSwordInt;
            GameManager.instance.CommonIronOrcSwordInt = CommonIronOrcSwordInt;
            if (CommonIronOrcSwordInt <= 0)
            {
                CommonIronOrcSwordButton.SetActive(false);
            }
            ProperIronOrcSwordInt++;
            ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
            GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
            ProperIronOrcSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIronSword")
        {
            // CommonIronSword becomes ProperIronSword.
            CommonIronSwordInt--;
            CommonIronSwordButtonText.text = "x " + CommonIronSwordInt;
            GameManager.instance.CommonIronSwordInt = CommonIronSwordInt;
            if (CommonIronSwordInt <= 0)
            {
                CommonIronSwordButton.SetActive(false);
            }
            ProperIronSwordInt++;
            ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
            GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
            ProperIronSwordButton.SetActive(true);
        }
        else if (playerWeapon == "CommonDagger")
        {
            // CommonDagger becomes ProperDagger; from 1 and 0, the counts become 0 and 1, so the
            // Common dagger button hides as the Proper one appears.
            CommonDaggerInt--;
            CommonDaggerButtonText.text = "x " + CommonDaggerInt;
            GameManager.instance.CommonDaggerInt = CommonDaggerInt;
            if (CommonDaggerInt <= 0)
            {
                CommonDaggerButton.SetActive(false);
            }
            ProperDaggerInt++;
            ProperDaggerButtonText.text = "x " + ProperDaggerInt;
            GameManager.instance.ProperDaggerInt = ProperDaggerInt;
            ProperDaggerButton.SetActive(true);
        }
        else if (playerWeapon == "CommonOrcAxe")
        {
            // CommonOrcAxe becomes ProperOrcAxe, the start of the orc axe path to
            // LegendaryBattleAxe.
            CommonOrcAxeInt--;
            CommonOrcAxeButtonText.text = "x " + CommonOrcAxeInt;
            GameManager.instance.CommonOrcAxeInt = CommonOrcAxeInt;
            if (CommonOrcAxeInt <= 0)
            {
                CommonOrcAxeButton.SetActive(false);
            }
            ProperOrcAxeInt++;
            ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
            GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
            ProperOrcAxeButton.SetActive(true);
        }
        else if (playerWeapon == "CommonSteelBattleAxe")
        {
            // CommonSteelBattleAxe becomes ProperSteelBattleAxe, the start of the second path to
            // LegendaryBattleAxe.
            CommonSteelBattleAxeInt--;
            CommonSteelBattleAxeButtonText.text = "x " + CommonSteelBattleAxeInt;
            GameManager.instance.CommonSteelBattleAxeInt = CommonSteelBattleAxeInt;
            if (CommonSteelBattleAxeInt <= 0)
            {
                CommonSteelBattleAxeButton.SetActive(false);
            }
            ProperSteelBattleAxeInt++;
            ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
            GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
            ProperSteelBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "CommonSteelAxe")
        {
            // CommonSteelAxe becomes ProperSteelAxe.
            CommonSteelAxeInt--;
            CommonSteelAxeButtonText.text = "x " + CommonSteelAxeInt;
            GameManager.instance.CommonSteelAxeInt = CommonSteelAxeInt;
            if (CommonSteelAxeInt <= 0)
            {
                CommonSteelAxeButton.SetActive(false);
            }
            ProperSteelAxeInt++;
            ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
            GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
            ProperSteelAxeButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIronBattleAxe")
        {
            // CommonIronBattleAxe becomes ProperIronBattleAxe.
            CommonIronBattleAxeInt--;
            CommonIronBattleAxeButtonText.text = "x " + CommonIronBattleAxeInt;
            GameManager.instance.CommonIronBattleAxeInt = CommonIronBattleAxeInt;
            if (CommonIronBattleAxeInt <= 0)
            {
                CommonIronBattleAxeButton.SetActive(false);
            }
            ProperIronBattleAxeInt++;
            ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
            GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
            ProperIronBattleAxeButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIronAxe")
        {
            // CommonIronAxe becomes ProperIronAxe.
            CommonIronAxeInt--;
            CommonIronAxeButtonText.text = "x " + CommonIronAxeInt;
            GameManager.instance.CommonIronAxeInt = CommonIronAxeInt;
            if (CommonIronAxeInt <= 0)
            {
                CommonIronAxeButton.SetActive(false);
            }
            ProperIronAxeInt++;
            ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
            GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
            ProperIronAxeButton.SetActive(true);
        }
        else if (playerWeapon == "CommonHammer")
        {
            // CommonHammer becomes ProperHammer; four calls carry one to LegendaryHammer.
            CommonHammerInt--;
            CommonHammerButtonText.text = "x " + CommonHammerInt;
            GameManager.instance.CommonHammerInt = CommonHammerInt;
            if (CommonHammerInt <= 0)
            {
                CommonHammerButton.SetActive(false);
            }
            ProperHammerInt++;
            ProperHammerButtonText.text = "x " + ProperHammerInt;
            GameManager.instance.ProperHammerInt = ProperHammerInt;
            ProperHammerButton.SetActive(true);
        }
        else if (playerWeapon == "CommonMace")
        {
            // CommonMace becomes ProperMace.
            CommonMaceInt--;
            CommonMaceButtonText.text = "x " + CommonMaceInt;
            GameManager.instance.CommonMaceInt = CommonMaceInt;
            if (CommonMaceInt <= 0)
            {
                CommonMaceButton.SetActive(false);
            }
            ProperMaceInt++;
            ProperMaceButtonText.text = "x " + ProperMaceInt;
            GameManager.instance.ProperMaceInt = ProperMaceInt;
            ProperMaceButton.SetActive(true);
        }
        else if (playerWeapon == "CommonReinforcedClub")
        {
            // CommonReinforcedClub becomes ProperReinforcedClub.
            CommonReinforcedClubInt--;
            CommonReinforcedClubButtonText.text = "x " + CommonReinforcedClubInt;
            GameManager.instance.CommonReinforcedClubInt = CommonReinforcedClubInt;
            if (CommonReinforcedClubInt <= 0)
            {
                CommonReinforcedClubButton.SetActive(false);
            }
            ProperReinforcedClubInt++;
            ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
            GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
            ProperReinforcedClubButton.SetActive(true);
        }
        else if (playerWeapon == "CommonClub")
        {
            // CommonClub becomes ProperClub.
            CommonClubInt--;
            CommonClubButtonText.text = "x " + CommonClubInt;
            GameManager.instance.CommonClubInt = CommonClubInt;
            if (CommonClubInt <= 0)
            {
                CommonClubButton.SetActive(false);
            }
            ProperClubInt++;
            ProperClubButtonText.text = "x " + ProperClubInt;
            GameManager.instance.ProperClubInt = ProperClubInt;
            ProperClubButton.SetActive(true);
        }
        else if (playerWeapon == "CommonCrossbow")
        {
            // CommonCrossbow becomes ProperCrossbow; four calls carry one to the Legendary
            // crossbow.
            CommonCrossbowInt--;
            CommonCrossbowButtonText.text = "x " + CommonCrossbowInt;
            GameManager.instance.CommonCrossbowInt = CommonCrossbowInt;
            if (CommonCrossbowInt <= 0)
            {
                CommonCrossbowButton.SetActive(false);
            }
            ProperCrossbowInt++;
            ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
            GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
            ProperCrossbowButton.SetActive(true);
        }
        else if (playerWeapon == "CommonElvenBow")
        {
            // CommonElvenBow becomes ProperElvenBow; four calls carry one to LegendaryBow.
            CommonElvenBowInt--;
            CommonElvenBowButtonText.text = "x " + CommonElvenBowInt;
            GameManager.instance.CommonElvenBowInt = CommonElvenBowInt;
            if (CommonElvenBowInt <= 0)
            {
                CommonElvenBowButton.SetActive(false);
            }
            ProperElvenBowInt++;
            ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
            GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
            ProperElvenBowButton.SetActive(true);
        }
        else if (playerWeapon == "CommonBow2")
        {
            // CommonBow2 becomes ProperBow2.
            CommonBow2Int--;
            CommonBow2ButtonText.text = "x " + CommonBow2Int;
            GameManager.instance.CommonBow2Int = CommonBow2Int;
            if (CommonBow2Int <= 0)
            {
                CommonBow2Button.SetActive(false);
            }
            ProperBow2Int++;
            ProperBow2ButtonText.text = "x " + ProperBow2Int;
            GameManager.instance.ProperBow2Int = ProperBow2Int;
            ProperBow2Button.SetActive(true);
        }
        else if (playerWeapon == "CommonBow1")
        {
            // CommonBow1 becomes ProperBow1.
            CommonBow1Int--;
            CommonBow1ButtonText.text = "x " + CommonBow1Int;
            GameManager.instance.CommonBow1Int = CommonBow1Int;
            if (CommonBow1Int <= 0)
            {
                CommonBow1Button.SetActive(false);
            }
            ProperBow1Int++;
            ProperBow1ButtonText.text = "x " + ProperBow1Int;
            GameManager.instance.ProperBow1Int = ProperBow1Int;
            ProperBow1Button.SetActive(true);
        }
        else if (playerWeapon == "CommonFire2Staff")
        {
            // CommonFire2Staff becomes ProperFire2Staff; four calls carry one to
            // LegendaryFireStaff.
            CommonFire2StaffInt--;
            CommonFire2StaffButtonText.text = "x " + CommonFire2StaffInt;
            GameManager.instance.CommonFire2StaffInt = CommonFire2StaffInt;
            if (CommonFire2StaffInt <= 0)
            {
                CommonFire2StaffButton.SetActive(false);
            }
            ProperFire2StaffInt++;
            ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
            GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
            ProperFire2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonFire1Staff")
        {
            // CommonFire1Staff becomes ProperFire1Staff.
            CommonFire1StaffInt--;
            CommonFire1StaffButtonText.text = "x " + CommonFire1StaffInt;
            GameManager.instance.CommonFire1StaffInt = CommonFire1StaffInt;
            if (CommonFire1StaffInt <= 0)
            {
                CommonFire1StaffButton.SetActive(false);
            }
            ProperFire1StaffInt++;
            ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
            GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
            ProperFire1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIce2Staff")
        {
            // CommonIce2Staff becomes ProperIce2Staff.
            CommonIce2StaffInt--;
            CommonIce2StaffButtonText.text = "x " + CommonIce2StaffInt;
            GameManager.instance.CommonIce2StaffInt = CommonIce2StaffInt;
            if (CommonIce2StaffInt <= 0)
            {
                CommonIce2StaffButton.SetActive(false);
            }
            ProperIce2StaffInt++;
            ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
            GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
            ProperIce2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonIce1Staff")
        {
            // CommonIce1Staff becomes ProperIce1Staff.
            CommonIce1StaffInt--;
            CommonIce1StaffButtonText.text = "x " + CommonIce1StaffInt;
            GameManager.instance.CommonIce1StaffInt = CommonIce1StaffInt;
            if (CommonIce1StaffInt <= 0)
            {
                CommonIce1StaffButton.SetActive(false);
            }
            ProperIce1StaffInt++;
            ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
            GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
            ProperIce1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonNecro2Staff")
        {
            // CommonNecro2Staff becomes ProperNecro2Staff.
            CommonNecro2StaffInt--;
            CommonNecro2StaffButtonText.text = "x " + CommonNecro2StaffInt;
            GameManager.instance.CommonNecro2StaffInt = CommonNecro2StaffInt;
            if (CommonNecro2StaffInt <= 0)
            {
                CommonNecro2StaffButton.SetActive(false);
            }
            ProperNecro2StaffInt++;
            ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
            GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
            ProperNecro2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonNecro1Staff")
        {
            // CommonNecro1Staff becomes ProperNecro1Staff.
            CommonNecro1StaffInt--;
            CommonNecro1StaffButtonText.text = "x " + CommonNecro1StaffInt;
            GameManager.instance.CommonNecro1StaffInt = CommonNecro1StaffInt;
            if (CommonNecro1StaffInt <= 0)
            {
                CommonNecro1StaffButton.SetActive(false);
            }
            ProperNecro1StaffInt++;
            ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
            GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
            ProperNecro1StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonHealing2Staff")
        {
            // CommonHealing2Staff becomes ProperHealing2Staff; four calls carry one to
            // LegendaryHealingStaff.
            CommonHealing2StaffInt--;
            CommonHealing2StaffButtonText.text = "x " + CommonHealing2StaffInt;
            GameManager.instance.CommonHealing2StaffInt = CommonHealing2StaffInt;
            if (CommonHealing2StaffInt <= 0)
            {
                CommonHealing2StaffButton.SetActive(false);
            }
            ProperHealing2StaffInt++;
            ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
            GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
            ProperHealing2StaffButton.SetActive(true);
        }
        else if (playerWeapon == "CommonHealing1Staff")
        {
            // This is the last branch. If playerWeapon matched none of the names above, the method
            // ends here with the gold already charged and the menus already switched, and no count
            // changed.
            CommonHealing1StaffInt--;
            CommonHealing1StaffButtonText.text = "x " + CommonHealing1StaffInt;
            GameManager.instance.CommonHealing1StaffInt = CommonHealing1StaffInt;
            if (CommonHealing1StaffInt <= 0)
            {
                CommonHealing1StaffButton.SetActive(false);
            }
            ProperHealing1StaffInt++;
            ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
            GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;
            // Writing the GameManager copy last, as every branch does, leaves GameManager.instance
            // holding the same counts as this Inventory when the method returns.
            ProperHealing1StaffButton.SetActive(true);
        }
    }

    #endregion
}
