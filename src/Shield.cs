/*
 * Picks the animator controller and visibility for one party member's shield sprite, using the
 * equipment names held by GameManager. RealStart chooses the member from this object's name,
 * reduces the tiered shield name to a family resource name, and loads that controller from
 * Resources. UpdateEquipment repeats the same mapping using player one's data. The renderer is
 * hidden when the weapon type is Bow or Crossbow. Start skips all setup when GameManager.instance
 * is null; RealStart is public, so it can be run once the manager exists.
 */
using UnityEngine;

public class Shield : MonoBehaviour
{
    /// <summary>
    /// Assigned only in RealStart, and UpdateEquipment uses it, so RealStart must run before
    /// UpdateEquipment.
    /// </summary>
    private Animator animator;
    private SpriteRenderer mySpriteRenderer;
    private string currentShield;
    /// <summary>
    /// Family name passed to Resources.Load; for example "RareIronShield" becomes "IronShield". A
    /// shield name that matches no branch leaves the previous value in place, or null if none was
    /// ever set.
    /// </summary>
    private string currentShieldInResources;
    private string weaponType;
    ResourceHolderScript resourceHolderScript;
    // Use this for initialization
    void Start()
    {
        // Without the manager singleton there is no equipment to read, so setup is skipped instead
        // of reading through a null instance.
        if(GameManager.instance == null)
        {
            return;
        }
        RealStart();
    }

    public void RealStart()
    {
        // Expects a GameObject tagged "ResourceHolder" that carries ResourceHolderScript.
        // FindGameObjectWithTag returns null when no such object exists.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();
        // This object's name decides which member's equipment is read. Any name other than the
        // four checked leaves currentShield and weaponType null.
        if (this.gameObject.name == "Shield")
        {
            currentShield = GameManager.instance.playerOneShield;
            weaponType = GameManager.instance.playerOneWeaponType;
        }
        else if (this.gameObject.name == "ShieldP2")
        {
            currentShield = GameManager.instance.playerTwoShield;
            weaponType = GameManager.instance.playerTwoWeaponType;
        }
        else if (this.gameObject.name == "ShieldP3")
        {
            currentShield = GameManager.instance.playerThreeShield;
            weaponType = GameManager.instance.playerThreeWeaponType;
        }
        else if (this.gameObject.name == "ShieldP4")
        {
            currentShield = GameManager.instance.playerFourShield;
            weaponType = GameManager.instance.playerFourWeaponType;
        }

        animator = GetComponent<Animator>();

        // Only the Common to Exquisite tiers map to a family name. The top tier is matched by the
        // single name "LegendaryShield" and not by a tier prefix.
        if (currentShield == "CommonWoodenShield" || currentShield == "ProperWoodenShield" || currentShield == "RareWoodenShield" || currentShield == "ExquisiteWoodenShield")
        {
            currentShieldInResources = "WoodenShield";
        }
        else if (currentShield == "CommonReinforcedShield" || currentShield == "ProperReinforcedShield" || currentShield == "RareReinforcedShield" || currentShield == "ExquisiteReinforcedShield")
        {
            currentShieldInResources = "ReinforcedShield";
        }
        else if (currentShield == "CommonIronShield" || currentShield == "ProperIronShield" || currentShield == "RareIronShield" || currentShield == "ExquisiteIronShield")
        {
            currentShieldInResources = "IronShield";
        }
        else if (currentShield == "CommonSteelShield" || currentShield == "ProperSteelShield" || currentShield == "RareSteelShield" || currentShield == "ExquisiteSteelShield")
        {
            currentShieldInResources = "SteelShield";
        }
        else if (currentShield == "LegendaryShield")
        {
            currentShieldInResources = "LegendaryShield";
        }
        else if (currentShield == "None")
        {
            currentShieldInResources = "None";
        }




        // Resources.Load looks up the path under a Resources folder. The as-cast gives null when
        // the asset is missing or is not a controller, which leaves the animator without a
        // controller.
        animator.runtimeAnimatorController = Resources.Load(currentShieldInResources) as RuntimeAnimatorController;

        mySpriteRenderer = GetComponent<SpriteRenderer>();
        mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = false;
        mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = true;

        // Members with a bow or crossbow show no shield, whatever shield is equipped.
        if (weaponType == "Bow" || weaponType == "Crossbow")
        {
            mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = false;
        }
        else
        {
            mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
    /// <summary>
    /// Always reads player one's data, whatever this object's name is: its one caller refreshes
    /// member one's Shield object. It hides the shield when the weapon type is a bow or crossbow.
    /// </summary>
    public void UpdateEquipment()
    {
        currentShield = GameManager.instance.playerOneShield;
        weaponType = GameManager.instance.playerOneWeaponType;

        if (currentShield == "CommonWoodenShield" || currentShield == "ProperWoodenShield" || currentShield == "RareWoodenShield" || currentShield == "ExquisiteWoodenShield")
        {
            currentShieldInResources = "WoodenShield";
        }
        else if (currentShield == "CommonReinforcedShield" || currentShield == "ProperReinforcedShield" || currentShield == "RareReinforcedShield" || currentShield == "ExquisiteReinforcedShield")
        {
            currentShieldInResources = "ReinforcedShield";
        }
        else if (currentShield == "CommonIronShield" || currentShield == "ProperIronShield" || currentShield == "RareIronShield" || currentShield == "ExquisiteIronShield")
        {
            currentShieldInResources = "IronShield";
        }
        else if (currentShield == "CommonSteelShield" || currentShield == "ProperSteelShield" || currentShield == "RareSteelShield" || currentShield == "ExquisiteSteelShield")
        {
            currentShieldInResources = "SteelShield";
        }
        else if (currentShield == "LegendaryShield")
        {
            currentShieldInResources = "LegendaryShield";
        }
        else if (currentShield == "None")
        {
            currentShieldInResources = "None";
        }




        animator.runtimeAnimatorController = Resources.Load(currentShieldInResources) as RuntimeAnimatorController;

        mySpriteRenderer = GetComponent<SpriteRenderer>();
        mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = false;
        mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = true;

        // There is no else branch here: the renderer was just re-enabled above, so the shield
        // stays visible for every other weapon type.
        if (weaponType == "Bow" || weaponType == "Crossbow")
        {
            mySpriteRenderer.GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
