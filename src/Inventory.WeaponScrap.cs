/*
 * Toggles inventory UI panels: closing the weapon panel hides it and its scroll and shows the
 * inventory menu again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

    public void CancelWeaponPanel()
    {
        WeaponPanel.SetActive(false);
        InventoryMenu.SetActive(true);
        WeaponScroll.SetActive(false);
    }

    public void ScrapWeapon()
    {
        // Only shows the scrap panel; nothing is scrapped and no other panel is hidden here.
        ScrapWeaponPanel.SetActive(true);
    }
	
}
