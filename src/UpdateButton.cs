/*
 * Sets the sprite of the UI Image on this GameObject to the picture of the shield, armor or weapon
 * held by whichever of four players GameManager marks as current. Each of the three public methods
 * follows the same path: it reads GameManager.instance.currentPlayerInventory, fetches the
 * ResourceHolderScript from the GameObject tagged "ResourceHolder", and copies that player's
 * item-name string from GameManager. It then walks an if/else chain of exact string literals and
 * assigns the matching sprite field. The methods do not depend on each other and can run in any
 * order, but all three write to the one Image returned by GetComponent, so the last call made
 * decides what the button shows.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Component for a GameObject that already carries a UnityEngine.UI Image; nothing in the class
/// adds or creates that Image, so GetComponent&lt;Image&gt;() in each method relies on it being
/// attached. The public fields are serialized by Unity and appear in the Inspector, but each Update
/// method overwrites the ones it uses before it reads them.
/// </summary>
public class UpdateButton : MonoBehaviour {

    /// <summary>
    /// Set to this GameObject's Image on every UpdateShieldButtonImage call; once the other methods
    /// have run, armorButtonImage and weaponButtonImage point to this same component.
    /// </summary>
    public Image shieldButtonImage;
    /// <summary>
    /// Item name copied from GameManager for the current player and compared case-sensitively
    /// against the shield literals. It is only assigned when the player index is 1 to 4, so an
    /// out-of-range index leaves the previous call's name here, and that stale name is what gets
    /// matched.
    /// </summary>
    public string currentShield;
    public string currentShieldInResources;
    /// <summary>
    /// Holds the same Image component as the shield and weapon image fields, refreshed on each
    /// armor update.
    /// </summary>
    public Image armorButtonImage;
    /// <summary>
    /// Armor name in the form the armor chain expects, for example "rareDragonArmor"; it keeps the
    /// last call's value when the player index is outside 1 to 4.
    /// </summary>
    public string currentArmor;
    public string currentArmorInResources;
    /// <summary>
    /// Refreshed on each weapon update and, like the other two image fields, it is the Image on
    /// this GameObject.
    /// </summary>
    public Image weaponButtonImage;
    /// <summary>
    /// Weapon name copied from GameManager's per-player weapon fields; an unmatched or unchanged
    /// value leaves the sprite as it was.
    /// </summary>
    public string currentWeapon;
    public string currentWeaponInResources;
    /// <summary>
    /// Copy of GameManager.instance.currentPlayerInventory taken at the start of every method; only
    /// 1, 2, 3 and 4 select a player slot, and any other value skips the slot copy entirely.
    /// </summary>
    public int currentPlayerInventory;
    /// <summary>
    /// Looked up again by tag on every call, so the holder used is whichever tagged object exists
    /// at call time; its public sprite fields are the source of every image this class assigns.
    /// </summary>
    public ResourceHolderScript resourceHolderScript;

    void Start () {
	
	}
	
	/// <summary>
	/// Shows the current player's shield on this button. For example, with currentPlayerInventory 2
	/// and GameManager.instance.playerTwoShield holding "RareIronShield", the second branch copies
	/// that string. The chain then fails its first ten tests, and the eleventh assigns
	/// resourceHolderScript.RareIronShield. A null or unknown name fails all 18 tests, and the
	/// Image keeps its old sprite.
	/// </summary>
	public void UpdateShieldButtonImage()
    {
        // Read fresh on every call, so a change of active player in GameManager shows up the next
        // time this method runs; nothing in this class reacts on its own when that value changes.
        currentPlayerInventory = GameManager.instance.currentPlayerInventory;
        // Requires an active GameObject tagged "ResourceHolder" that carries a
        // ResourceHolderScript. FindGameObjectWithTag returns null when no active object has the
        // tag, and the chained GetComponent call then throws before any sprite is touched.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();

        // Maps the 1-based player index to one of GameManager's four per-player shield fields.
        // There is no else branch, so 0, 5 or any other value leaves currentShield unchanged, and
        // the chain below matches whatever name the previous call stored.
        if (currentPlayerInventory == 1)
        {
            currentShield = GameManager.instance.playerOneShield;
        }
        else if (currentPlayerInventory == 2)
        {
            currentShield = GameManager.instance.playerTwoShield;
        }
        else if (currentPlayerInventory == 3)
        {
            currentShield = GameManager.instance.playerThreeShield;
        }
        else if (currentPlayerInventory == 4)
        {
            currentShield = GameManager.instance.playerFourShield;
        }

        // Fetched and stored on every call; the shield, armor and weapon methods all fetch the
        // same Image from this GameObject, so they overwrite each other's sprite rather than drive
        // separate images.
        shieldButtonImage = GetComponent<Image>();

        // String == in C# compares ordinally and case-sensitively, so "rareironshield" matches
        // nothing; these literals must agree exactly with the names GameManager stores. The first
        // equal literal wins and the rest are skipped, so branch order only changes how many
        // comparisons run.
        if (currentShield == "CommonWoodenShield")
        {
            // Wooden group, four grades in the order Common, Proper, Rare, Exquisite, each
            // selecting the holder field of the same name.
            shieldButtonImage.sprite = resourceHolderScript.CommonWoodenShield;
        }
        else if (currentShield == "ProperWoodenShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ProperWoodenShield;
        }
        else if (currentShield == "RareWoodenShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.RareWoodenShield;
        }
        else if (currentShield == "ExquisiteWoodenShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ExquisiteWoodenShield;
        }
        else if (currentShield == "CommonReinforcedShield")
        {
            // Reinforced group, same four-grade order and same literal-equals-field naming as the
            // wooden group.
            shieldButtonImage.sprite = resourceHolderScript.CommonReinforcedShield;
        }
        else if (currentShield == "ProperReinforcedShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ProperReinforcedShield;
        }
        else if (currentShield == "RareReinforcedShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.RareReinforcedShield;
        }
        else if (currentShield == "ExquisiteReinforcedShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ExquisiteReinforcedShield;
        }
        else if (currentShield == "CommonIronShield")
        {
            // Iron group, again four grades, each selecting the holder field named after its
            // literal.
            shieldButtonImage.sprite = resourceHolderScript.CommonIronShield;
        }
        else if (currentShield == "ProperIronShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ProperIronShield;
        }
        else if (currentShield == "RareIronShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.RareIronShield;
        }
        else if (currentShield == "ExquisiteIronShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ExquisiteIronShield;
        }
        else if (currentShield == "CommonSteelShield")
        {
            // Steel group, the last of the four graded materials.
            shieldButtonImage.sprite = resourceHolderScript.CommonSteelShield;
        }
        else if (currentShield == "ProperSteelShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ProperSteelShield;
        }
        else if (currentShield == "RareSteelShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.RareSteelShield;
        }
        else if (currentShield == "ExquisiteSteelShield")
        {
            shieldButtonImage.sprite = resourceHolderScript.ExquisiteSteelShield;
        }
        else if (currentShield == "LegendaryShield")
        {
            // LegendaryShield is a single entry with no material, unlike the graded groups above
            // it.
            shieldButtonImage.sprite = resourceHolderScript.LegendaryShield;
        }
        else if (currentShield == "None")
        {
            // An explicit "None" name shows the holder's None sprite, which is the way this method
            // changes the image for an empty shield slot; an empty string or null instead falls
            // through every test and leaves the previous sprite in place.
            shieldButtonImage.sprite = resourceHolderScript.None;
        }
    }



     /// <summary>
     /// Same flow as the shield method, but it reads the per-player armor fields. For example, with
     /// currentPlayerInventory 3 and GameManager.instance.playerThreeArmor set to
     /// "properHalfPlateArmor", currentArmor takes that string. After the wizard, ice, fire, tunic
     /// and Assasins groups all fail, the 27th test assigns
     /// resourceHolderScript.ProperHalfPlateArmor.
     /// </summary>
     public void UpdateArmorButtonImage()
     {
        // Read again here rather than shared with the other methods, so this method works on its
        // own and does not need the shield or weapon update to have run first.
        currentPlayerInventory = GameManager.instance.currentPlayerInventory;
        // Same ResourceHolder precondition as the shield method; each call repeats the scene
        // search by tag.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();

        // Player indices outside 1 to 4 leave currentArmor from the previous call; on the very
        // first call, that is whatever the serialized public field holds.
        if (currentPlayerInventory == 1)
        {
            currentArmor = GameManager.instance.playerOneArmor;
        }
        else if (currentPlayerInventory == 2)
        {
            currentArmor = GameManager.instance.playerTwoArmor;
        }
        else if (currentPlayerInventory == 3)
        {
            currentArmor = GameManager.instance.playerThreeArmor;
        }
        else if (currentPlayerInventory == 4)
        {
            currentArmor = GameManager.instance.playerFourArmor;
        }

        // Becomes the same Image as shieldButtonImage and weaponButtonImage, because every method
        // takes GetComponent<Image>() from this one GameObject.
        armorButtonImage = GetComponent<Image>();

        // Armor literals are grouped by family in five grades (common, proper, rare, exquisite,
        // legendary), and matching needs the exact stored casing, so "commonTunic" matches but
        // "CommonTunic" does not. Literal and field names differ in places: for example,
        // "commonIceRobe" selects commonIceMageRobe. The literal is what must agree with
        // GameManager, not the field name. Any name without a literal here, an empty string or
        // null included, assigns nothing and leaves the last sprite.
        if (currentArmor == "commonWizardRobe")
            armorButtonImage.sprite = resourceHolderScript.commonWizardRobe;
        else if (currentArmor == "properWizardRobe")
            armorButtonImage.sprite = resourceHolderScript.ProperWizardRobe;
        else if (currentArmor == "rareWizardRobe")
            armorButtonImage.sprite = resourceHolderScript.RareWizardRobe;
        else if (currentArmor == "exquisiteWizardRobe")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteWizardRobe;
        else if (currentArmor == "legendaryWizardRobe")
            armorButtonImage.sprite = resourceHolderScript.LegendaryWizardRobe;
        else if (currentArmor == "commonIceRobe")
            armorButtonImage.sprite = resourceHolderScript.commonIceMageRobe;
        else if (currentArmor == "properIceRobe")
            armorButtonImage.sprite = resourceHolderScript.ProperIceMageRobe;
        else if (currentArmor == "rareIceRobe")
            armorButtonImage.sprite = resourceHolderScript.RareIceRobe;
        else if (currentArmor == "exquisiteIceRobe")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteIceRobe;
        else if (currentArmor == "legendaryIceRobe")
            armorButtonImage.sprite = resourceHolderScript.LegendaryIceRobe;
        else if (currentArmor == "commonFireRobe")
            armorButtonImage.sprite = resourceHolderScript.commonFireMageRobe;
        else if (currentArmor == "properFireRobe")
            armorButtonImage.sprite = resourceHolderScript.ProperFireMageRobe;
        else if (currentArmor == "rareFireRobe")
            armorButtonImage.sprite = resourceHolderScript.RareFireRobe;
        else if (currentArmor == "exquisiteFireRobe")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteFireRobe;
        else if (currentArmor == "legendaryFireRobe")
            armorButtonImage.sprite = resourceHolderScript.LegendaryFireRobe;
        else if (currentArmor == "commonTunic")
            armorButtonImage.sprite = resourceHolderScript.commonTunic;
        else if (currentArmor == "properTunic")
            armorButtonImage.sprite = resourceHolderScript.ProperTunic;
        else if (currentArmor == "rareTunic")
            armorButtonImage.sprite = resourceHolderScript.RareTunic;
        else if (currentArmor == "exquisiteTunic")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteTunic;
        else if (currentArmor == "LegendaryTunic")
            armorButtonImage.sprite = resourceHolderScript.LegendaryTunic;
        else if (currentArmor == "commonAssasinsTunic")
            armorButtonImage.sprite = resourceHolderScript.commonAssasinsTunic;
        else if (currentArmor == "properAssasinsTunic")
            armorButtonImage.sprite = resourceHolderScript.ProperAssasinsTunic;
        else if (currentArmor == "rareAssasinsTunic")
            armorButtonImage.sprite = resourceHolderScript.RareAssasinsTunic;
        else if (currentArmor == "exquisiteAssasinsTunic")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteAssasinsTunic;
        else if (currentArmor == "legendaryAssasinsTunic")
            armorButtonImage.sprite = resourceHolderScript.LegendaryAssasinsTunic;
        else if (currentArmor == "commonHalfPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.commonHalfPlateArmor;
        else if (currentArmor == "properHalfPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.ProperHalfPlateArmor;
        else if (currentArmor == "rareHalfPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.RareHalfPlateArmor;
        else if (currentArmor == "exquisiteHalfPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteHalfPlateArmor;
        else if (currentArmor == "legendaryHalfPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.LegendaryHalfPlateArmor;
        else if (currentArmor == "commonFullPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.commonFullPlateArmor;
        else if (currentArmor == "properFullPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.ProperFullPlateArmor;
        else if (currentArmor == "rareFullPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.RareFullPlateArmor;
        else if (currentArmor == "exquisiteFullPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteFullPlateArmor;
        else if (currentArmor == "legendaryFullPlateArmor")
            armorButtonImage.sprite = resourceHolderScript.LegendaryFullPlateArmor;
        else if (currentArmor == "commonDragonArmor")
            armorButtonImage.sprite = resourceHolderScript.commonDragonArmor;
        else if (currentArmor == "properDragonArmor")
            armorButtonImage.sprite = resourceHolderScript.ProperDragonArmor;
        else if (currentArmor == "rareDragonArmor")
            armorButtonImage.sprite = resourceHolderScript.RareDragonArmor;
        else if (currentArmor == "exquisiteDragonArmor")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteDragonArmor;
        else if (currentArmor == "legendaryDragonArmor")
            armorButtonImage.sprite = resourceHolderScript.LegendaryDragonArmor;
        else if (currentArmor == "commonGoldArmor")
            armorButtonImage.sprite = resourceHolderScript.commonGoldArmor;
        else if (currentArmor == "properGoldArmor")
            armorButtonImage.sprite = resourceHolderScript.ProperGoldArmor;
        else if (currentArmor == "rareGoldArmor")
            armorButtonImage.sprite = resourceHolderScript.RareGoldArmor;
        else if (currentArmor == "exquisiteGoldArmor")
            armorButtonImage.sprite = resourceHolderScript.ExquisiteGoldArmor;
        else if (currentArmor == "legendaryGoldArmor")
            armorButtonImage.sprite = resourceHolderScript.LegendaryGoldArmor;
        else if (currentArmor == "legendaryArmor")
            armorButtonImage.sprite = resourceHolderScript.LegendaryArmor;
     }

        /// <summary>
        /// Same flow for the current player's weapon. For example, with currentPlayerInventory 4
        /// and GameManager.instance.playerFourWeapon set to "CommonDagger", currentWeapon takes
        /// that string. Once the chain reaches the "CommonDagger" literal, it assigns
        /// resourceHolderScript.CommonDagger and stops comparing.
        /// </summary>
        public void UpdateWeaponButtonImage()
        {
        // Fresh read of the active player, as in the other two methods.
        currentPlayerInventory = GameManager.instance.currentPlayerInventory;
        // Each call repeats the tag search. A holder sprite field left unassigned is null, and
        // assigning it to the Image removes the old picture instead of keeping it.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();

        // Same 1 to 4 mapping as the shield and armor methods; other values keep the previous
        // currentWeapon.
        if (currentPlayerInventory == 1)
        {
            currentWeapon = GameManager.instance.playerOneWeapon;
        }
        else if (currentPlayerInventory == 2)
        {
            currentWeapon = GameManager.instance.playerTwoWeapon;
        }
        else if (currentPlayerInventory == 3)
        {
            currentWeapon = GameManager.instance.playerThreeWeapon;
        }
        else if (currentPlayerInventory == 4)
        {
            currentWeapon = GameManager.instance.playerFourWeapon;
        }

        // Stored for this call; the weapon, shield and armor images are one component, so this
        // sprite replaces whatever the other two methods last set.
        weaponButtonImage = GetComponent<Image>();

        // Weapon literals run by item family in Common, Proper, Rare, Exquisite, Legendary order,
        // with single entries such as "LegendarySword" and "LegendaryBattleAxe" set apart.
        // Literals and holder fields differ in places: for example, "CommonCrossbow" selects
        // CommonCrossBow and "LegendaryIce1Staff" selects LegendaryIceStaff1. Renaming a field in
        // ResourceHolderScript means editing the right-hand sides, while renaming a stored item
        // name means editing the literal. Any name absent from the chain, null included, assigns
        // nothing.
        if (currentWeapon == "CommonElvenSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonElvenSword;
        else if (currentWeapon == "ProperElvenSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperElvenSword;
        else if (currentWeapon == "RareElvenSword")
            weaponButtonImage.sprite = resourceHolderScript.RareElvenSword;
        else if (currentWeapon == "ExquisiteElvenSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteElvenSword;
        else if (currentWeapon == "LegendaryElvenSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryElvenSword;
        else if (currentWeapon == "LegendarySword")
            weaponButtonImage.sprite = resourceHolderScript.LegendarySword;
        else if (currentWeapon == "LegendaryBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryBattleAxe;
        else if (currentWeapon == "CommonSteelOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonSteelOrcSword;
        else if (currentWeapon == "ProperSteelOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperSteelOrcSword;
        else if (currentWeapon == "RareSteelOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.RareSteelOrcSword;
        else if (currentWeapon == "ExquisiteSteelOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteSteelOrcSword;
        else if (currentWeapon == "LegendarySteelOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendarySteelOrcSword;
        else if (currentWeapon == "CommonSteelSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonSteelSword;
        else if (currentWeapon == "ProperSteelSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperSteelSword;
        else if (currentWeapon == "RareSteelSword")
            weaponButtonImage.sprite = resourceHolderScript.RareSteelSword;
        else if (currentWeapon == "ExquisiteSteelSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteSteelSword;
        else if (currentWeapon == "LegendarySteelSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendarySteelSword;
        else if (currentWeapon == "CommonGoblinSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonGoblinSword;
        else if (currentWeapon == "ProperGoblinSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperGoblinSword;
        else if (currentWeapon == "RareGoblinSword")
            weaponButtonImage.sprite = resourceHolderScript.RareGoblinSword;
        else if (currentWeapon == "ExquisiteGoblinSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteGoblinSword;
        else if (currentWeapon == "LegendaryGoblinSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryGoblinSword;
        else if (currentWeapon == "CommonIronOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonIronOrcSword;
        else if (currentWeapon == "ProperIronOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperIronOrcSword;
        else if (currentWeapon == "RareIronOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.RareIronOrcSword;
        else if (currentWeapon == "ExquisiteIronOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIronOrcSword;
        else if (currentWeapon == "LegendaryIronOrcSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIronOrcSword;
        else if (currentWeapon == "CommonIronSword")
            weaponButtonImage.sprite = resourceHolderScript.CommonIronSword;
        else if (currentWeapon == "ProperIronSword")
            weaponButtonImage.sprite = resourceHolderScript.ProperIronSword;
        else if (currentWeapon == "RareIronSword")
            weaponButtonImage.sprite = resourceHolderScript.RareIronSword;
        else if (currentWeapon == "ExquisiteIronSword")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIronSword;
        else if (currentWeapon == "LegendaryIronSword")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIronSword;
        else if (currentWeapon == "CommonDagger")
            weaponButtonImage.sprite = resourceHolderScript.CommonDagger;
        else if (currentWeapon == "ProperDagger")
            weaponButtonImage.sprite = resourceHolderScript.ProperDagger;
        else if (currentWeapon == "RareDagger")
            weaponButtonImage.sprite = resourceHolderScript.RareDagger;
        else if (currentWeapon == "ExquisiteDagger")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteDagger;
        else if (currentWeapon == "LegendaryDagger")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryDagger;
        else if (currentWeapon == "CommonOrcAxe")
            weaponButtonImage.sprite = resourceHolderScript.CommonOrcAxe;
        else if (currentWeapon == "ProperOrcAxe")
            weaponButtonImage.sprite = resourceHolderScript.ProperOrcAxe;
        else if (currentWeapon == "RareOrcAxe")
            weaponButtonImage.sprite = resourceHolderScript.RareOrcAxe;
        else if (currentWeapon == "ExquisiteOrcAxe")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteOrcAxe;
        else if (currentWeapon == "LegendaryOrcAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryOrcAxe;
        else if (currentWeapon == "CommonSteelBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.CommonSteelBattleAxe;
        else if (currentWeapon == "ProperSteelBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.ProperSteelBattleAxe;
        else if (currentWeapon == "RareSteelBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.RareSteelBattleAxe;
        else if (currentWeapon == "ExquisiteSteelBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteSteelBattleAxe;
        else if (currentWeapon == "LegendarySteelBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendarySteelBattleAxe;
        else if (currentWeapon == "CommonSteelAxe")
            weaponButtonImage.sprite = resourceHolderScript.CommonSteelAxe;
        else if (currentWeapon == "ProperSteelAxe")
            weaponButtonImage.sprite = resourceHolderScript.ProperSteelAxe;
        else if (currentWeapon == "RareSteelAxe")
            weaponButtonImage.sprite = resourceHolderScript.RareSteelAxe;
        else if (currentWeapon == "ExquisiteSteelAxe")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteSteelAxe;
        else if (currentWeapon == "LegendarySteelAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendarySteelAxe;
        else if (currentWeapon == "CommonIronBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.CommonIronBattleAxe;
        else if (currentWeapon == "ProperIronBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.ProperIronBattleAxe;
        else if (currentWeapon == "RareIronBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.RareIronBattleAxe;
        else if (currentWeapon == "ExquisiteIronBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIronBattleAxe;
        else if (currentWeapon == "LegendaryIronBattleAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIronBattleAxe;
        else if (currentWeapon == "CommonIronAxe")
            weaponButtonImage.sprite = resourceHolderScript.CommonIronAxe;
        else if (currentWeapon == "ProperIronAxe")
            weaponButtonImage.sprite = resourceHolderScript.ProperIronAxe;
        else if (currentWeapon == "RareIronAxe")
            weaponButtonImage.sprite = resourceHolderScript.RareIronAxe;
        else if (currentWeapon == "ExquisiteIronAxe")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIronAxe;
        else if (currentWeapon == "LegendaryIronAxe")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIronAxe;
        else if (currentWeapon == "CommonCleaver")
            weaponButtonImage.sprite = resourceHolderScript.CommonCleaver;
        else if (currentWeapon == "ProperCleaver")
            weaponButtonImage.sprite = resourceHolderScript.ProperCleaver;
        else if (currentWeapon == "RareCleaver")
            weaponButtonImage.sprite = resourceHolderScript.RareCleaver;
        else if (currentWeapon == "ExquisiteCleaver")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteCleaver;
        else if (currentWeapon == "LegendaryCleaver")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryCleaver;
        else if (currentWeapon == "CommonHammer")
            weaponButtonImage.sprite = resourceHolderScript.CommonHammer;
        else if (currentWeapon == "ProperHammer")
            weaponButtonImage.sprite = resourceHolderScript.ProperHammer;
        else if (currentWeapon == "RareHammer")
            weaponButtonImage.sprite = resourceHolderScript.RareHammer;
        else if (currentWeapon == "ExquisiteHammer")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteHammer;
        else if (currentWeapon == "LegendaryHammer")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryHammer;
        else if (currentWeapon == "CommonMace")
            weaponButtonImage.sprite = resourceHolderScript.CommonMace;
        else if (currentWeapon == "ProperMace")
            weaponButtonImage.sprite = resourceHolderScript.ProperMace;
        else if (currentWeapon == "RareMace")
            weaponButtonImage.sprite = resourceHolderScript.RareMace;
        else if (currentWeapon == "ExquisiteMace")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteMace;
        else if (currentWeapon == "LegendaryMace")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryMace;
        else if (currentWeapon == "CommonReinforcedClub")
            weaponButtonImage.sprite = resourceHolderScript.CommonReinforcedClub;
        else if (currentWeapon == "ProperReinforcedClub")
            weaponButtonImage.sprite = resourceHolderScript.ProperReinforcedClub;
        else if (currentWeapon == "RareReinforcedClub")
            weaponButtonImage.sprite = resourceHolderScript.RareReinforcedClub;
        else if (currentWeapon == "ExquisiteReinforcedClub")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteReinforcedClub;
        else if (currentWeapon == "LegendaryReinforcedClub")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryReinforcedClub;
        else if (currentWeapon == "CommonClub")
            weaponButtonImage.sprite = resourceHolderScript.CommonClub;
        else if (currentWeapon == "ProperClub")
            weaponButtonImage.sprite = resourceHolderScript.ProperClub;
        else if (currentWeapon == "RareClub")
            weaponButtonImage.sprite = resourceHolderScript.RareClub;
        else if (currentWeapon == "ExquisiteClub")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteClub;
        else if (currentWeapon == "LegendaryClub")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryClub;
        else if (currentWeapon == "CommonCrossbow")
            weaponButtonImage.sprite = resourceHolderScript.CommonCrossBow;
        else if (currentWeapon == "ProperCrossbow")
            weaponButtonImage.sprite = resourceHolderScript.ProperCrossBow;
        else if (currentWeapon == "RareCrossbow")
            weaponButtonImage.sprite = resourceHolderScript.RareCrossBow;
        else if (currentWeapon == "ExquisiteCrossbow")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteCrossBow;
        else if (currentWeapon == "LegendaryCrossbow")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryCrossBow;
        else if (currentWeapon == "CommonElvenBow")
            weaponButtonImage.sprite = resourceHolderScript.CommonElvenBow;
        else if (currentWeapon == "ProperElvenBow")
            weaponButtonImage.sprite = resourceHolderScript.ProperElvenBow;
        else if (currentWeapon == "RareElvenBow")
            weaponButtonImage.sprite = resourceHolderScript.RareElvenBow;
        else if (currentWeapon == "ExquisiteElvenBow")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteElvenBow;
        else if (currentWeapon == "LegendaryBow")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryBow;
        else if (currentWeapon == "CommonBow2")
            weaponButtonImage.sprite = resourceHolderScript.CommonBow2;
        else if (currentWeapon == "ProperBow2")
            weaponButtonImage.sprite = resourceHolderScript.ProperBow2;
        else if (currentWeapon == "RareBow2")
            weaponButtonImage.sprite = resourceHolderScript.RareBow2;
        else if (currentWeapon == "ExquisiteBow2")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteBow2;
        else if (currentWeapon == "LegendaryBow2")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryBow2;
        else if (currentWeapon == "CommonBow1")
            weaponButtonImage.sprite = resourceHolderScript.CommonBow1;
        else if (currentWeapon == "ProperBow1")
            weaponButtonImage.sprite = resourceHolderScript.ProperBow1;
        else if (currentWeapon == "RareBow1")
            weaponButtonImage.sprite = resourceHolderScript.RareBow1;
        else if (currentWeapon == "ExquisiteBow1")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteBow1;
        else if (currentWeapon == "LegendaryBow1")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryBow1;
        else if (currentWeapon == "CommonFire2Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonFire2Staff;
        else if (currentWeapon == "ProperFire2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperFire2Staff;
        else if (currentWeapon == "RareFire2Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareFire2Staff;
        else if (currentWeapon == "ExquisiteFire2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteFire2Staff;
        else if (currentWeapon == "LegendaryFireStaff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryFirestaff;
        else if (currentWeapon == "CommonFire1Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonFire1Staff;
        else if (currentWeapon == "ProperFire1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperFire1Staff;
        else if (currentWeapon == "RareFire1Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareFire1Staff;
        else if (currentWeapon == "ExquisiteFire1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteFire1Staff;
        else if (currentWeapon == "LegendaryFire1Staff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryFirestaff;
        else if (currentWeapon == "CommonIce2Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonIce2Staff;
        else if (currentWeapon == "ProperIce2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperIce2Staff;
        else if (currentWeapon == "RareIce2Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareIce2Staff;
        else if (currentWeapon == "ExquisiteIce2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIce2Staff;
        else if (currentWeapon == "LegendaryIceStaff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIceStaff;
        else if (currentWeapon == "CommonIce1Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonIce1Staff;
        else if (currentWeapon == "ProperIce1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperIce1Staff;
        else if (currentWeapon == "RareIce1Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareIce1Staff;
        else if (currentWeapon == "ExquisiteIce1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteIce1Staff;
        else if (currentWeapon == "LegendaryIce1Staff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryIceStaff1;
        else if (currentWeapon == "CommonNecro2Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonNecro2Staff;
        else if (currentWeapon == "ProperNecro2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperNecro2Staff;
        else if (currentWeapon == "RareNecro2Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareNecro2Staff;
        else if (currentWeapon == "ExquisiteNecro2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteNecro2Staff;
        else if (currentWeapon == "LegendaryNecroStaff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryNecroStaff;
        else if (currentWeapon == "CommonNecro1Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonNecro1Staff;
        else if (currentWeapon == "ProperNecro1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperNecro1Staff;
        else if (currentWeapon == "RareNecro1Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareNecro1Staff;
        else if (currentWeapon == "ExquisiteNecro1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteNecro1Staff;
        else if (currentWeapon == "LegendaryNecro1Staff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryNecroStaff1;
        else if (currentWeapon == "CommonHealing2Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonHealing2Staff;
        else if (currentWeapon == "ProperHealing2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperHealing2Staff;
        else if (currentWeapon == "RareHealing2Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareHealing2Staff;
        else if (currentWeapon == "ExquisiteHealing2Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteHealing2Staff;
        else if (currentWeapon == "LegendaryHealingStaff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryHealingStaff;
        else if (currentWeapon == "CommonHealing1Staff")
            weaponButtonImage.sprite = resourceHolderScript.CommonHealing1Staff;
        else if (currentWeapon == "ProperHealing1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ProperHealing1Staff;
        else if (currentWeapon == "RareHealing1Staff")
            weaponButtonImage.sprite = resourceHolderScript.RareHealing1Staff;
        else if (currentWeapon == "ExquisiteHealing1Staff")
            weaponButtonImage.sprite = resourceHolderScript.ExquisiteHealing1Staff;
        else if (currentWeapon == "LegendaryHealing1Staff")
            weaponButtonImage.sprite = resourceHolderScript.LegendaryHealingStaff1;
        }
}
