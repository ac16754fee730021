/*
 * Picks an animator controller for a party member's armor sprite from the armor and weapon names
 * held in GameManager, then loads it from Resources. RealStart uses this object's name to choose
 * the party slot. It maps the armor name to a class-and-number prefix with a Melee suffix, and a
 * ranged weapon family can then replace that suffix. UpdateEquipment repeats the same mapping from
 * player one's slots only. It reuses the Animator cached by RealStart, so RealStart must have run
 * first. Start skips all setup when no GameManager instance exists; RealStart is public and can
 * run it later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Attached to a party member's armor sprite object; the GameObject's name, not a field, decides
/// whose equipment it shows.
/// </summary>
public class Armor : MonoBehaviour
{

    /// <summary>
    /// Cached in RealStart and reused by UpdateEquipment; if UpdateEquipment runs before RealStart,
    /// this is still null and the controller assignment throws.
    /// </summary>
    private Animator animator; //refrenced later when setting the animator
    /// <summary>
    /// Assigned only at the end of UpdateEquipment; RealStart never sets it.
    /// </summary>
    private SpriteRenderer mySpriteRenderer;

    /// <summary>
    /// Weapon name copied from GameManager; it only decides whether a ranged suffix replaces the
    /// melee one.
    /// </summary>
    private string currentWeapon;
    /// <summary>
    /// Armor name copied from GameManager; it alone picks the prefix, such as 2Knight or 3Wizard.
    /// </summary>
    private string currentArmor;
    /// <summary>
    /// Resources path of the controller, built as prefix plus suffix, for example 1KnightMelee or
    /// 3WizardElfbow. If the armor matches no branch, this field is not reassigned: it keeps its
    /// earlier value, or stays null on the first run.
    /// </summary>
    private string currentArmorInResources;
    /// <summary>
    /// Copied from the matching player's shield slot in RealStart; UpdateEquipment does not refresh
    /// it.
    /// </summary>
    private string currentShield;

    /// <summary>
    /// Found through the ResourceHolder tag in RealStart. If no object has that tag, the lookup
    /// returns null and the GetComponent call throws.
    /// </summary>
    ResourceHolderScript resourceHolderScript;

    // Start is called before the first frame update
    void Start()
    {
        // Every later step reads player slots from GameManager.instance, so without it setup is
        // skipped and animator stays unset until RealStart is called.
        if(GameManager.instance == null) { return; }

        // Setup lives in a separate public method so it can also be run on demand, outside Start.
        RealStart();
    }

    /// <summary>
    /// Finds the resource holder, caches the Animator, copies one party member's armor, weapon and
    /// shield names, derives the controller path, and assigns the controller loaded from Resources.
    /// Resources.Load returns null when no asset exists at the path. The as cast gives null for an
    /// asset of another type. Either way the Animator ends up with no controller.
    /// </summary>
    public void RealStart()
    {
        // FindGameObjectWithTag returns the first active object with the tag, so only one resource
        // holder is expected in the scene.
        resourceHolderScript = GameObject.FindGameObjectWithTag("ResourceHolder").GetComponent<ResourceHolderScript>();

        // GetComponent looks only on this GameObject, so the Animator must sit on the same object
        // as this script.
        animator = GetComponent<Animator>(); //getting animator component from main character

        //loading equipment based on game manager and part of party

        if(gameObject.name == "Armor")
        {
            // Names are compared exactly. Any name other than Armor, ArmorP2, ArmorP3 or ArmorP4
            // leaves all three fields null, so no armor branch matches and the path stays null.
            currentArmor = GameManager.instance.playerOneArmor;

            // The weapon string is only tested against the four ranged families below; any other
            // value, including a melee weapon, keeps the Melee suffix.
            currentWeapon = GameManager.instance.playerOneWeapon;

            // The shield is stored for this slot but plays no part in choosing the controller.
            currentShield = GameManager.instance.playerOneShield;
        }

        else if (gameObject.name == "ArmorP2")
        {
            // An object named ArmorP2 reads the second party member's slots.
            currentArmor = GameManager.instance.playerTwoArmor;

            currentWeapon = GameManager.instance.playerTwoWeapon;

            currentShield = GameManager.instance.playerTwoShield;
        }

        else if (gameObject.name == "ArmorP3")
        {
            // An object named ArmorP3 reads the third party member's slots.
            currentArmor = GameManager.instance.playerThreeArmor;

            currentWeapon = GameManager.instance.playerThreeWeapon;

            currentShield = GameManager.instance.playerThreeShield;
        }

        else if(gameObject.name == "ArmorP4")
        {
            // An object named ArmorP4 reads the fourth party member's slots; no other party slot
            // is handled.
            currentArmor = GameManager.instance.playerFourArmor;

            currentWeapon = GameManager.instance.playerFourWeapon;

            currentShield = GameManager.instance.playerFourShield;
        }

        //setting equipment in resources to load the animator animations

        if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
        {
            // Each armor family is matched across five tiers: common, proper, rare, exquisite and
            // legendary. Every tier maps to the same controller, so the tier never changes the
            // animation. Example: rareWizardRobe gives 1WizardMelee.
            currentArmorInResources = "1WizardMelee";
        }

        else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
        {
            // Ice robes share the Wizard prefix with number 2; properIceRobe gives 2WizardMelee.
            currentArmorInResources = "2WizardMelee";
        }

        else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
        {
            // Fire robes take number 3 in the Wizard group; legendaryFireRobe gives 3WizardMelee.
            currentArmorInResources = "3WizardMelee";
        }

        else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
        {
            // Plain tunics map to the third Archer entry; commonTunic gives 3ArcherMelee. The
            // legendary tier is matched as LegendaryTunic, with a capital L.
            currentArmorInResources = "3ArcherMelee";
        }

        else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
        {
            // Assassin's tunics take the first Archer entry. The names are matched with the
            // spelling Assasins, so any other spelling matches nothing.
            currentArmorInResources = "1ArcherMelee";
        }

        else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
        {
            // Half plate falls in the Archer group as number 2; exquisiteHalfPlateArmor gives
            // 2ArcherMelee.
            currentArmorInResources = "2ArcherMelee";
        }

        else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
        {
            // Full plate is number 1 in the Knight group; commonFullPlateArmor gives 1KnightMelee.
            currentArmorInResources = "1KnightMelee";
        }

        else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
        {
            // Dragon armor gives 2KnightMelee at every tier.
            currentArmorInResources = "2KnightMelee";
        }

        else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
        {
            // Gold armor is the only family with a sixth accepted name, legendaryArmor, which also
            // yields 3KnightMelee.
            currentArmorInResources = "3KnightMelee";
        }

        //Overrides melee check if a ranged weapon is equipped
        if (currentWeapon == "CommonCrossbow" || currentWeapon == "ProperCrossbow" || currentWeapon == "RareCrossbow" || currentWeapon == "ExquisiteCrossbow" || currentWeapon == "LegendaryCrossbow")
        {
            // Runs after the melee chain and re-tests the same armor names, so a crossbow swaps
            // only the suffix and keeps the prefix. The four weapon families share no names, so at
            // most one ranged block fires. Example: properHalfPlateArmor with RareCrossbow turns
            // 2ArcherMelee into 2ArcherCrossbow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                // If the armor matched nothing in the melee chain, none of these branches fire
                // either and the path stays as it was.
                currentArmorInResources = "1WizardCrossbow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                // Example: commonIceRobe with CommonCrossbow gives 2WizardCrossbow.
                currentArmorInResources = "2WizardCrossbow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3WizardCrossbow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                // commonTunic with CommonCrossbow becomes 3ArcherCrossbow; the tier of the
                // crossbow is ignored just like the armor tier.
                currentArmorInResources = "3ArcherCrossbow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1ArcherCrossbow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2ArcherCrossbow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                // Knight armor with a crossbow still gets a crossbow controller; no armor group is
                // kept from any weapon.
                currentArmorInResources = "1KnightCrossbow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2KnightCrossbow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                // legendaryArmor is accepted here too, giving 3KnightCrossbow.
                currentArmorInResources = "3KnightCrossbow";
            }
        }

        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonElvenBow" || currentWeapon == "ProperElvenBow" || currentWeapon == "RareElvenBow" || currentWeapon == "ExquisiteElvenBow" || currentWeapon == "LegendaryBow") 
        {
            // Elven bow family; its legendary member is matched by the name LegendaryBow, not
            // LegendaryElvenBow. The resource suffix is Elfbow, so exquisiteIceRobe with
            // ProperElvenBow gives 2WizardElfbow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1WizardElfbow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2WizardElfbow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3WizardElfbow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                // commonTunic with RareElvenBow becomes 3ArcherElfbow.
                currentArmorInResources = "3ArcherElfbow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1ArcherElfbow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2ArcherElfbow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                // Full plate with any elven bow gives 1KnightElfbow.
                currentArmorInResources = "1KnightElfbow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2KnightElfbow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                // Gold armor, including legendaryArmor, with an elven bow gives 3KnightElfbow.
                currentArmorInResources = "3KnightElfbow";
            }
        }

        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonBow2" || currentWeapon == "ProperBow2" || currentWeapon == "RareBow2" || currentWeapon == "ExquisiteBow2" || currentWeapon == "LegendaryBow2")
        {
            // Bow2 family. The bow digit follows the class in the path, as in 1Wizard2Bow, so the
            // armor number and the bow number vary independently. Example: rareDragonArmor with
            // LegendaryBow2 gives 2Knight2Bow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1Wizard2Bow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2Wizard2Bow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3Wizard2Bow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                // commonTunic with CommonBow2 gives 3Archer2Bow.
                currentArmorInResources = "3Archer2Bow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1Archer2Bow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2Archer2Bow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1Knight2Bow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2Knight2Bow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                currentArmorInResources = "3Knight2Bow";
            }
        }


        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonBow1" || currentWeapon == "ProperBow1" || currentWeapon == "RareBow1" || currentWeapon == "ExquisiteBow1" || currentWeapon == "LegendaryBow1")
        {
            // Bow1 family, built the same way with the suffix 1Bow; commonAssasinsTunic with
            // CommonBow1 gives 1Archer1Bow. As the last block, it sets the final value whenever it
            // runs.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1Wizard1Bow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2Wizard1Bow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3Wizard1Bow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                // properTunic with ExquisiteBow1 gives 3Archer1Bow.
                currentArmorInResources = "3Archer1Bow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1Archer1Bow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2Archer1Bow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1Knight1Bow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2Knight1Bow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                // Gold armor with a Bow1 weapon gives 3Knight1Bow; the Load call after this block
                // uses whichever value was written last.
                currentArmorInResources = "3Knight1Bow";
            }
        }

        //loads animator settings based upoon equipment
        animator.runtimeAnimatorController = Resources.Load(currentArmorInResources) as RuntimeAnimatorController;
    }

    /// <summary>
    /// Re-derives and reloads the controller after equipment changes. It reads player one's armor
    /// and weapon whatever this object's name is. It uses the animator field set by RealStart and
    /// does not look it up again.
    /// </summary>
    public void UpdateEquipment()
    {
        // The shield is not re-read here, so currentShield keeps the value RealStart stored.
        currentArmor = GameManager.instance.playerOneArmor;

        currentWeapon = GameManager.instance.playerOneWeapon;

        //setting equipment in resources to load the animator animations

        if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
        {
            // This chain and the four ranged blocks below repeat RealStart's mapping string for
            // string. A new armor or weapon name has to be added in both methods for them to
            // agree.
            currentArmorInResources = "1WizardMelee";
        }

        else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
        {
            currentArmorInResources = "2WizardMelee";
        }

        else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
        {
            currentArmorInResources = "3WizardMelee";
        }

        else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
        {
            // commonTunic again gives 3ArcherMelee, matching RealStart.
            currentArmorInResources = "3ArcherMelee";
        }

        else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
        {
            currentArmorInResources = "1ArcherMelee";
        }

        else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
        {
            currentArmorInResources = "2ArcherMelee";
        }

        else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
        {
            currentArmorInResources = "1KnightMelee";
        }

        else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
        {
            currentArmorInResources = "2KnightMelee";
        }

        else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
        {
            // Gold armor and legendaryArmor give 3KnightMelee, as in RealStart.
            currentArmorInResources = "3KnightMelee";
        }

        //Overrides melee check if a ranged weapon is equipped
        if (currentWeapon == "CommonCrossbow" || currentWeapon == "ProperCrossbow" || currentWeapon == "RareCrossbow" || currentWeapon == "ExquisiteCrossbow" || currentWeapon == "LegendaryCrossbow")
        {
            // Same crossbow override as in RealStart; commonGoldArmor with CommonCrossbow gives
            // 3KnightCrossbow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1WizardCrossbow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2WizardCrossbow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3WizardCrossbow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                currentArmorInResources = "3ArcherCrossbow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1ArcherCrossbow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2ArcherCrossbow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1KnightCrossbow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2KnightCrossbow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                currentArmorInResources = "3KnightCrossbow";
            }
        }

        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonElvenBow" || currentWeapon == "ProperElvenBow" || currentWeapon == "RareElvenBow" || currentWeapon == "ExquisiteElvenBow" || currentWeapon == "LegendaryBow")
        {
            // Same elven bow override, including the LegendaryBow name; commonWizardRobe with
            // CommonElvenBow gives 1WizardElfbow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1WizardElfbow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2WizardElfbow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3WizardElfbow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                currentArmorInResources = "3ArcherElfbow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1ArcherElfbow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2ArcherElfbow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1KnightElfbow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2KnightElfbow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                currentArmorInResources = "3KnightElfbow";
            }
        }

        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonBow2" || currentWeapon == "ProperBow2" || currentWeapon == "RareBow2" || currentWeapon == "ExquisiteBow2" || currentWeapon == "LegendaryBow2")
        {
            // Same Bow2 override; properFireRobe with RareBow2 gives 3Wizard2Bow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1Wizard2Bow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2Wizard2Bow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3Wizard2Bow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                currentArmorInResources = "3Archer2Bow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1Archer2Bow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2Archer2Bow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1Knight2Bow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2Knight2Bow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                currentArmorInResources = "3Knight2Bow";
            }
        }


        //Overrides melee check if ranged weapon is equipped
        if (currentWeapon == "CommonBow1" || currentWeapon == "ProperBow1" || currentWeapon == "RareBow1" || currentWeapon == "ExquisiteBow1" || currentWeapon == "LegendaryBow1")
        {
            // Same Bow1 override; legendaryHalfPlateArmor with LegendaryBow1 gives 2Archer1Bow.
            if ((currentArmor == "commonWizardRobe") || (currentArmor == "properWizardRobe") || (currentArmor == "rareWizardRobe") || (currentArmor == "exquisiteWizardRobe") || (currentArmor == "legendaryWizardRobe"))
            {
                currentArmorInResources = "1Wizard1Bow";
            }

            else if ((currentArmor == "commonIceRobe") || (currentArmor == "properIceRobe") || (currentArmor == "rareIceRobe") || (currentArmor == "exquisiteIceRobe") || (currentArmor == "legendaryIceRobe"))
            {
                currentArmorInResources = "2Wizard1Bow";
            }

            else if ((currentArmor == "commonFireRobe") || (currentArmor == "properFireRobe") || (currentArmor == "rareFireRobe") || (currentArmor == "exquisiteFireRobe") || (currentArmor == "legendaryFireRobe"))
            {
                currentArmorInResources = "3Wizard1Bow";
            }

            else if ((currentArmor == "commonTunic") || (currentArmor == "properTunic") || (currentArmor == "rareTunic") || (currentArmor == "exquisiteTunic") || (currentArmor == "LegendaryTunic"))
            {
                currentArmorInResources = "3Archer1Bow";
            }

            else if ((currentArmor == "commonAssasinsTunic") || (currentArmor == "properAssasinsTunic") || (currentArmor == "rareAssasinsTunic") || (currentArmor == "exquisiteAssasinsTunic") || (currentArmor == "legendaryAssasinsTunic"))
            {
                currentArmorInResources = "1Archer1Bow";
            }

            else if ((currentArmor == "commonHalfPlateArmor") || (currentArmor == "properHalfPlateArmor") || (currentArmor == "rareHalfPlateArmor") || (currentArmor == "exquisiteHalfPlateArmor") || (currentArmor == "legendaryHalfPlateArmor"))
            {
                currentArmorInResources = "2Archer1Bow";
            }

            else if ((currentArmor == "commonFullPlateArmor") || (currentArmor == "properFullPlateArmor") || (currentArmor == "rareFullPlateArmor") || (currentArmor == "exquisiteFullPlateArmor") || (currentArmor == "legendaryFullPlateArmor"))
            {
                currentArmorInResources = "1Knight1Bow";
            }

            else if ((currentArmor == "commonDragonArmor") || (currentArmor == "properDragonArmor") || (currentArmor == "rareDragonArmor") || (currentArmor == "exquisiteDragonArmor") || (currentArmor == "legendaryDragonArmor"))
            {
                currentArmorInResources = "2Knight1Bow";
            }

            else if ((currentArmor == "commonGoldArmor") || (currentArmor == "properGoldArmor") || (currentArmor == "rareGoldArmor") || (currentArmor == "exquisiteGoldArmor") || (currentArmor == "legendaryGoldArmor") || (currentArmor == "legendaryArmor"))
            {
                currentArmorInResources = "3Knight1Bow";
            }
        }

        //loads animator settings based upoon equipment
        animator.runtimeAnimatorController = Resources.Load(currentArmorInResources) as RuntimeAnimatorController;

        // The SpriteRenderer is looked up only here, after the controller has been assigned.
        mySpriteRenderer = GetComponent<SpriteRenderer>();
    }
}
