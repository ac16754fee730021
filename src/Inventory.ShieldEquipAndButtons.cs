/*
 * Manages the shield part of the inventory screen: picking a shield from the list, equipping it on
 * one of four party slots, and scrapping it for gold. Each shield button handler stores the picked
 * shield's key string, resistance power and gold value in SelectedShield, ShieldPower and
 * ShieldValue, and shows them in the detail texts. EquipShield and the scrap confirmation then act
 * on those three fields, so a button handler has to run before either of them. Each shield type
 * has an int stock count, copied into the GameManager.instance field of the same name and shown as
 * "x N" on that shield's button, which is hidden when the count runs out. Equipping swaps stock,
 * raising the old shield's count and lowering the new one's, and scrapping takes one from stock
 * and adds its value to playerGold.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Swaps the selected party member's shield for SelectedShield, puts the old shield back into
    /// stock, takes the new one out, and then closes the shield panel. It depends on SelectedShield
    /// and ShieldPower having been set together by one of the shield button handlers below. A slot
    /// holding a bow or crossbow never gets a new shield through this method; see the second
    /// branch.
    /// </summary>
    public void EquipShield()
    {

                    // Copies the whole loadout of slot 1, 2, 3 or 4 from GameManager into this
                    // class's player fields; the weapon type and shield decide what happens next.
                    // For any other value of playerInventorySelected none of these branches runs,
                    // so the fields keep whatever an earlier call left in them, and the write-back
                    // further down is skipped too.
                    if (playerInventorySelected == 1)
                	{
		            	playerWeapon = GameManager.instance.playerOneWeapon;
		            	playerWeaponType = GameManager.instance.playerOneWeaponType;
                        playerWeaponPower = GameManager.instance.playerOneWeaponPower;     
		            	playerArmor = GameManager.instance.playerOneArmor;
                        playerArmorPower = GameManager.instance.playerOneArmorPower;
		            	playerShield = GameManager.instance.playerOneShield;	   
		            	playerShieldPower = GameManager.instance.playerOneShieldPower;		            
		    	    } else if (playerInventorySelected == 2)
		    	    {
		            	playerWeapon = GameManager.instance.playerTwoWeapon;
		            	playerWeaponType = GameManager.instance.playerTwoWeaponType;
                        playerWeaponPower = GameManager.instance.playerTwoWeaponPower;    
		            	playerArmor = GameManager.instance.playerTwoArmor;     
                        playerArmorPower = GameManager.instance.playerTwoArmorPower;
		            	playerShield = GameManager.instance.playerTwoShield;	
		            	playerShieldPower = GameManager.instance.playerTwoShieldPower;		            			            
		    	    } else if (playerInventorySelected == 3)
		    	    {
		            	playerWeapon = GameManager.instance.playerThreeWeapon;
		            	playerWeaponType = GameManager.instance.playerThreeWeaponType;
                        playerWeaponPower = GameManager.instance.playerThreeWeaponPower;     
		            	playerArmor = GameManager.instance.playerThreeArmor;
                        playerArmorPower = GameManager.instance.playerThreeArmorPower;
		            	playerShield = GameManager.instance.playerThreeShield;
		            	playerShieldPower = GameManager.instance.playerThreeShieldPower;	   		            	
		    	    } else if (playerInventorySelected == 4)
		    	    {
		            	playerWeapon = GameManager.instance.playerFourWeapon;
		            	playerWeaponType = GameManager.instance.playerFourWeaponType;
                        playerWeaponPower = GameManager.instance.playerFourWeaponPower;     
		            	playerArmor = GameManager.instance.playerFourArmor;
                        playerArmorPower = GameManager.instance.playerFourArmorPower;
		            	playerShield = GameManager.instance.playerFourShield;	
		            	playerShieldPower = GameManager.instance.playerFourShieldPower;		            		            
		    	    }


        // The two conditions are exact complements, so every weapon type lands in one branch, null
        // and "None" included. Only the exact, case-sensitive strings "Bow" and "Crossbow" reach
        // the second branch; "bow" is handled here like any other weapon.
        if (playerWeaponType != "Bow" && playerWeaponType != "Crossbow")
        {

        // Puts the shield that is worn now back into stock before playerShield is overwritten
        // below; after that assignment the old name is gone, so this chain must come first. If the
        // slot wears "None" or a name not listed here, no branch matches and no stock changes.
        // Example: a worn RareIronShield with 0 in stock goes to 1 and its label reads "x 1".
        if (playerShield == "LegendaryShield")
        {
            LegendaryShieldInt = LegendaryShieldInt + 1;
            LegendaryShieldButtonText.text = "x " + LegendaryShieldInt;
            // Every count change in this file writes both the local field and the GameManager
            // copy, so the two stay equal.
            GameManager.instance.LegendaryShieldInt = LegendaryShieldInt;
            // Turns the button back on, because the equip and scrap paths hide it when its count
            // reaches zero.
            LegendaryShieldButton.SetActive(true);
        }
        else if (playerShield == "ExquisiteSteelShield")
        {
            ExquisiteSteelShieldInt = ExquisiteSteelShieldInt + 1;
            ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
            GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;
            ExquisiteSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "ExquisiteIronShield")
        {
            ExquisiteIronShieldInt = ExquisiteIronShieldInt + 1;
            ExquisiteIronShieldButtonText.text = "x " + ExquisiteIronShieldInt;
            GameManager.instance.ExquisiteIronShieldInt = ExquisiteIronShieldInt;
            ExquisiteIronShieldButton.SetActive(true);
        }
        else if (playerShield == "ExquisiteReinforcedShield")
        {
            ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt + 1;
            ExquisiteReinforcedShieldButtonText.text = "x " + ExquisiteReinforcedShieldInt;
            GameManager.instance.ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt;
            ExquisiteReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "ExquisiteWoodenShield")
        {
            ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt + 1;
            ExquisiteWoodenShieldButtonText.text = "x " + ExquisiteWoodenShieldInt;
            GameManager.instance.ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt;
            ExquisiteWoodenShieldButton.SetActive(true);
        }
        else if (playerShield == "RareSteelShield")
        {
            RareSteelShieldInt = RareSteelShieldInt + 1;
            RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
            GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;
            RareSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "RareIronShield")
        {
            RareIronShieldInt = RareIronShieldInt + 1;
            RareIronShieldButtonText.text = "x " + RareIronShieldInt;
            GameManager.instance.RareIronShieldInt = RareIronShieldInt;
            RareIronShieldButton.SetActive(true);
        }
        else if (playerShield == "RareReinforcedShield")
        {
            RareReinforcedShieldInt = RareReinforcedShieldInt + 1;
            RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
            GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt;
            RareReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "RareWoodenShield")
        {
            RareWoodenShieldInt = RareWoodenShieldInt + 1;
            RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
            GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;
            RareWoodenShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperSteelShield")
        {
            ProperSteelShieldInt = ProperSteelShieldInt + 1;
            ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
            GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;
            ProperSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperIronShield")
        {
            ProperIronShieldInt = ProperIronShieldInt + 1;
            ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
            GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;
            ProperIronShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperReinforcedShield")
        {
            ProperReinforcedShieldInt = ProperReinforcedShieldInt + 1;
            ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
            GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;
            ProperReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "ProperWoodenShield")
        {
            ProperWoodenShieldInt = ProperWoodenShieldInt + 1;
            ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
            GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;
            ProperWoodenShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonSteelShield")
        {
            CommonSteelShieldInt = CommonSteelShieldInt + 1;
            CommonSteelShieldButtonText.text = "x " + CommonSteelShieldInt;
            GameManager.instance.CommonSteelShieldInt = CommonSteelShieldInt;
            CommonSteelShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonIronShield")
        {
            CommonIronShieldInt = CommonIronShieldInt + 1;
            CommonIronShieldButtonText.text = "x " + CommonIronShieldInt;
            GameManager.instance.CommonIronShieldInt = CommonIronShieldInt;
            CommonIronShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonReinforcedShield")
        {
            CommonReinforcedShieldInt = CommonReinforcedShieldInt + 1;
            CommonReinforcedShieldButtonText.text = "x " + CommonReinforcedShieldInt;
            GameManager.instance.CommonReinforcedShieldInt = CommonReinforcedShieldInt;
            CommonReinforcedShieldButton.SetActive(true);
        }
        else if (playerShield == "CommonWoodenShield")
        {
            CommonWoodenShieldInt = CommonWoodenShieldInt + 1;
            CommonWoodenShieldButtonText.text = "x " + CommonWoodenShieldInt;
            GameManager.instance.CommonWoodenShieldInt = CommonWoodenShieldInt;
            CommonWoodenShieldButton.SetActive(true);
        }

        // From here on playerShield holds the new shield, which is the key stored by the last
        // shield button click.
        playerShield = SelectedShield;

        // Writes the new shield and its power into the chosen slot's GameManager fields, so any
        // code that reads GameManager sees the change. ShieldPower and SelectedShield come from
        // the same click, so the name and power written here match.
        if (playerInventorySelected == 1)
        {
            GameManager.instance.playerOneShield = playerShield;
            // Example: after a RareIronShield click, slot 1 ends with playerOneShield set to
            // "RareIronShield" and playerOneShieldPower set to 15.
            GameManager.instance.playerOneShieldPower = ShieldPower;
        } else if (playerInventorySelected == 2)
        {
            GameManager.instance.playerTwoShield = playerShield;
            GameManager.instance.playerTwoShieldPower = ShieldPower;      
        } else if (playerInventorySelected == 3)
        {
            GameManager.instance.playerThreeShield = playerShield;
            GameManager.instance.playerThreeShieldPower = ShieldPower;      
        } else if (playerInventorySelected == 4)
        {
            GameManager.instance.playerFourShield = playerShield;
            GameManager.instance.playerFourShieldPower = ShieldPower;      
        }

        // Only slot 1 triggers ShieldScript.UpdateEquipment(); slots 2 to 4 get their stored data
        // changed, but this call is not made for them.
        if (playerInventorySelected == 1)
        {
        ShieldScript.UpdateEquipment();
        }
        // Runs for every slot, after the GameManager write-back and before the new shield's stock
        // is reduced below.
        UpdateShieldButtonScript.UpdateShieldButtonImage();

        // Takes the newly equipped shield out of stock, the reverse of the earlier increment. Its
        // button is hidden once the count is zero or lower. Re-equipping the shield already worn
        // cancels out: a CommonSteelShield with 0 in stock goes to 1 and then back to 0, and its
        // button ends up hidden. Picking "None" matches no branch, so nothing leaves stock.
        if (playerShield == "LegendaryShield")
        {
            LegendaryShieldInt = LegendaryShieldInt - 1;
            LegendaryShieldButtonText.text = "x " + LegendaryShieldInt;
            GameManager.instance.LegendaryShieldInt = LegendaryShieldInt;

            if (LegendaryShieldInt <= 0)
            {
                LegendaryShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ExquisiteSteelShield")
        {
            ExquisiteSteelShieldInt = ExquisiteSteelShieldInt - 1;
            ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
            GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;

            if (ExquisiteSteelShieldInt <= 0)
            {
                ExquisiteSteelShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ExquisiteIronShield")
        {
            ExquisiteIronShieldInt = ExquisiteIronShieldInt - 1;
            ExquisiteIronShieldButtonText.text = "x " + ExquisiteIronShieldInt;
            GameManager.instance.ExquisiteIronShieldInt = ExquisiteIronShieldInt;

            if (ExquisiteIronShieldInt <= 0)
            {
                ExquisiteIronShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ExquisiteReinforcedShield")
        {
            ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt - 1;
            ExquisiteReinforcedShieldButtonText.text = "x " + ExquisiteReinforcedShieldInt;
            GameManager.instance.ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt;

            if (ExquisiteReinforcedShieldInt <= 0)
            {
                ExquisiteReinforcedShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ExquisiteWoodenShield")
        {
            ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt - 1;
            ExquisiteWoodenShieldButtonText.text = "x " + ExquisiteWoodenShieldInt;
            GameManager.instance.ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt;

            if (ExquisiteWoodenShieldInt <= 0)
            {
                ExquisiteWoodenShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "RareSteelShield")
        {
            RareSteelShieldInt = RareSteelShieldInt - 1;
            RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
            GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;

            if (RareSteelShieldInt <= 0)
            {
                RareSteelShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "RareIronShield")
        {
            RareIronShieldInt = RareIronShieldInt - 1;
            RareIronShieldButtonText.text = "x " + RareIronShieldInt;
            GameManager.instance.RareIronShieldInt = RareIronShieldInt;

            if (RareIronShieldInt <= 0)
            {
                RareIronShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "RareReinforcedShield")
        {
            RareReinforcedShieldInt = RareReinforcedShieldInt - 1;
            RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
            GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt ;

            if (RareReinforcedShieldInt <= 0)
            {
                RareReinforcedShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "RareWoodenShield")
        {
            RareWoodenShieldInt = RareWoodenShieldInt - 1;
            RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
            GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;

            if (RareWoodenShieldInt <= 0)
            {
                RareWoodenShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ProperSteelShield")
        {
            ProperSteelShieldInt = ProperSteelShieldInt - 1;
            ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
            GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;

            if (ProperSteelShieldInt <= 0)
            {
                ProperSteelShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ProperIronShield")
        {
            ProperIronShieldInt = ProperIronShieldInt - 1;
            ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
            GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;

            if (ProperIronShieldInt <= 0)
            {
                ProperIronShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ProperReinforcedShield")
        {
            ProperReinforcedShieldInt = ProperReinforcedShieldInt - 1;
            ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
            GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;

            if (ProperReinforcedShieldInt <= 0)
            {
                ProperReinforcedShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "ProperWoodenShield")
        {
            ProperWoodenShieldInt = ProperWoodenShieldInt - 1;
            ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
            GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;

            if (ProperWoodenShieldInt <= 0)
            {
                ProperWoodenShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "CommonSteelShield")
        {
            CommonSteelShieldInt = CommonSteelShieldInt - 1;
            CommonSteelShieldButtonText.text = "x " + CommonSteelShieldInt;
            GameManager.instance.CommonSteelShieldInt = CommonSteelShieldInt;

            if (CommonSteelShieldInt <= 0)
            {
                CommonSteelShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "CommonIronShield")
        {
            CommonIronShieldInt = CommonIronShieldInt - 1;
            CommonIronShieldButtonText.text = "x " + CommonIronShieldInt;
            GameManager.instance.CommonIronShieldInt = CommonIronShieldInt;

            if (CommonIronShieldInt <= 0)
            {
                CommonIronShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "CommonReinforcedShield")
        {
            CommonReinforcedShieldInt = CommonReinforcedShieldInt - 1;
            CommonReinforcedShieldButtonText.text = "x " + CommonReinforcedShieldInt;
            GameManager.instance.CommonReinforcedShieldInt = CommonReinforcedShieldInt;

            if (CommonReinforcedShieldInt <= 0)
            {
                CommonReinforcedShieldButton.SetActive(false);
            }
        }
        else if (playerShield == "CommonWoodenShield")
        {
            CommonWoodenShieldInt = CommonWoodenShieldInt - 1;
            CommonWoodenShieldButtonText.text = "x " + CommonWoodenShieldInt;
            GameManager.instance.CommonWoodenShieldInt = CommonWoodenShieldInt;

            if (CommonWoodenShieldInt <= 0)
            {
                CommonWoodenShieldButton.SetActive(false);
            }
        }


	// The menu switch happens only after a completed swap; the bow branch below leaves the shield
	// panel open.
	ShieldScroll.SetActive(false);
        ShieldPanel.SetActive(false);
	InventoryMenu.SetActive(true);


        } else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
        {

            // With a bow or crossbow, no stock and no slot data change. The warning panel opens
            // only when the slot wears no shield ("None") and a real shield was picked. If the
            // slot already wears a shield, or "None" is picked, the call changes nothing visible.
            if (playerShield == "None" && SelectedShield != "None")
        {
	        NoShieldIfBowPanel.SetActive(true);    
        }

        }


    }


    /// <summary>
    /// Closes the shield list and returns to the inventory menu without touching any stock.
    /// SelectedShield, ShieldPower, ShieldValue and the detail texts keep the values of the last
    /// pick.
    /// </summary>
    public void CancelShieldPanel()
    {
        ShieldPanel.SetActive(false);
        InventoryMenu.SetActive(true);
        ShieldScroll.SetActive(false);
    }

    /// <summary>
    /// Opens the scrap confirmation, which ScapShieldYes and ScrapShieldNo answer. With "None"
    /// selected nothing opens, so the confirmation is never offered for an empty pick.
    /// </summary>
    public void ScrapShield()
    {
        if (SelectedShield != "None")
        {
            ScrapShieldPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Confirms the scrap: removes one SelectedShield from stock, then pays out ShieldValue gold,
    /// both taken from the last shield button click. The gold is added after the stock chain
    /// whether or not a branch matched.
    /// </summary>
    public void ScapShieldYes()
    {

        // Each branch decrements the count, refreshes the label and copies the count into
        // GameManager. Only when the count lands exactly on zero does it hide the shield's button
        // and leave the shield panel for the inventory menu. With 2 in stock, the first scrap
        // leaves 1 and the panel stays open; the second reaches 0 and closes it.
        if (SelectedShield == "LegendaryShield")
        {
            LegendaryShieldInt = LegendaryShieldInt - 1;
            LegendaryShieldButtonText.text = "x " + LegendaryShieldInt;
            GameManager.instance.LegendaryShieldInt = LegendaryShieldInt;

            if (LegendaryShieldInt == 0)
            {
                // The button stays hidden until EquipShield returns one of this shield to stock
                // and turns it back on.
                LegendaryShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ExquisiteSteelShield")
        {
            ExquisiteSteelShieldInt = ExquisiteSteelShieldInt - 1;
            ExquisiteSteelShieldButtonText.text = "x " + ExquisiteSteelShieldInt;
            GameManager.instance.ExquisiteSteelShieldInt = ExquisiteSteelShieldInt;

            if (ExquisiteSteelShieldInt == 0)
            {
                ExquisiteSteelShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ExquisiteIronShield")
        {
            ExquisiteIronShieldInt = ExquisiteIronShieldInt - 1;
            ExquisiteIronShieldButtonText.text = "x " + ExquisiteIronShieldInt;
            GameManager.instance.ExquisiteIronShieldInt = ExquisiteIronShieldInt;

            if (ExquisiteIronShieldInt == 0)
            {
                ExquisiteIronShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ExquisiteReinforcedShield")
        {
            ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt - 1;
            ExquisiteReinforcedShieldButtonText.text = "x " + ExquisiteReinforcedShieldInt;
            GameManager.instance.ExquisiteReinforcedShieldInt = ExquisiteReinforcedShieldInt;

            if (ExquisiteReinforcedShieldInt == 0)
            {
                ExquisiteReinforcedShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ExquisiteWoodenShield")
        {
            ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt - 1;
            ExquisiteWoodenShieldButtonText.text = "x " + ExquisiteWoodenShieldInt;
            GameManager.instance.ExquisiteWoodenShieldInt = ExquisiteWoodenShieldInt;

            if (ExquisiteWoodenShieldInt == 0)
            {
                ExquisiteWoodenShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "RareSteelShield")
        {
            RareSteelShieldInt = RareSteelShieldInt - 1;
            RareSteelShieldButtonText.text = "x " + RareSteelShieldInt;
            GameManager.instance.RareSteelShieldInt = RareSteelShieldInt;

            if (RareSteelShieldInt == 0)
            {
                RareSteelShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "RareIronShield")
        {
            RareIronShieldInt = RareIronShieldInt - 1;
            RareIronShieldButtonText.text = "x " + RareIronShieldInt;
            GameManager.instance.RareIronShieldInt = RareIronShieldInt;

            if (RareIronShieldInt == 0)
            {
                RareIronShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "RareReinforcedShield")
        {
            RareReinforcedShieldInt = RareReinforcedShieldInt - 1;
            RareReinforcedShieldButtonText.text = "x " + RareReinforcedShieldInt;
            GameManager.instance.RareReinforcedShieldInt = RareReinforcedShieldInt;

            if (RareReinforcedShieldInt == 0)
            {
                RareReinforcedShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "RareWoodenShield")
        {
            RareWoodenShieldInt = RareWoodenShieldInt - 1;
            RareWoodenShieldButtonText.text = "x " + RareWoodenShieldInt;
            GameManager.instance.RareWoodenShieldInt = RareWoodenShieldInt;

            if (RareWoodenShieldInt == 0)
            {
                RareWoodenShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ProperSteelShield")
        {
            ProperSteelShieldInt = ProperSteelShieldInt - 1;
            ProperSteelShieldButtonText.text = "x " + ProperSteelShieldInt;
            GameManager.instance.ProperSteelShieldInt = ProperSteelShieldInt;

            if (ProperSteelShieldInt == 0)
            {
                ProperSteelShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ProperIronShield")
        {
            ProperIronShieldInt = ProperIronShieldInt - 1;
            ProperIronShieldButtonText.text = "x " + ProperIronShieldInt;
            GameManager.instance.ProperIronShieldInt = ProperIronShieldInt;

            if (ProperIronShieldInt == 0)
            {
                ProperIronShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ProperReinforcedShield")
        {
            ProperReinforcedShieldInt = ProperReinforcedShieldInt - 1;
            ProperReinforcedShieldButtonText.text = "x " + ProperReinforcedShieldInt;
            GameManager.instance.ProperReinforcedShieldInt = ProperReinforcedShieldInt;

            if (ProperReinforcedShieldInt == 0)
            {
                ProperReinforcedShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "ProperWoodenShield")
        {
            ProperWoodenShieldInt = ProperWoodenShieldInt - 1;
            ProperWoodenShieldButtonText.text = "x " + ProperWoodenShieldInt;
            GameManager.instance.ProperWoodenShieldInt = ProperWoodenShieldInt;

            if (ProperWoodenShieldInt == 0)
            {
                ProperWoodenShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "CommonSteelShield")
        {
            CommonSteelShieldInt = CommonSteelShieldInt - 1;
            CommonSteelShieldButtonText.text = "x " + CommonSteelShieldInt;
            GameManager.instance.CommonSteelShieldInt = CommonSteelShieldInt;

            if (CommonSteelShieldInt == 0)
            {
                CommonSteelShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "CommonIronShield")
        {
            CommonIronShieldInt = CommonIronShieldInt - 1;
            CommonIronShieldButtonText.text = "x " + CommonIronShieldInt;
            GameManager.instance.CommonIronShieldInt = CommonIronShieldInt;

            if (CommonIronShieldInt == 0)
            {
                CommonIronShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "CommonReinforcedShield")
        {
            CommonReinforcedShieldInt = CommonReinforcedShieldInt - 1;
            CommonReinforcedShieldButtonText.text = "x " + CommonReinforcedShieldInt;
            GameManager.instance.CommonReinforcedShieldInt = CommonReinforcedShieldInt;

            if (CommonReinforcedShieldInt == 0)
            {
                CommonReinforcedShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }
        else if (SelectedShield == "CommonWoodenShield")
        {
            CommonWoodenShieldInt = CommonWoodenShieldInt - 1;
            CommonWoodenShieldButtonText.text = "x " + CommonWoodenShieldInt;
            GameManager.instance.CommonWoodenShieldInt = CommonWoodenShieldInt;

            if (CommonWoodenShieldInt == 0)
            {
                CommonWoodenShieldButton.SetActive(false);

                ShieldPanel.SetActive(false);
                InventoryMenu.SetActive(true);
                ShieldScroll.SetActive(false);
            }
        }


        // Example: scrapping a RareIronShield (ShieldValue 5) with playerGold at 40 shows "You've
        // gained 5 gold!" and leaves 45 in both playerGold and GameManager.instance.playerGold.
        // The sum starts from the local playerGold and overwrites GameManager's value, so the two
        // need to be equal before this runs.
        GainedGoldText.text = "You've gained " + ShieldValue + " gold!";
            playerGold = playerGold + ShieldValue;
            GameManager.instance.playerGold = playerGold;
        // The confirmation closes and the gold notice opens in its place whether or not the count
        // reached zero.
        ScrapShieldPanel.SetActive(false);

        GainedGoldPanel.SetActive(true);
    }


    /// <summary>
    /// Declines the scrap: closes only the confirmation, leaving stock, gold and the selection as
    /// they were.
    /// </summary>
    public void ScrapShieldNo()
    {
        ScrapShieldPanel.SetActive(false);
    }

    /// <summary>
    /// Each click handler below loads one shield into the shared selection. It stores the key
    /// string that EquipShield and ScapShieldYes compare against, the resistance percentage written
    /// into the slot on equip, and the gold paid on scrap. The key must match those comparisons
    /// exactly, or equipping and scrapping won't move any stock. The Legendary shield tops the list
    /// at 30 power and 200 gold, and its handler disables the upgrade button.
    /// </summary>
    public void LegendaryShieldButtonClick()
    {
        UpgradeShieldButton.interactable = false;
        SelectedShield = "LegendaryShield";
        ShieldPower = 30;
        ShieldValue = 200;
        // The display name is set apart from the key, so it can differ in spacing from
        // SelectedShield without affecting the stock lookups.
        ShieldNameText.text = "Legendary Shield";
        // ShieldPower is a float, but whole values print without decimals, so 30 shows as "DMG
        // resistance: +30%".
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Exquisite tier: power runs 20, 19, 18 and 17 from steel down to wooden, each worth 10 gold.
    /// Of the four, only steel leaves the upgrade button enabled; the iron, reinforced and wooden
    /// handlers disable it.
    /// </summary>
    public void ExquisiteSteelShieldButtonClick()
    {
        // Every handler sets interactable explicitly, so the upgrade button's state always matches
        // the last shield clicked, whichever one it was.
        UpgradeShieldButton.interactable = true;
        SelectedShield = "ExquisiteSteelShield";
        ShieldPower = 20;
        ShieldValue = 10;
        ShieldNameText.text = "Exquisite Steel Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Disables upgrading, the same as the Legendary handler.
    /// </summary>
    public void ExquisiteIronShieldButtonClick()
    {
        UpgradeShieldButton.interactable = false;
        SelectedShield = "ExquisiteIronShield";
        ShieldPower = 19;
        ShieldValue = 10;
        ShieldNameText.text = "Exquisite Iron Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void ExquisiteReinforcedShieldButtonClick()
    {
        UpgradeShieldButton.interactable = false;
        SelectedShield = "ExquisiteReinforcedShield";
        ShieldPower = 18;
        ShieldValue = 10;
        ShieldNameText.text = "Exquisite Reinforced Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void ExquisiteWoodenShieldButtonClick()
    {
        UpgradeShieldButton.interactable = false;
        SelectedShield = "ExquisiteWoodenShield";
        ShieldPower = 17;
        ShieldValue = 10;
        ShieldNameText.text = "Exquisite Wooden Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Rare tier: power 16 down to 13 for steel, iron, reinforced and wooden, each worth 5 gold,
    /// and all four enable the upgrade button.
    /// </summary>
    public void RareSteelShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "RareSteelShield";
        ShieldPower = 16;
        // Scrapping one of these adds 5 gold, as in the ScapShieldYes example.
        ShieldValue = 5;
        ShieldNameText.text = "Rare Steel Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void RareIronShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "RareIronShield";
        ShieldPower = 15;
        ShieldValue = 5;
        ShieldNameText.text = "Rare Iron Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void RareReinforcedShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "RareReinforcedShield";
        ShieldPower = 14;
        ShieldValue = 5;
        ShieldNameText.text = "Rare Reinforced Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void RareWoodenShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "RareWoodenShield";
        ShieldPower = 13;
        ShieldValue = 5;
        ShieldNameText.text = "Rare Wooden Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Proper tier: power 12 down to 9 across the same four materials, each worth 3 gold, with
    /// upgrading enabled.
    /// </summary>
    public void ProperSteelShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "ProperSteelShield";
        // Equipped, this stores 12 as the slot's shield power in GameManager.
        ShieldPower = 12;
        ShieldValue = 3;
        ShieldNameText.text = "Proper Steel Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void ProperIronShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "ProperIronShield";
        ShieldPower = 11;
        ShieldValue = 3;
        ShieldNameText.text = "Proper Iron Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void ProperReinforcedShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "ProperReinforcedShield";
        ShieldPower = 10;
        ShieldValue = 3;
        ShieldNameText.text = "Proper Reinforced Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void ProperWoodenShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "ProperWoodenShield";
        ShieldPower = 9;
        ShieldValue = 3;
        ShieldNameText.text = "Proper Wooden Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// Common tier: power 8, 7 and 6 for steel, iron and reinforced, each worth 1 gold, with
    /// upgrading enabled.
    /// </summary>
    public void CommonSteelShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "CommonSteelShield";
        ShieldPower = 8;
        // Scrapping a Common shield adds exactly 1 gold to playerGold.
        ShieldValue = 1;
        ShieldNameText.text = "Common Steel Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    public void CommonIronShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "CommonIronShield";
        ShieldPower = 7;
        ShieldValue = 1;
        ShieldNameText.text = "Common Iron Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

    /// <summary>
    /// The lowest power set in this file, 6, with the same 1 gold value as the other Common
    /// shields.
    /// </summary>
    public void CommonReinforcedShieldButtonClick()
    {
        UpgradeShieldButton.interactable = true;
        SelectedShield = "CommonReinforcedShield";
        ShieldPower = 6;
        ShieldValue = 1;
        ShieldNameText.text = "Common Reinforced Shield";
        ShieldPowerText.text = "DMG resistance: +" + ShieldPower + "%";
        ShieldValueText.text = "Value: " + ShieldValue + " Gold";
    }

}
