/*
 * Confirms scrapping the currently selected weapon. ScapWeaponYes compares SelectedWeapon against
 * a fixed chain of weapon keys and takes the one branch that matches. That branch lowers the
 * weapon's count by one, rewrites its "x N" label and copies the new count into
 * GameManager.instance. When the count reaches zero or below, the branch hides that weapon's
 * button and switches the view from WeaponPanel and WeaponScroll back to InventoryMenu. After the
 * chain, WeaponValue is added to playerGold, mirrored into GameManager.instance, and the scrap
 * confirmation panel is swapped for the gained-gold panel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
	#region Weapon Scrapping

	/// <summary>
	/// Handler for confirming a scrap. It expects SelectedWeapon and WeaponValue to be set before
	/// it is called and reads both without checking them. It ends by always swapping
	/// ScrapWeaponPanel for GainedGoldPanel and crediting gold. Each branch writes two copies of
	/// one count: the field on this Inventory and the matching field on GameManager.instance. Code
	/// that changes one copy without the other leaves them out of step until the next write.
	/// </summary>
	public void ScapWeaponYes()
	{
		#region LegendaryWeapons


		// The keys are compared with C# string ==, which is ordinal and case-sensitive, so
		// "legendarysword" matches no branch. Because the branches are chained with else-if, at
		// most one of them runs per call. If no key matches, no count or button changes, but the
		// gold payout at the end still runs. A new weapon needs its own else-if here with the same
		// four steps: decrement, relabel, mirror, zero check.
		if (SelectedWeapon == "LegendarySword")
		{
			// Worked example: LegendarySwordInt 2 becomes 1, the label reads "x 1", and the button
			// stays visible. A second scrap takes it from 1 to 0, and the zero branch below then
			// fires.
			LegendarySwordInt = LegendarySwordInt - 1;
			// The label is rebuilt by string concatenation, so the int 1 becomes "x 1". It is
			// rewritten before the zero check, so a button that is hidden just below still shows
			// "x 0" if it is later re-enabled without a new label.
			LegendarySwordButtonText.text = "x " + LegendarySwordInt;
			// This mirrors the new count into GameManager.instance right after the decrement, so
			// both copies hold the same value. Without this line the GameManager copy would stay
			// one higher than this field after every scrap of this weapon.
			GameManager.instance.LegendarySwordInt = LegendarySwordInt;
			// The test is <= 0, not == 0, so a count that was already 0 or below before this scrap
			// (and is now -1 or lower) also takes the hide path. A count of 1 or more leaves the
			// button and all panels as they were.
			if (LegendarySwordInt <= 0)
			{
				// Only this weapon's button is hidden. Buttons for other weapons, including other
				// tiers of the same kind, keep their state.
				LegendarySwordButton.SetActive(false);
				// These three calls close WeaponPanel, reopen InventoryMenu and close
				// WeaponScroll. Every zero branch in this method repeats them in this same order,
				// so the view never stays on a weapon that has no copies left.
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "LegendaryBattleAxe")
		{
			// Example: LegendaryBattleAxeInt 5 becomes 4, the label reads "x 4",
			// GameManager.instance gets 4, and no panel changes because 4 > 0.
			LegendaryBattleAxeInt = LegendaryBattleAxeInt - 1;
			LegendaryBattleAxeButtonText.text = "x " + LegendaryBattleAxeInt;
			GameManager.instance.LegendaryBattleAxeInt = LegendaryBattleAxeInt;
			// Only reaching 0 or below hides LegendaryBattleAxeButton. Any positive count keeps
			// the player in the weapon view.
			if (LegendaryBattleAxeInt <= 0)
			{
				LegendaryBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "LegendaryHammer")
		{
			// Same four steps as the sword branch. With LegendaryHammerInt at 1, this yields 0,
			// shows "x 0" and takes the hide path.
			LegendaryHammerInt = LegendaryHammerInt - 1;
			LegendaryHammerButtonText.text = "x " + LegendaryHammerInt;
			GameManager.instance.LegendaryHammerInt = LegendaryHammerInt;
			if (LegendaryHammerInt <= 0)
			{
				LegendaryHammerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "LegendaryCrossbow")
		{
			// The inventory field is LegendaryCrossbowInt, with a lowercase "b".
			LegendaryCrossbowInt = LegendaryCrossbowInt - 1;
			LegendaryCrossbowButtonText.text = "x " + LegendaryCrossbowInt;
			// The GameManager field is spelled LegendaryCrossBowInt, with a capital B. The two
			// names differ only in case, so renaming either side must keep this pairing, or the
			// mirrored value goes to the wrong place or fails to compile.
			GameManager.instance.LegendaryCrossBowInt = LegendaryCrossbowInt;
			if (LegendaryCrossbowInt <= 0)
			{
				LegendaryCrossbowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#region Bow

		else if (SelectedWeapon == "LegendaryBow")
		{
			// The bow sits in its own region inside the legendary group, but it is still part of
			// the single else-if chain. Only one of these branches runs per call.
			LegendaryBowInt = LegendaryBowInt - 1;
			LegendaryBowButtonText.text = "x " + LegendaryBowInt;
			// Mirrors the bow count. With LegendaryBowInt at 3 before the scrap, both copies hold
			// 2 afterwards.
			GameManager.instance.LegendaryBowInt = LegendaryBowInt;
			if (LegendaryBowInt <= 0)
			{
				LegendaryBowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Staffs

		else if (SelectedWeapon == "LegendaryFireStaff")
		{
			// The legendary staffs come in four kinds (Fire, Ice, Necro, Healing), each with a
			// single key. The exquisite, rare, proper and common tiers instead use numbered 1 and
			// 2 keys per kind.
			LegendaryFireStaffInt = LegendaryFireStaffInt - 1;
			LegendaryFireStaffButtonText.text = "x " + LegendaryFireStaffInt;
			GameManager.instance.LegendaryFireStaffInt = LegendaryFireStaffInt;
			// When LegendaryFireStaffInt falls to 0, the fire staff button is hidden and the view
			// returns to InventoryMenu. The other three legendary staff buttons are unaffected.
			if (LegendaryFireStaffInt <= 0)
			{
				LegendaryFireStaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "LegendaryIceStaff")
		{
			// Example: LegendaryIceStaffInt 2 becomes 1. The label "x 1" and the GameManager copy
			// are updated, and the button stays visible.
			LegendaryIceStaffInt = LegendaryIceStaffInt - 1;
			LegendaryIceStaffButtonText.text = "x " + LegendaryIceStaffInt;
			GameManager.instance.LegendaryIceStaffInt = LegendaryIceStaffInt;
			if (LegendaryIceStaffInt <= 0)
			{
				LegendaryIceStaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "LegendaryNecroStaff")
		{
			// The key, field, label, button and GameManager names all share the same
			// "LegendaryNecroStaff" stem, so the mapping here is one to one.
			LegendaryNecroStaffInt = LegendaryNecroStaffInt - 1;
			LegendaryNecroStaffButtonText.text = "x " + LegendaryNecroStaffInt;
			GameManager.instance.LegendaryNecroStaffInt = LegendaryNecroStaffInt;
			if (LegendaryNecroStaffInt <= 0)
			{
				LegendaryNecroStaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}



		else if (SelectedWeapon == "LegendaryHealingStaff")
		{
			// This is the last legendary branch. If the key is not matched here, the chain moves
			// on to the exquisite keys.
			LegendaryHealingStaffInt = LegendaryHealingStaffInt - 1;
			LegendaryHealingStaffButtonText.text = "x " + LegendaryHealingStaffInt;
			GameManager.instance.LegendaryHealingStaffInt = LegendaryHealingStaffInt;
			// As elsewhere, <= 0 also sends counts that went negative down the hide path.
			if (LegendaryHealingStaffInt <= 0)
			{
				LegendaryHealingStaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#endregion

		#region ExquisiteWeapons

		else if (SelectedWeapon == "ExquisiteElvenSword")
		{
			// The selection key says "ExquisiteElvenSword", but the inventory field, label and
			// button use "ExquisiteElfSword". Matching is by the key string only, so the differing
			// stem does not affect which branch runs.
			ExquisiteElfSwordInt = ExquisiteElfSwordInt - 1;
			ExquisiteElfSwordButtonText.text = "x " + ExquisiteElfSwordInt;
			// The GameManager side uses the "Elven" spelling (ExquisiteElvenSwordInt), while the
			// value comes from the "Elf" field. Keep this pairing when renaming.
			GameManager.instance.ExquisiteElvenSwordInt = ExquisiteElfSwordInt;
			if (ExquisiteElfSwordInt <= 0)
			{
				ExquisiteElfSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteSteelOrcSword")
		{
			// Example: ExquisiteSteelOrcSwordInt 4 becomes 3, shown as "x 3". The blank line
			// before this branch's closing brace has no effect.
			ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt - 1;
			ExquisiteSteelOrcSwordButtonText.text = "x " + ExquisiteSteelOrcSwordInt;
			GameManager.instance.ExquisiteSteelOrcSwordInt = ExquisiteSteelOrcSwordInt;
			if (ExquisiteSteelOrcSwordInt <= 0)
			{
				ExquisiteSteelOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}

		}

		else if (SelectedWeapon == "ExquisiteSteelSword")
		{
			// Steel sword and steel orc sword are separate keys with separate counts. Scrapping
			// one never changes the other.
			ExquisiteSteelSwordInt = ExquisiteSteelSwordInt - 1;
			ExquisiteSteelSwordButtonText.text = "x " + ExquisiteSteelSwordInt;
			GameManager.instance.ExquisiteSteelSwordInt = ExquisiteSteelSwordInt;
			if (ExquisiteSteelSwordInt <= 0)
			{
				ExquisiteSteelSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteGoblinSword")
		{
			// Example: ExquisiteGoblinSwordInt 1 becomes 0. The label shows "x 0",
			// GameManager.instance receives 0, and the hide path below runs.
			ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt - 1;
			ExquisiteGoblinSwordButtonText.text = "x " + ExquisiteGoblinSwordInt;
			GameManager.instance.ExquisiteGoblinSwordInt = ExquisiteGoblinSwordInt;
			// Hiding happens only after the mirror write above, so GameManager.instance already
			// holds 0 when the button disappears.
			if (ExquisiteGoblinSwordInt <= 0)
			{
				ExquisiteGoblinSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIronOrcSword")
		{
			// Iron orc sword is tracked apart from iron sword, in the same way as the steel pair
			// above.
			ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt - 1;
			ExquisiteIronOrcSwordButtonText.text = "x " + ExquisiteIronOrcSwordInt;
			GameManager.instance.ExquisiteIronOrcSwordInt = ExquisiteIronOrcSwordInt;
			if (ExquisiteIronOrcSwordInt <= 0)
			{
				ExquisiteIronOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIronSword")
		{
			// Example: ExquisiteIronSwordInt 6 becomes 5, giving "x 5". Nothing is hidden.
			ExquisiteIronSwordInt = ExquisiteIronSwordInt - 1;
			ExquisiteIronSwordButtonText.text = "x " + ExquisiteIronSwordInt;
			GameManager.instance.ExquisiteIronSwordInt = ExquisiteIronSwordInt;
			if (ExquisiteIronSwordInt <= 0)
			{
				ExquisiteIronSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteDagger")
		{
			// The dagger branch follows the same decrement, relabel, mirror and zero-check
			// sequence as every other branch.
			ExquisiteDaggerInt = ExquisiteDaggerInt - 1;
			ExquisiteDaggerButtonText.text = "x " + ExquisiteDaggerInt;
			GameManager.instance.ExquisiteDaggerInt = ExquisiteDaggerInt;
			if (ExquisiteDaggerInt <= 0)
			{
				ExquisiteDaggerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteOrcAxe")
		{
			// Example: ExquisiteOrcAxeInt 2 becomes 1. The button stays visible, and the weapon
			// view stays open.
			ExquisiteOrcAxeInt = ExquisiteOrcAxeInt - 1;
			ExquisiteOrcAxeButtonText.text = "x " + ExquisiteOrcAxeInt;
			GameManager.instance.ExquisiteOrcAxeInt = ExquisiteOrcAxeInt;
			if (ExquisiteOrcAxeInt <= 0)
			{
				ExquisiteOrcAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteSteelBattleAxe")
		{
			// Battle axe and axe are separate keys for each metal (steel and iron), giving four
			// axe counts in this tier besides the orc axe.
			ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt - 1;
			ExquisiteSteelBattleAxeButtonText.text = "x " + ExquisiteSteelBattleAxeInt;
			GameManager.instance.ExquisiteSteelBattleAxeInt = ExquisiteSteelBattleAxeInt;
			if (ExquisiteSteelBattleAxeInt <= 0)
			{
				ExquisiteSteelBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteSteelAxe")
		{
			// Example: ExquisiteSteelAxeInt 1 becomes 0. ExquisiteSteelAxeButton is hidden, and
			// the view falls back to InventoryMenu.
			ExquisiteSteelAxeInt = ExquisiteSteelAxeInt - 1;
			ExquisiteSteelAxeButtonText.text = "x " + ExquisiteSteelAxeInt;
			GameManager.instance.ExquisiteSteelAxeInt = ExquisiteSteelAxeInt;
			if (ExquisiteSteelAxeInt <= 0)
			{
				ExquisiteSteelAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIronBattleAxe")
		{
			// The iron battle axe count is mirrored into the GameManager field of the same name.
			ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt - 1;
			ExquisiteIronBattleAxeButtonText.text = "x " + ExquisiteIronBattleAxeInt;
			GameManager.instance.ExquisiteIronBattleAxeInt = ExquisiteIronBattleAxeInt;
			if (ExquisiteIronBattleAxeInt <= 0)
			{
				ExquisiteIronBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIronAxe")
		{
			// Same pattern. Only this axe's button is affected when its count reaches zero.
			ExquisiteIronAxeInt = ExquisiteIronAxeInt - 1;
			ExquisiteIronAxeButtonText.text = "x " + ExquisiteIronAxeInt;
			GameManager.instance.ExquisiteIronAxeInt = ExquisiteIronAxeInt;
			if (ExquisiteIronAxeInt <= 0)
			{
				ExquisiteIronAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteHammer")
		{
			// Example: ExquisiteHammerInt 3 becomes 2, shown as "x 2".
			ExquisiteHammerInt = ExquisiteHammerInt - 1;
			ExquisiteHammerButtonText.text = "x " + ExquisiteHammerInt;
			GameManager.instance.ExquisiteHammerInt = ExquisiteHammerInt;
			if (ExquisiteHammerInt <= 0)
			{
				ExquisiteHammerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteMace")
		{
			// Mace, reinforced club and club follow as three separate keys with their own counts
			// and buttons.
			ExquisiteMaceInt = ExquisiteMaceInt - 1;
			ExquisiteMaceButtonText.text = "x " + ExquisiteMaceInt;
			GameManager.instance.ExquisiteMaceInt = ExquisiteMaceInt;
			if (ExquisiteMaceInt <= 0)
			{
				ExquisiteMaceButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteReinforcedClub")
		{
			// Reinforced club and club are distinct keys. "ExquisiteReinforcedClub" does not match
			// the "ExquisiteClub" branch, because the comparison is on the whole string.
			ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt - 1;
			ExquisiteReinforcedClubButtonText.text = "x " + ExquisiteReinforcedClubInt;
			GameManager.instance.ExquisiteReinforcedClubInt = ExquisiteReinforcedClubInt;
			if (ExquisiteReinforcedClubInt <= 0)
			{
				ExquisiteReinforcedClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteClub")
		{
			// Example: ExquisiteClubInt 1 becomes 0, which hides ExquisiteClubButton and returns
			// to InventoryMenu.
			ExquisiteClubInt = ExquisiteClubInt - 1;
			ExquisiteClubButtonText.text = "x " + ExquisiteClubInt;
			GameManager.instance.ExquisiteClubInt = ExquisiteClubInt;
			if (ExquisiteClubInt <= 0)
			{
				ExquisiteClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#region CrossBows

		else if (SelectedWeapon == "ExquisiteCrossbow")
		{
			// The crossbow has its own region, but it is still one link in the same else-if chain.
			// Here the GameManager field uses the lowercase "Crossbow" spelling, unlike the
			// legendary one.
			ExquisiteCrossbowInt = ExquisiteCrossbowInt - 1;
			ExquisiteCrossbowButtonText.text = "x " + ExquisiteCrossbowInt;
			GameManager.instance.ExquisiteCrossbowInt = ExquisiteCrossbowInt;
			if (ExquisiteCrossbowInt <= 0)
			{
				ExquisiteCrossbowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Bows

		else if (SelectedWeapon == "ExquisiteElvenBow")
		{
			// The exquisite bows are an elven bow plus two numbered bows. Bow2 is checked before
			// Bow1, but the order does not matter because each key is matched exactly.
			ExquisiteElvenBowInt = ExquisiteElvenBowInt - 1;
			ExquisiteElvenBowButtonText.text = "x " + ExquisiteElvenBowInt;
			GameManager.instance.ExquisiteElvenBowInt = ExquisiteElvenBowInt;
			if (ExquisiteElvenBowInt <= 0)
			{
				ExquisiteElvenBowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteBow2")
		{
			// Example: ExquisiteBow2Int 2 becomes 1. Only Bow2's label and count change, and Bow1
			// is untouched.
			ExquisiteBow2Int = ExquisiteBow2Int - 1;
			ExquisiteBow2ButtonText.text = "x " + ExquisiteBow2Int;
			GameManager.instance.ExquisiteBow2Int = ExquisiteBow2Int;
			if (ExquisiteBow2Int <= 0)
			{
				ExquisiteBow2Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteBow1")
		{
			// ExquisiteBow1Int has its own count, label and button, independent of Bow2.
			ExquisiteBow1Int = ExquisiteBow1Int - 1;
			ExquisiteBow1ButtonText.text = "x " + ExquisiteBow1Int;
			GameManager.instance.ExquisiteBow1Int = ExquisiteBow1Int;
			if (ExquisiteBow1Int <= 0)
			{
				ExquisiteBow1Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Staffs

		else if (SelectedWeapon == "ExquisiteFire2Staff")
		{
			// Numbered staff keys put the digit before "Staff" (Fire2Staff, Fire1Staff), and the
			// field, label, button and GameManager names follow the same pattern.
			ExquisiteFire2StaffInt = ExquisiteFire2StaffInt - 1;
			ExquisiteFire2StaffButtonText.text = "x " + ExquisiteFire2StaffInt;
			GameManager.instance.ExquisiteFire2StaffInt = ExquisiteFire2StaffInt;
			if (ExquisiteFire2StaffInt <= 0)
			{
				ExquisiteFire2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteFire1Staff")
		{
			// Example: ExquisiteFire1StaffInt 1 becomes 0. ExquisiteFire1StaffButton is hidden,
			// while ExquisiteFire2StaffButton keeps its state.
			ExquisiteFire1StaffInt = ExquisiteFire1StaffInt - 1;
			ExquisiteFire1StaffButtonText.text = "x " + ExquisiteFire1StaffInt;
			GameManager.instance.ExquisiteFire1StaffInt = ExquisiteFire1StaffInt;
			if (ExquisiteFire1StaffInt <= 0)
			{
				ExquisiteFire1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIce2Staff")
		{
			// The ice staffs follow the same 2-then-1 ordering as the fire staffs.
			ExquisiteIce2StaffInt = ExquisiteIce2StaffInt - 1;
			ExquisiteIce2StaffButtonText.text = "x " + ExquisiteIce2StaffInt;
			GameManager.instance.ExquisiteIce2StaffInt = ExquisiteIce2StaffInt;
			if (ExquisiteIce2StaffInt <= 0)
			{
				ExquisiteIce2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteIce1Staff")
		{
			// Example: ExquisiteIce1StaffInt 4 becomes 3, shown as "x 3".
			ExquisiteIce1StaffInt = ExquisiteIce1StaffInt - 1;
			ExquisiteIce1StaffButtonText.text = "x " + ExquisiteIce1StaffInt;
			GameManager.instance.ExquisiteIce1StaffInt = ExquisiteIce1StaffInt;
			if (ExquisiteIce1StaffInt <= 0)
			{
				ExquisiteIce1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteNecro2Staff")
		{
			// The necro staff pair uses the same pattern. The hide path fires only when this
			// staff's own count reaches 0 or below.
			ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt - 1;
			ExquisiteNecro2StaffButtonText.text = "x " + ExquisiteNecro2StaffInt;
			GameManager.instance.ExquisiteNecro2StaffInt = ExquisiteNecro2StaffInt;
			if (ExquisiteNecro2StaffInt <= 0)
			{
				ExquisiteNecro2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteNecro1Staff")
		{
			// The GameManager copy is set to the new ExquisiteNecro1StaffInt before the zero
			// check.
			ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt - 1;
			ExquisiteNecro1StaffButtonText.text = "x " + ExquisiteNecro1StaffInt;
			GameManager.instance.ExquisiteNecro1StaffInt = ExquisiteNecro1StaffInt;
			if (ExquisiteNecro1StaffInt <= 0)
			{
				ExquisiteNecro1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteHealing2Staff")
		{
			// The healing staffs close the exquisite tier.
			ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt - 1;
			ExquisiteHealing2StaffButtonText.text = "x " + ExquisiteHealing2StaffInt;
			GameManager.instance.ExquisiteHealing2StaffInt = ExquisiteHealing2StaffInt;
			if (ExquisiteHealing2StaffInt <= 0)
			{
				ExquisiteHealing2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ExquisiteHealing1Staff")
		{
			// Example: ExquisiteHealing1StaffInt 1 becomes 0, the button is hidden, and the view
			// returns to InventoryMenu.
			ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt - 1;
			ExquisiteHealing1StaffButtonText.text = "x " + ExquisiteHealing1StaffInt;
			GameManager.instance.ExquisiteHealing1StaffInt = ExquisiteHealing1StaffInt;
			if (ExquisiteHealing1StaffInt <= 0)
			{
				ExquisiteHealing1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#endregion

		#region RareWeapons

		else if (SelectedWeapon == "RareElvenSword")
		{
			// The rare tier repeats the exquisite list weapon for weapon. As in the exquisite
			// tier, the key says "Elven" while the inventory members say "Elf".
			RareElfSwordInt = RareElfSwordInt - 1;
			RareElfSwordButtonText.text = "x " + RareElfSwordInt;
			// The Elf field is mirrored into RareElvenSwordInt on GameManager.instance.
			GameManager.instance.RareElvenSwordInt = RareElfSwordInt;
			if (RareElfSwordInt <= 0)
			{
				RareElfSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareSteelOrcSword")
		{
			// Example: RareSteelOrcSwordInt 3 becomes 2, giving "x 2" and no hide.
			RareSteelOrcSwordInt = RareSteelOrcSwordInt - 1;
			RareSteelOrcSwordButtonText.text = "x " + RareSteelOrcSwordInt;
			GameManager.instance.RareSteelOrcSwordInt = RareSteelOrcSwordInt;
			if (RareSteelOrcSwordInt <= 0)
			{
				RareSteelOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}

		}

		else if (SelectedWeapon == "RareSteelSword")
		{
			// The rare steel sword is a separate count from the exquisite and proper steel swords.
			// Scrapping one tier never changes another.
			RareSteelSwordInt = RareSteelSwordInt - 1;
			RareSteelSwordButtonText.text = "x " + RareSteelSwordInt;
			GameManager.instance.RareSteelSwordInt = RareSteelSwordInt;
			if (RareSteelSwordInt <= 0)
			{
				RareSteelSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareGoblinSword")
		{
			// Example: RareGoblinSwordInt 1 becomes 0, and RareGoblinSwordButton is hidden.
			RareGoblinSwordInt = RareGoblinSwordInt - 1;
			RareGoblinSwordButtonText.text = "x " + RareGoblinSwordInt;
			GameManager.instance.RareGoblinSwordInt = RareGoblinSwordInt;
			if (RareGoblinSwordInt <= 0)
			{
				RareGoblinSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIronOrcSword")
		{
			// Same four-step sequence. The GameManager field name matches the inventory field name
			// exactly.
			RareIronOrcSwordInt = RareIronOrcSwordInt - 1;
			RareIronOrcSwordButtonText.text = "x " + RareIronOrcSwordInt;
			GameManager.instance.RareIronOrcSwordInt = RareIronOrcSwordInt;
			if (RareIronOrcSwordInt <= 0)
			{
				RareIronOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIronSword")
		{
			// Example: RareIronSwordInt 2 becomes 1, and the label reads "x 1".
			RareIronSwordInt = RareIronSwordInt - 1;
			RareIronSwordButtonText.text = "x " + RareIronSwordInt;
			GameManager.instance.RareIronSwordInt = RareIronSwordInt;
			if (RareIronSwordInt <= 0)
			{
				RareIronSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareDagger")
		{
			// The rare dagger follows the same pattern as the exquisite dagger, using its own
			// fields.
			RareDaggerInt = RareDaggerInt - 1;
			RareDaggerButtonText.text = "x " + RareDaggerInt;
			GameManager.instance.RareDaggerInt = RareDaggerInt;
			if (RareDaggerInt <= 0)
			{
				RareDaggerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareOrcAxe")
		{
			// Example: RareOrcAxeInt 5 becomes 4.
			RareOrcAxeInt = RareOrcAxeInt - 1;
			RareOrcAxeButtonText.text = "x " + RareOrcAxeInt;
			GameManager.instance.RareOrcAxeInt = RareOrcAxeInt;
			if (RareOrcAxeInt <= 0)
			{
				RareOrcAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareSteelBattleAxe")
		{
			// The rare steel battle axe is updated and mirrored. The zero check hides only its own
			// button.
			RareSteelBattleAxeInt = RareSteelBattleAxeInt - 1;
			RareSteelBattleAxeButtonText.text = "x " + RareSteelBattleAxeInt;
			GameManager.instance.RareSteelBattleAxeInt = RareSteelBattleAxeInt;
			if (RareSteelBattleAxeInt <= 0)
			{
				RareSteelBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareSteelAxe")
		{
			// Example: RareSteelAxeInt 1 becomes 0, which takes the hide path.
			RareSteelAxeInt = RareSteelAxeInt - 1;
			RareSteelAxeButtonText.text = "x " + RareSteelAxeInt;
			GameManager.instance.RareSteelAxeInt = RareSteelAxeInt;
			if (RareSteelAxeInt <= 0)
			{
				RareSteelAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIronBattleAxe")
		{
			// The rare iron battle axe uses the same sequence.
			RareIronBattleAxeInt = RareIronBattleAxeInt - 1;
			RareIronBattleAxeButtonText.text = "x " + RareIronBattleAxeInt;
			GameManager.instance.RareIronBattleAxeInt = RareIronBattleAxeInt;
			if (RareIronBattleAxeInt <= 0)
			{
				RareIronBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIronAxe")
		{
			// The rare iron axe is tracked apart from the rare iron battle axe.
			RareIronAxeInt = RareIronAxeInt - 1;
			RareIronAxeButtonText.text = "x " + RareIronAxeInt;
			GameManager.instance.RareIronAxeInt = RareIronAxeInt;
			if (RareIronAxeInt <= 0)
			{
				RareIronAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareHammer")
		{
			// Example: RareHammerInt 2 becomes 1. No panels change.
			RareHammerInt = RareHammerInt - 1;
			RareHammerButtonText.text = "x " + RareHammerInt;
			GameManager.instance.RareHammerInt = RareHammerInt;
			if (RareHammerInt <= 0)
			{
				RareHammerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareMace")
		{
			// The rare mace uses the same sequence.
			RareMaceInt = RareMaceInt - 1;
			RareMaceButtonText.text = "x " + RareMaceInt;
			GameManager.instance.RareMaceInt = RareMaceInt;
			if (RareMaceInt <= 0)
			{
				RareMaceButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareReinforcedClub")
		{
			// Example: RareReinforcedClubInt 1 becomes 0, and the reinforced club button is hidden
			// while RareClubButton is untouched.
			RareReinforcedClubInt = RareReinforcedClubInt - 1;
			RareReinforcedClubButtonText.text = "x " + RareReinforcedClubInt;
			GameManager.instance.RareReinforcedClubInt = RareReinforcedClubInt;
			if (RareReinforcedClubInt <= 0)
			{
				RareReinforcedClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareClub")
		{
			// The rare club is a separate key from the reinforced club.
			RareClubInt = RareClubInt - 1;
			RareClubButtonText.text = "x " + RareClubInt;
			GameManager.instance.RareClubInt = RareClubInt;
			if (RareClubInt <= 0)
			{
				RareClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#region CrossBows

		else if (SelectedWeapon == "RareCrossbow")
		{
			// The rare crossbow mirrors into RareCrossbowInt, which uses the lowercase "bow"
			// spelling on both sides.
			RareCrossbowInt = RareCrossbowInt - 1;
			RareCrossbowButtonText.text = "x " + RareCrossbowInt;
			GameManager.instance.RareCrossbowInt = RareCrossbowInt;
			if (RareCrossbowInt <= 0)
			{
				RareCrossbowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Bows

		else if (SelectedWeapon == "RareElvenBow")
		{
			// The rare elven bow is followed by numbered Bow2 and Bow1, matching the exquisite
			// layout.
			RareElvenBowInt = RareElvenBowInt - 1;
			RareElvenBowButtonText.text = "x " + RareElvenBowInt;
			GameManager.instance.RareElvenBowInt = RareElvenBowInt;
			if (RareElvenBowInt <= 0)
			{
				RareElvenBowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareBow2")
		{
			// Example: RareBow2Int 3 becomes 2, shown as "x 2".
			RareBow2Int = RareBow2Int - 1;
			RareBow2ButtonText.text = "x " + RareBow2Int;
			GameManager.instance.RareBow2Int = RareBow2Int;
			if (RareBow2Int <= 0)
			{
				RareBow2Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareBow1")
		{
			// RareBow1Int is decremented only when the key is exactly "RareBow1".
			RareBow1Int = RareBow1Int - 1;
			RareBow1ButtonText.text = "x " + RareBow1Int;
			GameManager.instance.RareBow1Int = RareBow1Int;
			if (RareBow1Int <= 0)
			{
				RareBow1Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Staffs

		else if (SelectedWeapon == "RareFire2Staff")
		{
			// The rare staffs are listed as Fire, Ice, Necro and Healing, with 2 before 1 in each
			// pair.
			RareFire2StaffInt = RareFire2StaffInt - 1;
			RareFire2StaffButtonText.text = "x " + RareFire2StaffInt;
			GameManager.instance.RareFire2StaffInt = RareFire2StaffInt;
			if (RareFire2StaffInt <= 0)
			{
				RareFire2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareFire1Staff")
		{
			// Example: RareFire1StaffInt 1 becomes 0. The fire 1 staff button is hidden and the
			// view returns to InventoryMenu.
			RareFire1StaffInt = RareFire1StaffInt - 1;
			RareFire1StaffButtonText.text = "x " + RareFire1StaffInt;
			GameManager.instance.RareFire1StaffInt = RareFire1StaffInt;
			if (RareFire1StaffInt <= 0)
			{
				RareFire1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIce2Staff")
		{
			// The rare ice staff 2 uses the same sequence.
			RareIce2StaffInt = RareIce2StaffInt - 1;
			RareIce2StaffButtonText.text = "x " + RareIce2StaffInt;
			GameManager.instance.RareIce2StaffInt = RareIce2StaffInt;
			if (RareIce2StaffInt <= 0)
			{
				RareIce2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareIce1Staff")
		{
			// Example: RareIce1StaffInt 2 becomes 1.
			RareIce1StaffInt = RareIce1StaffInt - 1;
			RareIce1StaffButtonText.text = "x " + RareIce1StaffInt;
			GameManager.instance.RareIce1StaffInt = RareIce1StaffInt;
			if (RareIce1StaffInt <= 0)
			{
				RareIce1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareNecro2Staff")
		{
			// The rare necro staff 2 uses the same sequence.
			RareNecro2StaffInt = RareNecro2StaffInt - 1;
			RareNecro2StaffButtonText.text = "x " + RareNecro2StaffInt;
			GameManager.instance.RareNecro2StaffInt = RareNecro2StaffInt;
			if (RareNecro2StaffInt <= 0)
			{
				RareNecro2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareNecro1Staff")
		{
			// The rare necro staff 1 uses the same sequence with its own fields.
			RareNecro1StaffInt = RareNecro1StaffInt - 1;
			RareNecro1StaffButtonText.text = "x " + RareNecro1StaffInt;
			GameManager.instance.RareNecro1StaffInt = RareNecro1StaffInt;
			if (RareNecro1StaffInt <= 0)
			{
				RareNecro1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareHealing2Staff")
		{
			// Example: RareHealing2StaffInt 1 becomes 0, which hides its button.
			RareHealing2StaffInt = RareHealing2StaffInt - 1;
			RareHealing2StaffButtonText.text = "x " + RareHealing2StaffInt;
			GameManager.instance.RareHealing2StaffInt = RareHealing2StaffInt;
			if (RareHealing2StaffInt <= 0)
			{
				RareHealing2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareHealing1Staff")
		{
			// This is the last rare branch. An unmatched key continues to the proper tier.
			RareHealing1StaffInt = RareHealing1StaffInt - 1;
			RareHealing1StaffButtonText.text = "x " + RareHealing1StaffInt;
			GameManager.instance.RareHealing1StaffInt = RareHealing1StaffInt;
			if (RareHealing1StaffInt <= 0)
			{
				RareHealing1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#endregion

		#region ProperWeapons

		else if (SelectedWeapon == "ProperElvenSword")
		{
			// The proper tier repeats the same weapon list, with the Elf-to-Elven naming split
			// again between key and field.
			ProperElfSwordInt = ProperElfSwordInt - 1;
			ProperElfSwordButtonText.text = "x " + ProperElfSwordInt;
			// The Elf field is mirrored into ProperElvenSwordInt.
			GameManager.instance.ProperElvenSwordInt = ProperElfSwordInt;
			if (ProperElfSwordInt <= 0)
			{
				ProperElfSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperSteelOrcSword")
		{
			// Example: ProperSteelOrcSwordInt 2 becomes 1, and the label is "x 1".
			ProperSteelOrcSwordInt = ProperSteelOrcSwordInt - 1;
			ProperSteelOrcSwordButtonText.text = "x " + ProperSteelOrcSwordInt;
			GameManager.instance.ProperSteelOrcSwordInt = ProperSteelOrcSwordInt;
			if (ProperSteelOrcSwordInt <= 0)
			{
				ProperSteelOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}

		}

		else if (SelectedWeapon == "ProperSteelSword")
		{
			// The proper steel sword uses the same sequence.
			ProperSteelSwordInt = ProperSteelSwordInt - 1;
			ProperSteelSwordButtonText.text = "x " + ProperSteelSwordInt;
			GameManager.instance.ProperSteelSwordInt = ProperSteelSwordInt;
			if (ProperSteelSwordInt <= 0)
			{
				ProperSteelSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperGoblinSword")
		{
			// Example: ProperGoblinSwordInt 1 becomes 0, and ProperGoblinSwordButton is hidden.
			ProperGoblinSwordInt = ProperGoblinSwordInt - 1;
			ProperGoblinSwordButtonText.text = "x " + ProperGoblinSwordInt;
			GameManager.instance.ProperGoblinSwordInt = ProperGoblinSwordInt;
			if (ProperGoblinSwordInt <= 0)
			{
				ProperGoblinSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIronOrcSword")
		{
			// The proper iron orc sword uses the same sequence.
			ProperIronOrcSwordInt = ProperIronOrcSwordInt - 1;
			ProperIronOrcSwordButtonText.text = "x " + ProperIronOrcSwordInt;
			GameManager.instance.ProperIronOrcSwordInt = ProperIronOrcSwordInt;
			if (ProperIronOrcSwordInt <= 0)
			{
				ProperIronOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIronSword")
		{
			// The proper iron sword uses the same sequence.
			ProperIronSwordInt = ProperIronSwordInt - 1;
			ProperIronSwordButtonText.text = "x " + ProperIronSwordInt;
			GameManager.instance.ProperIronSwordInt = ProperIronSwordInt;
			if (ProperIronSwordInt <= 0)
			{
				ProperIronSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperDagger")
		{
			// Example: ProperDaggerInt 4 becomes 3.
			ProperDaggerInt = ProperDaggerInt - 1;
			ProperDaggerButtonText.text = "x " + ProperDaggerInt;
			GameManager.instance.ProperDaggerInt = ProperDaggerInt;
			if (ProperDaggerInt <= 0)
			{
				ProperDaggerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperOrcAxe")
		{
			// The proper orc axe uses the same sequence.
			ProperOrcAxeInt = ProperOrcAxeInt - 1;
			ProperOrcAxeButtonText.text = "x " + ProperOrcAxeInt;
			GameManager.instance.ProperOrcAxeInt = ProperOrcAxeInt;
			if (ProperOrcAxeInt <= 0)
			{
				ProperOrcAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperSteelBattleAxe")
		{
			// The proper steel battle axe uses the same sequence.
			ProperSteelBattleAxeInt = ProperSteelBattleAxeInt - 1;
			ProperSteelBattleAxeButtonText.text = "x " + ProperSteelBattleAxeInt;
			GameManager.instance.ProperSteelBattleAxeInt = ProperSteelBattleAxeInt;
			if (ProperSteelBattleAxeInt <= 0)
			{
				ProperSteelBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperSteelAxe")
		{
			// Example: ProperSteelAxeInt 1 becomes 0, which takes the hide path.
			ProperSteelAxeInt = ProperSteelAxeInt - 1;
			ProperSteelAxeButtonText.text = "x " + ProperSteelAxeInt;
			GameManager.instance.ProperSteelAxeInt = ProperSteelAxeInt;
			if (ProperSteelAxeInt <= 0)
			{
				ProperSteelAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIronBattleAxe")
		{
			// The proper iron battle axe uses the same sequence.
			ProperIronBattleAxeInt = ProperIronBattleAxeInt - 1;
			ProperIronBattleAxeButtonText.text = "x " + ProperIronBattleAxeInt;
			GameManager.instance.ProperIronBattleAxeInt = ProperIronBattleAxeInt;
			if (ProperIronBattleAxeInt <= 0)
			{
				ProperIronBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIronAxe")
		{
			// The proper iron axe uses the same sequence.
			ProperIronAxeInt = ProperIronAxeInt - 1;
			ProperIronAxeButtonText.text = "x " + ProperIronAxeInt;
			GameManager.instance.ProperIronAxeInt = ProperIronAxeInt;
			if (ProperIronAxeInt <= 0)
			{
				ProperIronAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperHammer")
		{
			// Example: ProperHammerInt 3 becomes 2.
			ProperHammerInt = ProperHammerInt - 1;
			ProperHammerButtonText.text = "x " + ProperHammerInt;
			GameManager.instance.ProperHammerInt = ProperHammerInt;
			if (ProperHammerInt <= 0)
			{
				ProperHammerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperMace")
		{
			// The proper mace uses the same sequence.
			ProperMaceInt = ProperMaceInt - 1;
			ProperMaceButtonText.text = "x " + ProperMaceInt;
			GameManager.instance.ProperMaceInt = ProperMaceInt;
			if (ProperMaceInt <= 0)
			{
				ProperMaceButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperReinforcedClub")
		{
			// The proper reinforced club uses the same sequence.
			ProperReinforcedClubInt = ProperReinforcedClubInt - 1;
			ProperReinforcedClubButtonText.text = "x " + ProperReinforcedClubInt;
			GameManager.instance.ProperReinforcedClubInt = ProperReinforcedClubInt;
			if (ProperReinforcedClubInt <= 0)
			{
				ProperReinforcedClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperClub")
		{
			// Example: ProperClubInt 1 becomes 0, and ProperClubButton is hidden.
			ProperClubInt = ProperClubInt - 1;
			ProperClubButtonText.text = "x " + ProperClubInt;
			GameManager.instance.ProperClubInt = ProperClubInt;
			if (ProperClubInt <= 0)
			{
				ProperClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#region CrossBows

		else if (SelectedWeapon == "ProperCrossbow")
		{
			// The proper crossbow uses the same sequence, with lowercase "Crossbow" on both sides.
			ProperCrossbowInt = ProperCrossbowInt - 1;
			ProperCrossbowButtonText.text = "x " + ProperCrossbowInt;
			GameManager.instance.ProperCrossbowInt = ProperCrossbowInt;
			if (ProperCrossbowInt <= 0)
			{
				ProperCrossbowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Bows

		else if (SelectedWeapon == "ProperElvenBow")
		{
			// The proper elven bow uses the same sequence.
			ProperElvenBowInt = ProperElvenBowInt - 1;
			ProperElvenBowButtonText.text = "x " + ProperElvenBowInt;
			GameManager.instance.ProperElvenBowInt = ProperElvenBowInt;
			if (ProperElvenBowInt <= 0)
			{
				ProperElvenBowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperBow2")
		{
			// Example: ProperBow2Int 2 becomes 1.
			ProperBow2Int = ProperBow2Int - 1;
			ProperBow2ButtonText.text = "x " + ProperBow2Int;
			GameManager.instance.ProperBow2Int = ProperBow2Int;
			if (ProperBow2Int <= 0)
			{
				ProperBow2Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperBow1")
		{
			// The proper bow 1 uses the same sequence.
			ProperBow1Int = ProperBow1Int - 1;
			ProperBow1ButtonText.text = "x " + ProperBow1Int;
			GameManager.instance.ProperBow1Int = ProperBow1Int;
			if (ProperBow1Int <= 0)
			{
				ProperBow1Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Staffs

		else if (SelectedWeapon == "ProperFire2Staff")
		{
			// The proper staffs follow the same 2-then-1 order per kind.
			ProperFire2StaffInt = ProperFire2StaffInt - 1;
			ProperFire2StaffButtonText.text = "x " + ProperFire2StaffInt;
			GameManager.instance.ProperFire2StaffInt = ProperFire2StaffInt;
			if (ProperFire2StaffInt <= 0)
			{
				ProperFire2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperFire1Staff")
		{
			// Example: ProperFire1StaffInt 1 becomes 0, which hides its button.
			ProperFire1StaffInt = ProperFire1StaffInt - 1;
			ProperFire1StaffButtonText.text = "x " + ProperFire1StaffInt;
			GameManager.instance.ProperFire1StaffInt = ProperFire1StaffInt;
			if (ProperFire1StaffInt <= 0)
			{
				ProperFire1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIce2Staff")
		{
			// The proper ice staff 2 uses the same sequence.
			ProperIce2StaffInt = ProperIce2StaffInt - 1;
			ProperIce2StaffButtonText.text = "x " + ProperIce2StaffInt;
			GameManager.instance.ProperIce2StaffInt = ProperIce2StaffInt;
			if (ProperIce2StaffInt <= 0)
			{
				ProperIce2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperIce1Staff")
		{
			// The proper ice staff 1 uses the same sequence.
			ProperIce1StaffInt = ProperIce1StaffInt - 1;
			ProperIce1StaffButtonText.text = "x " + ProperIce1StaffInt;
			GameManager.instance.ProperIce1StaffInt = ProperIce1StaffInt;
			if (ProperIce1StaffInt <= 0)
			{
				ProperIce1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperNecro2Staff")
		{
			// The proper necro staff 2 uses the same sequence.
			ProperNecro2StaffInt = ProperNecro2StaffInt - 1;
			ProperNecro2StaffButtonText.text = "x " + ProperNecro2StaffInt;
			GameManager.instance.ProperNecro2StaffInt = ProperNecro2StaffInt;
			if (ProperNecro2StaffInt <= 0)
			{
				ProperNecro2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperNecro1Staff")
		{
			// Example: ProperNecro1StaffInt 5 becomes 4.
			ProperNecro1StaffInt = ProperNecro1StaffInt - 1;
			ProperNecro1StaffButtonText.text = "x " + ProperNecro1StaffInt;
			GameManager.instance.ProperNecro1StaffInt = ProperNecro1StaffInt;
			if (ProperNecro1StaffInt <= 0)
			{
				ProperNecro1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperHealing2Staff")
		{
			// The proper healing staff 2 uses the same sequence.
			ProperHealing2StaffInt = ProperHealing2StaffInt - 1;
			ProperHealing2StaffButtonText.text = "x " + ProperHealing2StaffInt;
			GameManager.instance.ProperHealing2StaffInt = ProperHealing2StaffInt;
			if (ProperHealing2StaffInt <= 0)
			{
				ProperHealing2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperHealing1Staff")
		{
			// This is the last proper branch. The common tier follows.
			ProperHealing1StaffInt = ProperHealing1StaffInt - 1;
			ProperHealing1StaffButtonText.text = "x " + ProperHealing1StaffInt;
			GameManager.instance.ProperHealing1StaffInt = ProperHealing1StaffInt;
			if (ProperHealing1StaffInt <= 0)
			{
				ProperHealing1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#endregion

		#region CommonWeapons

		else if (SelectedWeapon == "CommonElvenSword")
		{
			// The common tier repeats the list, with key "CommonElvenSword" paired with the
			// CommonElfSword members.
			CommonElfSwordInt = CommonElfSwordInt - 1;
			CommonElfSwordButtonText.text = "x " + CommonElfSwordInt;
			// The Elf field is mirrored into CommonElvenSwordInt.
			GameManager.instance.CommonElvenSwordInt = CommonElfSwordInt;
			if (CommonElfSwordInt <= 0)
			{
				CommonElfSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonSteelOrcSword")
		{
			// Example: CommonSteelOrcSwordInt 2 becomes 1.
			CommonSteelOrcSwordInt = CommonSteelOrcSwordInt - 1;
			CommonSteelOrcSwordButtonText.text = "x " + CommonSteelOrcSwordInt;
			GameManager.instance.CommonSteelOrcSwordInt = CommonSteelOrcSwordInt;
			if (CommonSteelOrcSwordInt <= 0)
			{
				CommonSteelOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}

		}

		else if (SelectedWeapon == "CommonSteelSword")
		{
			// The common steel sword uses the same sequence.
			CommonSteelSwordInt = CommonSteelSwordInt - 1;
			CommonSteelSwordButtonText.text = "x " + CommonSteelSwordInt;
			GameManager.instance.CommonSteelSwordInt = CommonSteelSwordInt;
			if (CommonSteelSwordInt <= 0)
			{
				CommonSteelSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonGoblinSword")
		{
			// Example: CommonGoblinSwordInt 1 becomes 0, and the button is hidden.
			CommonGoblinSwordInt = CommonGoblinSwordInt - 1;
			CommonGoblinSwordButtonText.text = "x " + CommonGoblinSwordInt;
			GameManager.instance.CommonGoblinSwordInt = CommonGoblinSwordInt;
			if (CommonGoblinSwordInt <= 0)
			{
				CommonGoblinSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIronOrcSword")
		{
			// The common iron orc sword uses the same sequence.
			CommonIronOrcSwordInt = CommonIronOrcSwordInt - 1;
			CommonIronOrcSwordButtonText.text = "x " + CommonIronOrcSwordInt;
			GameManager.instance.CommonIronOrcSwordInt = CommonIronOrcSwordInt;
			if (CommonIronOrcSwordInt <= 0)
			{
				CommonIronOrcSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIronSword")
		{
			// The common iron sword uses the same sequence.
			CommonIronSwordInt = CommonIronSwordInt - 1;
			CommonIronSwordButtonText.text = "x " + CommonIronSwordInt;
			GameManager.instance.CommonIronSwordInt = CommonIronSwordInt;
			if (CommonIronSwordInt <= 0)
			{
				CommonIronSwordButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonDagger")
		{
			// Example: CommonDaggerInt 3 becomes 2.
			CommonDaggerInt = CommonDaggerInt - 1;
			CommonDaggerButtonText.text = "x " + CommonDaggerInt;
			GameManager.instance.CommonDaggerInt = CommonDaggerInt;
			if (CommonDaggerInt <= 0)
			{
				CommonDaggerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonOrcAxe")
		{
			// The common orc axe uses the same sequence.
			CommonOrcAxeInt = CommonOrcAxeInt - 1;
			CommonOrcAxeButtonText.text = "x " + CommonOrcAxeInt;
			GameManager.instance.CommonOrcAxeInt = CommonOrcAxeInt;
			if (CommonOrcAxeInt <= 0)
			{
				CommonOrcAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonSteelBattleAxe")
		{
			// The common steel battle axe uses the same sequence.
			CommonSteelBattleAxeInt = CommonSteelBattleAxeInt - 1;
			CommonSteelBattleAxeButtonText.text = "x " + CommonSteelBattleAxeInt;
			GameManager.instance.CommonSteelBattleAxeInt = CommonSteelBattleAxeInt;
			if (CommonSteelBattleAxeInt <= 0)
			{
				CommonSteelBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonSteelAxe")
		{
			// Example: CommonSteelAxeInt 1 becomes 0, which takes the hide path.
			CommonSteelAxeInt = CommonSteelAxeInt - 1;
			CommonSteelAxeButtonText.text = "x " + CommonSteelAxeInt;
			GameManager.instance.CommonSteelAxeInt = CommonSteelAxeInt;
			if (CommonSteelAxeInt <= 0)
			{
				CommonSteelAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIronBattleAxe")
		{
			// The common iron battle axe uses the same sequence.
			CommonIronBattleAxeInt = CommonIronBattleAxeInt - 1;
			CommonIronBattleAxeButtonText.text = "x " + CommonIronBattleAxeInt;
			GameManager.instance.CommonIronBattleAxeInt = CommonIronBattleAxeInt;
			if (CommonIronBattleAxeInt <= 0)
			{
				CommonIronBattleAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIronAxe")
		{
			// The common iron axe uses the same sequence.
			CommonIronAxeInt = CommonIronAxeInt - 1;
			CommonIronAxeButtonText.text = "x " + CommonIronAxeInt;
			GameManager.instance.CommonIronAxeInt = CommonIronAxeInt;
			if (CommonIronAxeInt <= 0)
			{
				CommonIronAxeButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonHammer")
		{
			// Example: CommonHammerInt 2 becomes 1.
			CommonHammerInt = CommonHammerInt - 1;
			CommonHammerButtonText.text = "x " + CommonHammerInt;
			GameManager.instance.CommonHammerInt = CommonHammerInt;
			if (CommonHammerInt <= 0)
			{
				CommonHammerButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonMace")
		{
			// The common mace uses the same sequence.
			CommonMaceInt = CommonMaceInt - 1;
			CommonMaceButtonText.text = "x " + CommonMaceInt;
			GameManager.instance.CommonMaceInt = CommonMaceInt;
			if (CommonMaceInt <= 0)
			{
				CommonMaceButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonReinforcedClub")
		{
			// The common reinforced club uses the same sequence.
			CommonReinforcedClubInt = CommonReinforcedClubInt - 1;
			CommonReinforcedClubButtonText.text = "x " + CommonReinforcedClubInt;
			GameManager.instance.CommonReinforcedClubInt = CommonReinforcedClubInt;
			if (CommonReinforcedClubInt <= 0)
			{
				CommonReinforcedClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonClub")
		{
			// Example: CommonClubInt 1 becomes 0, and CommonClubButton is hidden.
			CommonClubInt = CommonClubInt - 1;
			CommonClubButtonText.text = "x " + CommonClubInt;
			GameManager.instance.CommonClubInt = CommonClubInt;
			if (CommonClubInt <= 0)
			{
				CommonClubButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#region CrossBows

		else if (SelectedWeapon == "CommonCrossbow")
		{
			// The common crossbow uses the same sequence.
			CommonCrossbowInt = CommonCrossbowInt - 1;
			CommonCrossbowButtonText.text = "x " + CommonCrossbowInt;
			GameManager.instance.CommonCrossbowInt = CommonCrossbowInt;
			if (CommonCrossbowInt <= 0)
			{
				CommonCrossbowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Bows

		else if (SelectedWeapon == "CommonElvenBow")
		{
			// The common elven bow uses the same sequence.
			CommonElvenBowInt = CommonElvenBowInt - 1;
			CommonElvenBowButtonText.text = "x " + CommonElvenBowInt;
			GameManager.instance.CommonElvenBowInt = CommonElvenBowInt;
			if (CommonElvenBowInt <= 0)
			{
				CommonElvenBowButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonBow2")
		{
			// Example: CommonBow2Int 4 becomes 3.
			CommonBow2Int = CommonBow2Int - 1;
			CommonBow2ButtonText.text = "x " + CommonBow2Int;
			GameManager.instance.CommonBow2Int = CommonBow2Int;
			if (CommonBow2Int <= 0)
			{
				CommonBow2Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonBow1")
		{
			// The common bow 1 uses the same sequence.
			CommonBow1Int = CommonBow1Int - 1;
			CommonBow1ButtonText.text = "x " + CommonBow1Int;
			GameManager.instance.CommonBow1Int = CommonBow1Int;
			if (CommonBow1Int <= 0)
			{
				CommonBow1Button.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#region Staffs

		else if (SelectedWeapon == "CommonFire2Staff")
		{
			// The common staffs follow the same 2-then-1 order per kind.
			CommonFire2StaffInt = CommonFire2StaffInt - 1;
			CommonFire2StaffButtonText.text = "x " + CommonFire2StaffInt;
			GameManager.instance.CommonFire2StaffInt = CommonFire2StaffInt;
			if (CommonFire2StaffInt <= 0)
			{
				CommonFire2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonFire1Staff")
		{
			// Example: CommonFire1StaffInt 1 becomes 0, which hides its button.
			CommonFire1StaffInt = CommonFire1StaffInt - 1;
			CommonFire1StaffButtonText.text = "x " + CommonFire1StaffInt;
			GameManager.instance.CommonFire1StaffInt = CommonFire1StaffInt;
			if (CommonFire1StaffInt <= 0)
			{
				CommonFire1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIce2Staff")
		{
			// The common ice staff 2 uses the same sequence.
			CommonIce2StaffInt = CommonIce2StaffInt - 1;
			CommonIce2StaffButtonText.text = "x " + CommonIce2StaffInt;
			GameManager.instance.CommonIce2StaffInt = CommonIce2StaffInt;
			if (CommonIce2StaffInt <= 0)
			{
				CommonIce2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonIce1Staff")
		{
			// The common ice staff 1 uses the same sequence.
			CommonIce1StaffInt = CommonIce1StaffInt - 1;
			CommonIce1StaffButtonText.text = "x " + CommonIce1StaffInt;
			GameManager.instance.CommonIce1StaffInt = CommonIce1StaffInt;
			if (CommonIce1StaffInt <= 0)
			{
				CommonIce1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonNecro2Staff")
		{
			// The common necro staff 2 uses the same sequence.
			CommonNecro2StaffInt = CommonNecro2StaffInt - 1;
			CommonNecro2StaffButtonText.text = "x " + CommonNecro2StaffInt;
			GameManager.instance.CommonNecro2StaffInt = CommonNecro2StaffInt;
			if (CommonNecro2StaffInt <= 0)
			{
				CommonNecro2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonNecro1Staff")
		{
			// Example: CommonNecro1StaffInt 2 becomes 1.
			CommonNecro1StaffInt = CommonNecro1StaffInt - 1;
			CommonNecro1StaffButtonText.text = "x " + CommonNecro1StaffInt;
			GameManager.instance.CommonNecro1StaffInt = CommonNecro1StaffInt;
			if (CommonNecro1StaffInt <= 0)
			{
				CommonNecro1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonHealing2Staff")
		{
			// The common healing staff 2 uses the same sequence.
			CommonHealing2StaffInt = CommonHealing2StaffInt - 1;
			CommonHealing2StaffButtonText.text = "x " + CommonHealing2StaffInt;
			GameManager.instance.CommonHealing2StaffInt = CommonHealing2StaffInt;
			if (CommonHealing2StaffInt <= 0)
			{
				CommonHealing2StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonHealing1Staff")
		{
			// The common healing staff 1 uses the same sequence.
			CommonHealing1StaffInt = CommonHealing1StaffInt - 1;
			CommonHealing1StaffButtonText.text = "x " + CommonHealing1StaffInt;
			GameManager.instance.CommonHealing1StaffInt = CommonHealing1StaffInt;
			if (CommonHealing1StaffInt <= 0)
			{
				CommonHealing1StaffButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion

		#endregion

		#region Knives

		else if (SelectedWeapon == "ExquisiteCleaver")
		{
			// The cleavers are grouped by kind rather than by tier, and are checked only after
			// every other key has failed to match. The keys are listed as exquisite, rare, proper,
			// then common.
			ExquisiteCleaverInt = ExquisiteCleaverInt - 1;
			ExquisiteCleaverButtonText.text = "x " + ExquisiteCleaverInt;
			GameManager.instance.ExquisiteCleaverInt = ExquisiteCleaverInt;
			if (ExquisiteCleaverInt <= 0)
			{
				ExquisiteCleaverButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "RareCleaver")
		{
			// Example: RareCleaverInt 1 becomes 0, RareCleaverButton is hidden, and the view
			// returns to InventoryMenu.
			RareCleaverInt = RareCleaverInt - 1;
			RareCleaverButtonText.text = "x " + RareCleaverInt;
			GameManager.instance.RareCleaverInt = RareCleaverInt;
			if (RareCleaverInt <= 0)
			{
				RareCleaverButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "ProperCleaver")
		{
			// The proper cleaver uses the same sequence.
			ProperCleaverInt = ProperCleaverInt - 1;
			ProperCleaverButtonText.text = "x " + ProperCleaverInt;
			GameManager.instance.ProperCleaverInt = ProperCleaverInt;
			if (ProperCleaverInt <= 0)
			{
				ProperCleaverButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		else if (SelectedWeapon == "CommonCleaver")
		{
			// This is the final branch of the chain. If the key is not "CommonCleaver", no count
			// changes in this call.
			CommonCleaverInt = CommonCleaverInt - 1;
			CommonCleaverButtonText.text = "x " + CommonCleaverInt;
			GameManager.instance.CommonCleaverInt = CommonCleaverInt;
			if (CommonCleaverInt <= 0)
			{
				CommonCleaverButton.SetActive(false);
				WeaponPanel.SetActive(false);
				InventoryMenu.SetActive(true);
				WeaponScroll.SetActive(false);
			}
		}

		#endregion


		// This runs after the chain whether or not any branch matched, so every call pays
		// WeaponValue. The message uses WeaponValue alone, for example "You've gained 35 gold!",
		// and does not depend on the running total.
		GainedGoldText.text = "You've gained " + WeaponValue + " gold!";
		// Worked numbers: playerGold 120 with WeaponValue 35 gives 155. This uses plain int
		// addition with no cap.
		playerGold = playerGold + WeaponValue;
		// Mirrors the new gold total into GameManager.instance, the same way each branch mirrors
		// its weapon count.
		GameManager.instance.playerGold = playerGold;
		// Closing the confirmation and opening GainedGoldPanel happen last, so they apply both
		// when a branch closed WeaponPanel and when it left the weapon view open.
		ScrapWeaponPanel.SetActive(false);
		GainedGoldPanel.SetActive(true);
	}

	#endregion
}
