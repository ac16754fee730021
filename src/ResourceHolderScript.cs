/*
 * Keeps one set of item sprite references alive for the whole run. Each public Sprite field is a
 * slot that Unity serializes, so its image is assigned on the component in the editor rather than
 * loaded in code, and a slot left unassigned stays null. Awake marks the owning GameObject with
 * DontDestroyOnLoad, so the object and every sprite it references survive scene changes. Shield.cs
 * finds this object through the "ResourceHolder" tag and reads its ResourceHolderScript component,
 * so the GameObject must carry that tag for that lookup to succeed.
 */
using System.Collections.Generic;using UnityEngine;

/// <summary>
/// Holds data only: apart from Awake there is no logic, and the fields are read straight off the
/// component by whichever script holds a reference to it.
/// </summary>
public class ResourceHolderScript : MonoBehaviour
{
    //All the item sprites
    public Sprite None;
    /// <summary>
    /// From here the fields run in item families, most with five tiers in the order Common, Proper,
    /// Rare, Exquisite, Legendary. Each tier is its own serialized field, so renaming a field drops
    /// the sprite assigned to it in the editor unless the field is also given FormerlySerializedAs
    /// with the old name.
    /// </summary>
    public Sprite commonAssasinsTunic;
    public Sprite ProperAssasinsTunic;
    public Sprite RareAssasinsTunic;
    public Sprite ExquisiteAssasinsTunic;
    public Sprite LegendaryAssasinsTunic;
    /// <summary>
    /// Numbered names such as Bow1 and Bow2 are separate families, each with its own five tiers,
    /// not two images of one item.
    /// </summary>
    public Sprite CommonBow1;
    public Sprite ProperBow1;
    public Sprite RareBow1;
    public Sprite ExquisiteBow1;
    public Sprite LegendaryBow1;
    public Sprite CommonBow2;
    public Sprite ProperBow2;
    public Sprite RareBow2;
    public Sprite ExquisiteBow2;
    public Sprite LegendaryBow2;
    public Sprite CommonCleaver;
    public Sprite ProperCleaver;
    public Sprite RareCleaver;
    public Sprite ExquisiteCleaver;
    public Sprite LegendaryCleaver;
    public Sprite CommonClub;
    public Sprite ProperClub;
    public Sprite RareClub;
    public Sprite ExquisiteClub;
    public Sprite LegendaryClub;
    public Sprite CommonCrossBow;
    public Sprite ProperCrossBow;
    public Sprite RareCrossBow;
    public Sprite ExquisiteCrossBow;
    public Sprite LegendaryCrossBow;
    public Sprite CommonDagger;
    public Sprite ProperDagger;
    public Sprite RareDagger;
    public Sprite ExquisiteDagger;
    public Sprite LegendaryDagger;
    public Sprite commonDragonArmor;
    public Sprite ProperDragonArmor;
    public Sprite RareDragonArmor;
    public Sprite ExquisiteDragonArmor;
    public Sprite LegendaryDragonArmor;
    public Sprite CommonElvenBow;
    public Sprite ProperElvenBow;
    public Sprite RareElvenBow;
    public Sprite ExquisiteElvenBow;
    public Sprite LegendaryElvenBow;
    public Sprite CommonElvenSword;
    public Sprite ProperElvenSword;
    public Sprite RareElvenSword;
    public Sprite ExquisiteElvenSword;
    public Sprite LegendaryElvenSword;
    /// <summary>
    /// A standalone legendary field placed ahead of the Fire1Staff family, which has its own
    /// LegendaryFirestaff1. The same pattern of a bare legendary field alongside numbered ones
    /// recurs for the healing, ice and necro staffs, whose bare fields sit at the end of the class.
    /// </summary>
    public Sprite LegendaryFirestaff;
    public Sprite CommonFire1Staff;
    public Sprite ProperFire1Staff;
    public Sprite RareFire1Staff;
    public Sprite ExquisiteFire1Staff;
    public Sprite LegendaryFirestaff1;
    public Sprite CommonFire2Staff;
    public Sprite ProperFire2Staff;
    public Sprite RareFire2Staff;
    public Sprite ExquisiteFire2Staff;
    public Sprite LegendaryFirestaff2;
    /// <summary>
    /// Names within one family do not always follow the same form (FireMageRobe for two tiers, then
    /// FireRobe), so any code that refers to a tier has to use each field's exact name and casing.
    /// </summary>
    public Sprite commonFireMageRobe;
    public Sprite ProperFireMageRobe;
    public Sprite RareFireRobe;
    public Sprite ExquisiteFireRobe;
    public Sprite LegendaryFireRobe;
    public Sprite commonFullPlateArmor;
    public Sprite ProperFullPlateArmor;
    public Sprite RareFullPlateArmor;
    public Sprite ExquisiteFullPlateArmor;
    public Sprite LegendaryFullPlateArmor;
    public Sprite CommonGoblinSword;
    public Sprite ProperGoblinSword;
    public Sprite RareGoblinSword;
    public Sprite ExquisiteGoblinSword;
    public Sprite LegendaryGoblinSword;
    public Sprite commonGoldArmor;
    public Sprite ProperGoldArmor;
    public Sprite RareGoldArmor;
    public Sprite ExquisiteGoldArmor;
    public Sprite LegendaryGoldArmor;
    public Sprite commonHalfPlateArmor;
    public Sprite ProperHalfPlateArmor;
    public Sprite RareHalfPlateArmor;
    public Sprite ExquisiteHalfPlateArmor;
    public Sprite LegendaryHalfPlateArmor;
    public Sprite CommonHammer;
    public Sprite ProperHammer;
    public Sprite RareHammer;
    public Sprite ExquisiteHammer;
    public Sprite LegendaryHammer;
    public Sprite CommonHealing1Staff;
    public Sprite ProperHealing1Staff;
    public Sprite RareHealing1Staff;
    public Sprite ExquisiteHealing1Staff;
    public Sprite LegendaryHealingStaff1;
    public Sprite CommonHealing2Staff;
    public Sprite ProperHealing2Staff;
    public Sprite RareHealing2Staff;
    public Sprite ExquisiteHealing2Staff;
    public Sprite LegendaryHealingStaff2;
    public Sprite CommonIce1Staff;
    public Sprite ProperIce1Staff;
    public Sprite RareIce1Staff;
    public Sprite ExquisiteIce1Staff;
    public Sprite LegendaryIceStaff1;
    public Sprite CommonIce2Staff;
    public Sprite ProperIce2Staff;
    public Sprite RareIce2Staff;
    public Sprite ExquisiteIce2Staff;
    public Sprite LegendaryIceStaff2;
    public Sprite commonIceMageRobe;
    public Sprite ProperIceMageRobe;
    public Sprite RareIceRobe;
    public Sprite ExquisiteIceRobe;
    public Sprite LegendaryIceRobe;
    public Sprite CommonIronAxe;
    public Sprite ProperIronAxe;
    public Sprite RareIronAxe;
    public Sprite ExquisiteIronAxe;
    public Sprite LegendaryIronAxe;
    public Sprite CommonIronBattleAxe;

    public Sprite ProperIronBattleAxe;
    public Sprite RareIronBattleAxe;
    public Sprite ExquisiteIronBattleAxe;
    public Sprite LegendaryIronBattleAxe;
    public Sprite CommonIronOrcSword;
    public Sprite ProperIronOrcSword;
    public Sprite RareIronOrcSword;
    public Sprite ExquisiteIronOrcSword;
    public Sprite LegendaryIronOrcSword;
    public Sprite CommonIronShield;
    public Sprite ProperIronShield;
    public Sprite RareIronShield;
    public Sprite ExquisiteIronShield;
    /// <summary>
    /// Top tier of the iron shield row. Its name matches the "LegendaryShield" value that Shield.cs
    /// maps to an animator resource, while LegendaryIronShield near the end of the class is a
    /// separate field.
    /// </summary>
    public Sprite LegendaryShield;
    public Sprite CommonIronSword;
    public Sprite ProperIronSword;
    public Sprite RareIronSword;
    public Sprite ExquisiteIronSword;
    public Sprite LegendaryIronSword;
    /// <summary>
    /// Legendary-named items have shorter rows. The battle axe and the sword have Common, Exquisite
    /// and a top field, the shield has only Common and Exquisite, and LegendaryBow stands alone.
    /// </summary>
    public Sprite CommonLegendaryBattleAxe;
    public Sprite ExquisiteLegendaryBattleAxe;
    public Sprite LegendaryBattleAxe;
    public Sprite LegendaryBow;
    public Sprite CommonLegendaryShield;
    public Sprite ExquisiteLegendaryShield;
    public Sprite CommonLegendarySword;
    public Sprite ExquisiteLegendarySword;
    public Sprite LegendarySword;
    public Sprite CommonMace;
    public Sprite ProperMace;
    public Sprite RareMace;
    public Sprite ExquisiteMace;
    public Sprite LegendaryMace;
    public Sprite commonMageRobe;
    public Sprite ProperMagerRobe;
    public Sprite RareMageRobe;
    public Sprite ExquisiteMageRobe;
    public Sprite LegendaryMageRobe;
    public Sprite CommonNecro1Staff;
    public Sprite ProperNecro1Staff;
    public Sprite RareNecro1Staff;
    public Sprite ExquisiteNecro1Staff;
    public Sprite LegendaryNecroStaff1;
    public Sprite CommonNecro2Staff;
    public Sprite ProperNecro2Staff;
    public Sprite RareNecro2Staff;
    public Sprite ExquisiteNecro2Staff;
    public Sprite LegendaryNecroStaff2;
    public Sprite CommonOrcAxe;
    public Sprite ProperOrcAxe;
    public Sprite RareOrcAxe;
    public Sprite ExquisiteOrcAxe;
    public Sprite LegendaryOrcAxe;
    public Sprite CommonReinforcedClub;
    public Sprite ProperReinforcedClub;
    public Sprite RareReinforcedClub;
    public Sprite ExquisiteReinforcedClub;
    public Sprite LegendaryReinforcedClub;
    public Sprite CommonReinforcedShield;
    public Sprite ProperReinforcedShield;
    /// <summary>
    /// The reinforced shield row has six fields, with this one placed between Proper and Rare.
    /// </summary>
    public Sprite ProperCommonReinforcedShield;
    public Sprite RareReinforcedShield;
    public Sprite ExquisiteReinforcedShield;
    public Sprite LegendaryReinforcedShield;
    public Sprite CommonSteelAxe;
    public Sprite ProperSteelAxe;
    public Sprite RareSteelAxe;
    public Sprite ExquisiteSteelAxe;
    public Sprite LegendarySteelAxe;
    public Sprite CommonSteelBattleAxe;
    public Sprite ProperSteelBattleAxe;
    public Sprite RareSteelBattleAxe;
    public Sprite ExquisiteSteelBattleAxe;
    public Sprite LegendarySteelBattleAxe;
    public Sprite CommonSteelOrcSword;
    public Sprite ProperSteelOrcSword;
    public Sprite RareSteelOrcSword;
    public Sprite ExquisiteSteelOrcSword;
    public Sprite LegendarySteelOrcSword;
    public Sprite CommonSteelShield;
    public Sprite ProperSteelShield;
    public Sprite RareSteelShield;
    public Sprite ExquisiteSteelShield;
    public Sprite LegendarySteelShield;
    public Sprite CommonSteelSword;
    public Sprite ProperSteelSword;
    public Sprite RareSteelSword;
    public Sprite ExquisiteSteelSword;
    public Sprite LegendarySteelSword;
    public Sprite commonTunic;
    public Sprite ProperTunic;
    public Sprite RareTunic;
    public Sprite ExquisiteTunic;
    public Sprite LegendaryTunic;
    public Sprite commonWizardRobe;
    public Sprite ProperWizardRobe;
    public Sprite RareWizardRobe;
    public Sprite ExquisiteWizardRobe;
    public Sprite LegendaryWizardRobe;
    public Sprite CommonWoodenShield;
    public Sprite ProperWoodenShield;
    public Sprite RareWoodenShield;
    public Sprite ExquisiteWoodenShield;
    public Sprite LegendaryWoodenShield;
    /// <summary>
    /// Not an item tier; a UI sprite kept in the same holder as the item images.
    /// </summary>
    public Sprite trashcan;
    /// <summary>
    /// The fields from here to the end are standalone Legendary sprites that sit outside the
    /// five-tier rows above.
    /// </summary>
    public Sprite LegendaryArmor;

    public Sprite LegendaryHealingStaff;
    public Sprite LegendaryIceStaff;
    public Sprite LegendaryIronShield;
    public Sprite LegendaryNecroStaff;

    /// <summary>
    /// Awake runs before Start for objects active when a scene loads, so the holder is already
    /// marked persistent before other scripts' Start methods look it up. DontDestroyOnLoad only
    /// works on a root GameObject, so this component has to sit on an object with no parent.
    /// </summary>
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}
