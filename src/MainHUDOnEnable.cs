/*
 * Refreshes the panel Inventory's skill button text whenever this object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainHUDOnEnable : MonoBehaviour
{
    public void OnEnable()
    {
        GameObject.Find("PanelHolder(Clone)").GetComponent<Inventory>().UpdateSkillButtonText();
    }
}
