/*
 * Keeps a hero's weapon sprite animated to match the weapon item that hero has equipped, as stored
 * by name in GameManager. RealStart runs once from Start. It finds which hero this object belongs
 * to from its GameObject name, reduces the item name to an animator controller name and loads that
 * controller from Resources. UpdateEquipment repeats the lookup for whichever hero's inventory
 * GameManager marks as selected, derives a weapon class string and stores it in that hero's
 * GameManager field. UpdateEquipment uses the Animator cached by RealStart, so RealStart must have
 * run first.
 */
using UnityEngine;

public class Weapon : MonoBehaviour {

    /// <summary>
    /// Fetched only in RealStart; UpdateEquipment reuses it, so it is still null if RealStart never
    /// ran.
    /// </summary>
    private Animator animator;
    private SpriteRenderer mySpriteRenderer;

    /// <summary>
    /// Full item name read from GameManager: a rarity prefix plus a base name, e.g.
    /// "RareIronSword". It keeps its previous value when no hero branch assigns it.
    /// </summary>
    private string currentWeapon;
    /// <summary>
    /// Name passed to Resources.Load: the item name with the rarity prefix dropped, so all rarities
    /// of one weapon share a controller, e.g. "RareIronSword" becomes "IronSword".
    /// </summary>
    private string currentWeaponInResources;
    private string currentArmor;
    private string currentShield;
    /// <summary>
    /// Weapon class label stored in GameManager and used to hide the sprite for ranged weapons.
    /// Only UpdateEquipment assigns it, so it is null until that method matches an item.
    /// </summary>
    private string weaponType;

    /// <summary>
    /// Which hero's inventory is being edited, copied from GameManager.currentPlayerInventory; 1 to
    /// 4 select a hero, and any other value matches none of the hero branches.
    /// </summary>
    private int playerInventorySelected;

    private ResourceHolderScript resourceHolderScript;

    // Use this for initialization
    void Start() {
        // With no GameManager, setup is skipped and every field stays unset; RealStart is public,
        // so it can be run once the manager is available.
        if(GameManager.instance == null) { return; }
        RealStart();
    }

    public void RealStart()
    {
        // An object tagged ResourceHolder carrying a ResourceHolderScript must exist, or this
        // chained call throws.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();
        // Cached here for both this method and every later UpdateEquipment call.
        animator = GetComponent<Animator>();

        // The hero is chosen by this object's exact name: Weapon for hero one, WeaponP2 to
        // WeaponP4 for the others. Any other name leaves currentWeapon at its previous value (null
        // on the first run), so none of the item branches below match.
        if(gameObject.name == "Weapon")
        {
            currentArmor = GameManager.instance.playerOneArmor;
            currentWeapon = GameManager.instance.playerOneWeapon;
            currentShield = GameManager.instance.playerOneShield;
        }
        else if(gameObject.name == "WeaponP2")
        {
            currentArmor = GameManager.instance.playerTwoArmor;
            currentWeapon = GameManager.instance.playerTwoWeapon;
            currentShield = GameManager.instance.playerTwoShield;
        }
        else if (gameObject.name == "WeaponP3")
        {
            currentArmor = GameManager.instance.playerThreeArmor;
            currentWeapon = GameManager.instance.playerThreeWeapon;
            currentShield = GameManager.instance.playerThreeShield;
        }
        else if (gameObject.name == "WeaponP4")
        {
            currentArmor = GameManager.instance.playerFourArmor;
            currentWeapon = GameManager.instance.playerFourWeapon;
            currentShield = GameManager.instance.playerFourShield;
        }

        // Each base weapon has five item names, one per rarity prefix (Common, Proper, Rare,
        // Exquisite, Legendary), and all five map to one controller name. Comparisons are exact
        // and case-sensitive, so an unlisted spelling matches nothing and currentWeaponInResources
        // keeps its previous value.
        if (currentWeapon == "CommonElvenSword" || currentWeapon == "ProperElvenSword"
            || currentWeapon == "RareElvenSword" || currentWeapon == "ExquisiteElvenSword"
            || currentWeapon == "LegendaryElvenSword")
        {
            currentWeaponInResources = "ElvenSword";
        }
        else if (currentWeapon == "LegendarySword")
        {
            // A few Legendary items have a controller of their own instead of sharing one with
            // lower rarities; LegendarySword and LegendaryBattleAxe are matched as single names.
            currentWeaponInResources = "LegendarySword";
        }
        else if (currentWeapon == "LegendaryBattleAxe")
        {
            currentWeaponInResources = "LegendaryBattleAxe";
        }
        else if (currentWeapon == "CommonSteelOrcSword" || currentWeapon == "ProperSteelOrcSword"
            || currentWeapon == "RareSteelOrcSword" || currentWeapon == "ExquisiteSteelOrcSword"
            || currentWeapon == "LegendarySteelOrcSword")
        {
            // SteelOrcSword and SteelSword are separate groups; matching is by whole string, so
            // the order of these checks does not change which group an item lands in.
            currentWeaponInResources = "SteelOrcSword";
        }
        else if (currentWeapon == "CommonSteelSword" || currentWeapon == "ProperSteelSword"
            || currentWeapon == "RareSteelSword" || currentWeapon == "ExquisiteSteelSword"
            || currentWeapon == "LegendarySteelSword")
        {
            currentWeaponInResources = "SteelSword";
        }
        else if (currentWeapon == "CommonGoblinSword"
            || currentWeapon == "ProperGoblinSword" || currentWeapon == "RareGoblinSword"
            || currentWeapon == "ExquisiteGoblinSword" || currentWeapon == "LegendaryGoblinSword")
        {
            currentWeaponInResources = "GoblinSword";
        }
        else if (currentWeapon == "CommonIronOrcSword"
            || currentWeapon == "ProperIronOrcSword" || currentWeapon == "RareIronOrcSword"
            || currentWeapon == "ExquisiteIronOrcSword" || currentWeapon == "LegendaryIronOrcSword")
        {
            currentWeaponInResources = "IronOrcSword";
        }
        else if (currentWeapon == "CommonIronSword"
            || currentWeapon == "ProperIronSword" || currentWeapon == "RareIronSword"
            || currentWeapon == "ExquisiteIronSword" || currentWeapon == "LegendaryIronSword")
        {
            currentWeaponInResources = "IronSword";
        }
        else if (currentWeapon == "CommonDagger" || currentWeapon == "ProperDagger"
            || currentWeapon == "RareDagger" || currentWeapon == "ExquisiteDagger"
            || currentWeapon == "LegendaryDagger")
        {
            // Daggers get their own controller here; UpdateEquipment classes them as swords.
            currentWeaponInResources = "Dagger";
        }

        // Axes
        else if (currentWeapon == "CommonOrcAxe"
            || currentWeapon == "ProperOrcAxe" || currentWeapon == "RareOrcAxe"
            || currentWeapon == "ExquisiteOrcAxe" || currentWeapon == "LegendaryOrcAxe")
        {
            currentWeaponInResources = "OrcAxe";
        }
        else if (currentWeapon == "CommonSteelBattleAxe"
            || currentWeapon == "ProperSteelBattleAxe" || currentWeapon == "RareSteelBattleAxe"
            || currentWeapon == "ExquisiteSteelBattleAxe" || currentWeapon == "LegendarySteelBattleAxe")
        {
            // SteelBattleAxe and SteelAxe are separate lists; exact comparison keeps e.g.
            // "RareSteelBattleAxe" from matching the SteelAxe group.
            currentWeaponInResources = "SteelBattleAxe";
        }
        else if (currentWeapon == "CommonSteelAxe"
            || currentWeapon == "ProperSteelAxe" || currentWeapon == "RareSteelAxe" || currentWeapon == "ExquisiteSteelAxe" || currentWeapon == "LegendarySteelAxe")
        {
            currentWeaponInResources = "SteelAxe";
        }
        else if (currentWeapon == "CommonIronBattleAxe"
            || currentWeapon == "ProperIronBattleAxe" || currentWeapon == "RareIronBattleAxe"
            || currentWeapon == "ExquisiteIronBattleAxe" || currentWeapon == "LegendaryIronBattleAxe")
        {
            currentWeaponInResources = "IronBattleAxe";
        }
        else if (currentWeapon == "CommonIronAxe"
            || currentWeapon == "ProperIronAxe" || currentWeapon == "RareIronAxe" || currentWeapon == "ExquisiteIronAxe" || currentWeapon == "LegendaryIronAxe")
        {
            currentWeaponInResources = "IronAxe";
        }
        else if (currentWeapon == "CommonCleaver"
            || currentWeapon == "ProperCleaver" || currentWeapon == "RareCleaver"
            || currentWeapon == "ExquisiteCleaver" || currentWeapon == "LegendaryCleaver")
        {
            currentWeaponInResources = "Cleaver";
        }

        // Blunt Weapons
         else if (currentWeapon == "CommonHammer"
            || currentWeapon == "ProperHammer"
            || currentWeapon == "RareHammer" || currentWeapon == "ExquisiteHammer"
            || currentWeapon == "LegendaryHammer")
        {
            // Hammer, Mace, ReinforcedClub and Club each load their own controller, though
            // UpdateEquipment gives all four the same class.
            currentWeaponInResources = "Hammer";
        }
        else if (currentWeapon == "CommonMace"
            || currentWeapon == "ProperMace"
            || currentWeapon == "RareMace" || currentWeapon == "ExquisiteMace"
            || currentWeapon == "LegendaryMace")
        {
            currentWeaponInResources = "Mace";
        }
        else if (currentWeapon == "CommonReinforcedClub"
            || currentWeapon == "ProperReinforcedClub"
            || currentWeapon == "RareReinforcedClub" || currentWeapon == "ExquisiteReinforcedClub"
            || currentWeapon == "LegendaryReinforcedClub")
        {
            currentWeaponInResources = "ReinforcedClub";
        }
        else if (currentWeapon == "CommonClub"
            || currentWeapon == "ProperClub"
            || currentWeapon == "RareClub" || currentWeapon == "ExquisiteClub"
            || currentWeapon == "LegendaryClub")
        {
            currentWeaponInResources = "Club";
        }

        // Bows
        else if(currentWeapon == "CommonCrossbow" || currentWeapon == "ProperCrossbow"
            || currentWeapon == "RareCrossbow" || currentWeapon == "ExquisiteCrossbow"
            || currentWeapon == "LegendaryCrossbow")
        {
            // Bows and crossbows all map to the resource name "None" rather than to a weapon
            // controller name.
            currentWeaponInResources = "None";
        }
        else if (currentWeapon == "CommonElvenBow" || currentWeapon == "ProperElvenBow"
            || currentWeapon == "RareElvenBow" || currentWeapon == "ExquisiteElvenBow"
            || currentWeapon == "LegendaryBow")
        {
            // The Legendary member of this group is spelled LegendaryBow, without Elven.
            currentWeaponInResources = "None";
        }
        else if (currentWeapon == "CommonBow2" || currentWeapon == "ProperBow2"
            || currentWeapon == "RareBow2" || currentWeapon == "ExquisiteBow2"
            || currentWeapon == "LegendaryBow2")
        {
            currentWeaponInResources = "None";
        }
        else if (currentWeapon == "CommonBow1" || currentWeapon == "ProperBow1"
            || currentWeapon == "RareBow1" || currentWeapon == "ExquisiteBow1"
            || currentWeapon == "LegendaryBow1")
        {
            currentWeaponInResources = "None";
        }

        // Staves
        else if (currentWeapon == "CommonFire2Staff" || currentWeapon == "ProperFire2Staff"
            || currentWeapon == "RareFire2Staff" || currentWeapon == "ExquisiteFire2Staff"
            || currentWeapon == "LegendaryFireStaff")
        {
            // Here the Legendary name is LegendaryFireStaff, without the number; the Ice, Necro
            // and Healing 2 staves below follow the same pattern.
            currentWeaponInResources = "Fire2Staff";
        }
        else if (currentWeapon == "CommonFire1Staff" || currentWeapon == "ProperFire1Staff"
            || currentWeapon == "RareFire1Staff" || currentWeapon == "ExquisiteFire1Staff"
            || currentWeapon == "LegendaryFire1Staff")
        {
            currentWeaponInResources = "Fire1Staff";
        }
        else if (currentWeapon == "CommonIce2Staff" || currentWeapon == "ProperIce2Staff"
            || currentWeapon == "RareIce2Staff" || currentWeapon == "ExquisiteIce2Staff"
            || currentWeapon == "LegendaryIceStaff")
        {
            currentWeaponInResources = "Ice2Staff";
        }
        else if (currentWeapon == "CommonIce1Staff" || currentWeapon == "ProperIce1Staff"
            || currentWeapon == "RareIce1Staff" || currentWeapon == "ExquisiteIce1Staff"
            || currentWeapon == "LegendaryIce1Staff")
        {
            currentWeaponInResources = "Ice1Staff";
        }
        else if (currentWeapon == "CommonNecro2Staff" || currentWeapon == "ProperNecro2Staff"
            || currentWeapon == "RareNecro2Staff" || currentWeapon == "ExquisiteNecro2Staff"
            || currentWeapon == "LegendaryNecroStaff")
        {
            currentWeaponInResources = "Necro2Staff";
        }
        else if (currentWeapon == "CommonNecro1Staff" || currentWeapon == "ProperNecro1Staff"
            || currentWeapon == "RareNecro1Staff" || currentWeapon == "ExquisiteNecro1Staff"
            || currentWeapon == "LegendaryNecro1Staff")
        {
            currentWeaponInResources = "Necro1Staff";
        }
        else if (currentWeapon == "CommonHealing2Staff" || currentWeapon == "ProperHealing2Staff"
            || currentWeapon == "RareHealing2Staff" || currentWeapon == "ExquisiteHealing2Staff"
            || currentWeapon == "LegendaryHealingStaff")
            {
            currentWeaponInResources = "Healing2Staff";
            }
        else if (currentWeapon == "CommonHealing1Staff" || currentWeapon == "ProperHealing1Staff"
            || currentWeapon == "RareHealing1Staff" || currentWeapon == "ExquisiteHealing1Staff"
            || currentWeapon == "LegendaryHealing1Staff")
            {
            currentWeaponInResources = "Healing1Staff";
            }



        // Resources.Load looks the name up in the project's Resources folders. If no asset has
        // that name, or it is not a RuntimeAnimatorController, the as-cast gives null and the
        // Animator is left with no controller.
        animator.runtimeAnimatorController = Resources.Load(currentWeaponInResources) as RuntimeAnimatorController;
        // The SpriteRenderer must sit on this same object; UpdateEquipment fetches it again on
        // each call.
        mySpriteRenderer = GetComponent<SpriteRenderer>();
        if (currentWeaponInResources != "None")
        {
            mySpriteRenderer.enabled = true;
        }
        else
        {
            mySpriteRenderer.enabled = false;
        }
    }

    /// <summary>
    /// Refreshes the weapon for the hero whose inventory is selected in GameManager. It reads that
    /// hero's item, derives both the controller name and a weapon class, and writes the class back
    /// to GameManager. For hero one only, it also reloads this object's controller and sprite
    /// visibility. Call it after RealStart, since it needs the cached Animator.
    /// </summary>
    public void UpdateEquipment() {
        // A value outside 1 to 4 skips every hero branch, so currentWeapon keeps whatever the last
        // call left.
        playerInventorySelected = GameManager.instance.currentPlayerInventory;

        //player one
        if(playerInventorySelected == 1)
        {
            currentArmor = GameManager.instance.playerOneArmor;
            currentWeapon = GameManager.instance.playerOneWeapon;
            currentShield = GameManager.instance.playerOneShield;
        }

        //player two
        else if (playerInventorySelected == 2)
        {
            currentArmor = GameManager.instance.playerTwoArmor;
            currentWeapon = GameManager.instance.playerTwoWeapon;
            currentShield = GameManager.instance.playerTwoShield;
        }

        //player three
        else if (playerInventorySelected == 3)
        {
            currentArmor = GameManager.instance.playerThreeArmor;
            currentWeapon = GameManager.instance.playerThreeWeapon;
            currentShield = GameManager.instance.playerThreeShield;
        }

        //player four
        else if (playerInventorySelected == 4)
        {
            currentArmor = GameManager.instance.playerFourArmor;
            currentWeapon = GameManager.instance.playerFourWeapon;
            currentShield = GameManager.instance.playerFourShield;
        }



        // Same rarity grouping as RealStart, with a class assigned alongside each controller name,
        // e.g. "ProperMace" gives controller "Mace" and class "Blunt". If no name matches, both
        // fields keep their values from the previous call, and that previous class is what gets
        // written to GameManager below.
        if (currentWeapon == "CommonElvenSword" || currentWeapon == "ProperElvenSword"
            || currentWeapon == "RareElvenSword" || currentWeapon == "ExquisiteElvenSword"
            || currentWeapon == "LegendaryElvenSword")
        {
            currentWeaponInResources = "ElvenSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "LegendarySword")
        {
            // LegendarySword and LegendaryBattleAxe keep their dedicated controllers but share the
            // ordinary Sword and Axe classes.
            currentWeaponInResources = "LegendarySword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "LegendaryBattleAxe")
        {
            currentWeaponInResources = "LegendaryBattleAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonSteelOrcSword" || currentWeapon == "ProperSteelOrcSword"
            || currentWeapon == "RareSteelOrcSword" || currentWeapon == "ExquisiteSteelOrcSword"
            || currentWeapon == "LegendarySteelOrcSword")
        {
            currentWeaponInResources = "SteelOrcSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "CommonSteelSword" || currentWeapon == "ProperSteelSword"
            || currentWeapon == "RareSteelSword" || currentWeapon == "ExquisiteSteelSword"
            || currentWeapon == "LegendarySteelSword")
        {
            currentWeaponInResources = "SteelSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "CommonGoblinSword" || currentWeapon == "ProperGoblinSword"
            || currentWeapon == "RareGoblinSword" || currentWeapon == "ExquisiteGoblinSword"
            || currentWeapon == "LegendaryGoblinSword")
        {
            
            currentWeaponInResources = "GoblinSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "CommonIronOrcSword" || currentWeapon == "ProperIronOrcSword"
            || currentWeapon == "RareIronOrcSword" || currentWeapon == "ExquisiteIronOrcSword"
            || currentWeapon == "LegendaryIronOrcSword")
        {
            currentWeaponInResources = "IronOrcSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "CommonIronSword" || currentWeapon == "ProperIronSword"
            || currentWeapon == "RareIronSword" || currentWeapon == "ExquisiteIronSword"
            || currentWeapon == "LegendaryIronSword")
        {
            currentWeaponInResources = "IronSword";
            weaponType = "Sword";
        }
        else if (currentWeapon == "CommonDagger" || currentWeapon == "ProperDagger"
            || currentWeapon == "RareDagger" || currentWeapon == "ExquisiteDagger"
            || currentWeapon == "LegendaryDagger")
        {
            currentWeaponInResources = "Dagger";
            // Daggers are classed as Sword, so anything reading the stored class cannot tell them
            // from swords.
            weaponType = "Sword";
        }

        // Axes
        else if (currentWeapon == "CommonOrcAxe" || currentWeapon == "ProperOrcAxe"
            || currentWeapon == "RareOrcAxe" || currentWeapon == "ExquisiteOrcAxe"
            || currentWeapon == "LegendaryOrcAxe")
        {
            currentWeaponInResources = "OrcAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonSteelBattleAxe" || currentWeapon == "ProperSteelBattleAxe"
            || currentWeapon == "RareSteelBattleAxe" || currentWeapon == "ExquisiteSteelBattleAxe"
            || currentWeapon == "LegendarySteelBattleAxe")
        {
            currentWeaponInResources = "SteelBattleAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonSteelAxe" || currentWeapon == "ProperSteelAxe"
            || currentWeapon == "RareSteelAxe" || currentWeapon == "ExquisiteSteelAxe"
            || currentWeapon == "LegendarySteelAxe")
        {
            currentWeaponInResources = "SteelAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonIronBattleAxe" || currentWeapon == "ProperIronBattleAxe"
            || currentWeapon == "RareIronBattleAxe" || currentWeapon == "ExquisiteIronBattleAxe"
            || currentWeapon == "LegendaryIronBattleAxe")
        {
            currentWeaponInResources = "IronBattleAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonIronAxe" || currentWeapon == "ProperIronAxe"
            || currentWeapon == "RareIronAxe" || currentWeapon == "ExquisiteIronAxe" || currentWeapon == "LegendaryIronAxe")
        {
            currentWeaponInResources = "IronAxe";
            weaponType = "Axe";
        }
        else if (currentWeapon == "CommonCleaver" || currentWeapon == "ProperCleaver"
            || currentWeapon == "RareCleaver" || currentWeapon == "ExquisiteCleaver"
            || currentWeapon == "LegendaryCleaver")
        {
            currentWeaponInResources = "Cleaver";
            // Cleavers are classed as Axe, like the other axe groups.
            weaponType = "Axe";
        }
// Blunt Weapons
        else if (currentWeapon == "CommonHammer" || currentWeapon == "ProperHammer"
            || currentWeapon == "RareHammer" || currentWeapon == "ExquisiteHammer"
            || currentWeapon == "LegendaryHammer")
        {
            currentWeaponInResources = "Hammer";
            // Hammers, maces and both kinds of club all share the Blunt class.
            weaponType = "Blunt";
        }
        else if (currentWeapon == "CommonMace" || currentWeapon == "ProperMace"
            || currentWeapon == "RareMace" || currentWeapon == "ExquisiteMace"
            || currentWeapon == "LegendaryMace")
        {
            currentWeaponInResources = "Mace";
            weaponType = "Blunt";
        }
        else if (currentWeapon == "CommonReinforcedClub" || currentWeapon == "ProperReinforcedClub"
            || currentWeapon == "RareReinforcedClub" || currentWeapon == "ExquisiteReinforcedClub"
            || currentWeapon == "LegendaryReinforcedClub")
        {
            currentWeaponInResources = "ReinforcedClub";
            weaponType = "Blunt";
        }
        else if (currentWeapon == "CommonClub" || currentWeapon == "ProperClub"
            || currentWeapon == "RareClub" || currentWeapon == "ExquisiteClub"
            || currentWeapon == "LegendaryClub")
        {
            currentWeaponInResources = "Club";
            weaponType = "Blunt";
        }
// Bows
        else if (currentWeapon == "CommonCrossbow" || currentWeapon == "ProperCrossbow"
            || currentWeapon == "RareCrossbow" || currentWeapon == "ExquisiteCrossbow"
            || currentWeapon == "LegendaryCrossbow")
        {
            // Crossbows are the only items classed Crossbow; together with Bow, this class hides
            // the weapon sprite further down.
            currentWeaponInResources = "None";
            weaponType = "Crossbow";
        }
        else if (currentWeapon == "CommonElvenBow" || currentWeapon == "ProperElvenBow"
            || currentWeapon == "RareElvenBow" || currentWeapon == "ExquisiteElvenBow"
            || currentWeapon == "LegendaryBow")
        {
            // LegendaryBow is counted in the elven bow group.
            currentWeaponInResources = "None";
            weaponType = "Bow";
        }
        else if (currentWeapon == "CommonBow2" || currentWeapon == "ProperBow2"
            || currentWeapon == "RareBow2" || currentWeapon == "ExquisiteBow2"
            || currentWeapon == "LegendaryBow2")
        {
            currentWeaponInResources = "None";
            weaponType = "Bow";
        }
        else if (currentWeapon == "CommonBow1" || currentWeapon == "ProperBow1"
            || currentWeapon == "RareBow1" || currentWeapon == "ExquisiteBow1" || currentWeapon == "LegendaryBow1")
        {
            currentWeaponInResources = "None";
            weaponType = "Bow";
        }

        // Staves
        else if (currentWeapon == "CommonFire2Staff" || currentWeapon == "ProperFire2Staff"
            || currentWeapon == "RareFire2Staff" || currentWeapon == "ExquisiteFire2Staff"
            || currentWeapon == "LegendaryFire2Staff" || currentWeapon == "LegendaryFireStaff")
        {
            // Both LegendaryFire2Staff and LegendaryFireStaff are accepted here, while RealStart's
            // list has only LegendaryFireStaff; the Ice, Necro and Healing 2 staves below match
            // the same pair of names.
            currentWeaponInResources = "Fire2Staff";
            // Staff classes are named by element, and the 1 and 2 variants of an element share one
            // class.
            weaponType = "Fire Staff";
        }
        else if (currentWeapon == "CommonFire1Staff" || currentWeapon == "ProperFire1Staff"
            || currentWeapon == "RareFire1Staff" || currentWeapon == "ExquisiteFire1Staff"
            || currentWeapon == "LegendaryFire1Staff")
        {
            currentWeaponInResources = "Fire1Staff";
            weaponType = "Fire Staff";
        }
        else if (currentWeapon == "CommonIce2Staff" || currentWeapon == "ProperIce2Staff"
            || currentWeapon == "RareIce2Staff" || currentWeapon == "ExquisiteIce2Staff"
            || currentWeapon == "LegendaryIce2Staff" || currentWeapon == "LegendaryIceStaff")
        {
            currentWeaponInResources = "Ice2Staff";
            weaponType = "Ice Staff";
        }
        else if (currentWeapon == "CommonIce1Staff" || currentWeapon == "ProperIce1Staff"
            || currentWeapon == "RareIce1Staff" || currentWeapon == "ExquisiteIce1Staff"
            || currentWeapon == "LegendaryIce1Staff")
        {
            currentWeaponInResources = "Ice1Staff";
            weaponType = "Ice Staff";
        }
        else if (currentWeapon == "CommonNecro2Staff" || currentWeapon == "ProperNecro2Staff"
            || currentWeapon == "RareNecro2Staff" || currentWeapon == "ExquisiteNecro2Staff"
            || currentWeapon == "LegendaryNecro2Staff" || currentWeapon == "LegendaryNecroStaff")
        {
            currentWeaponInResources = "Necro2Staff";
            // This class string contains an apostrophe, and any code comparing against it has to
            // use the exact text.
            weaponType = "Necromancer's Staff";
        }
        else if (currentWeapon == "CommonNecro1Staff" || currentWeapon == "ProperNecro1Staff"
            || currentWeapon == "RareNecro1Staff" || currentWeapon == "ExquisiteNecro1Staff"
            || currentWeapon == "LegendaryNecro1Staff")
        {
            currentWeaponInResources = "Necro1Staff";
            weaponType = "Necromancer's Staff";
        }
        else if (currentWeapon == "CommonHealing2Staff" || currentWeapon == "ProperHealing2Staff"
            || currentWeapon == "RareHealing2Staff" || currentWeapon == "ExquisiteHealing2Staff"
            || currentWeapon == "LegendaryHealing2Staff" || currentWeapon == "LegendaryHealingStaff")
        {
            currentWeaponInResources = "Healing2Staff";
            weaponType = "Healing Staff";
        }
        else if (currentWeapon == "CommonHealing1Staff" || currentWeapon == "ProperHealing1Staff"
            || currentWeapon == "RareHealing1Staff" || currentWeapon == "ExquisiteHealing1Staff"
            || currentWeapon == "LegendaryHealing1Staff")
        {
            currentWeaponInResources = "Healing1Staff";
            weaponType = "Healing Staff";
        }



        //player one
        if (playerInventorySelected == 1)
        {
            // The class is stored only in the selected hero's GameManager field; heroes who are
            // not selected keep their stored class.
            GameManager.instance.playerOneWeaponType = weaponType;
        }

        //player two
        else if (playerInventorySelected == 2)
        {
            GameManager.instance.playerTwoWeaponType = weaponType;
        }

        //player three
        else if (playerInventorySelected == 3)
        {
            GameManager.instance.playerThreeWeaponType = weaponType;
        }

        //player four
        else if (playerInventorySelected == 4)
        {
            GameManager.instance.playerFourWeaponType = weaponType;
        }

        // Only selection 1 changes what this object shows. For selections 2 to 4 the method only
        // records the class and leaves the animator and sprite as they were.
        if(playerInventorySelected == 1) {
            // Loads the controller name chosen above; after an unmatched item name this is the
            // previous call's controller name.
            animator.runtimeAnimatorController = Resources.Load(currentWeaponInResources)
                                              as RuntimeAnimatorController;
            // Fetched again on each call, so this step does not depend on RealStart having set the
            // field.
            mySpriteRenderer = GetComponent<SpriteRenderer>();
            // Ranged classes hide this sprite. Every other class shows it, including a null class
            // when no item has matched yet.
            if(weaponType == "Bow" || weaponType == "Crossbow")
            {
                mySpriteRenderer.enabled = false;
            }
            else
            {
                mySpriteRenderer.enabled = true;
            }
        }
    }
}
