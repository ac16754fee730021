/*
 * Drives the combat action bar and the end-of-dungeon reward screen for a party of up to four
 * members. Most of its state is read from and written to the GameManager singleton.
 * GameManager.currentPlayerCombat ("Player" to "Player4") picks the acting member, and each method
 * copies that member's weapon type, action points and skill levels before it acts. ActionOne to
 * ActionFour set actionNumber and weaponRange. InstantiateRangeBox then toggles a range overlay on
 * the member, and SummonSomething needs that overlay flag before it places pooled undead or
 * spirits collected in Start. RewardTime closes a dungeon and grants XP and level-ups, while
 * RewardXP, RewardGold, RewardItem and GatherRewards fill in and pay out the reward panel.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start looks up several UI objects by name and replaces the public references with what it finds.
/// The scene must therefore hold objects with exactly those names, active at load, for the other
/// methods to work.
/// </summary>
public class ActionButtonMenu : MonoBehaviour
{


    /// <summary>
    /// Player component of the acting member. Most methods fetch it again by name, but
    /// CloseBlockPanel and some paths use whatever value was stored last.
    /// </summary>
    public Player PlayerScript;
    /// <summary>
    /// Overlay prefabs. InstantiateRangeBox spawns one of these four for weaponRange 1, 3, 4 or 5.
    /// </summary>
    public GameObject meleeBox;
    public GameObject rangeThreeBox;
    public GameObject rangeFourBox;
    public GameObject rangeFiveBox;
    /// <summary>
    /// Scene copies of the overlays. They are looked up again by their "(Clone)" names at the start
    /// of each InstantiateRangeBox and DestroyRangeBoxes call; the reference returned by
    /// Instantiate is not kept.
    /// </summary>
    private GameObject meleeBoxInHierarchy;
    private GameObject rangeThreeBoxInHierarchy;
    private GameObject rangeFourBoxInHierarchy;
    private GameObject rangeFiveBoxInHierarchy;
    /// <summary>
    /// Depth of the next overlay spawn. InstantiateRangeBox always sets it to 2 or 0.01 before
    /// building the spawn position, so this starting value never reaches a placement.
    /// </summary>
    private float zPos = 0.00001f;
    public Button action1Button;
    public Button action2Button;
    public Button action3Button;
    public Button action4Button;
    /// <summary>
    /// ActionBlockOK disables it after a block. UpdateActionButtons sets it again from the member's
    /// shield and the Player's attemptedBlock flag.
    /// </summary>
    public Button blockButton;
    /// <summary>
    /// RewardTime switches it off on a win, and it is switched on only at the end of RewardItem.
    /// </summary>
    public Button RewardButton;
    public GameObject actionPanel;
    public GameObject blockPanel;
    public Text blockText;
    /// <summary>
    /// Inputs to the block percentage shown by OpenBlockPanel, copied from the acting member's
    /// melee level and shield power.
    /// </summary>
    private float meleeLevel;
    private float shieldPower;
    /// <summary>
    /// Clips are passed in pairs to SoundManager.RandomizeSfx: win, lose, undead summon (spell 1
    /// and 2) and spirit summon (spell 3 and 4).
    /// </summary>
    public AudioClip winSound1;
    public AudioClip winSound2;
    public AudioClip loseSound1;
    public AudioClip loseSound2;
    public AudioClip spellSound1;
    public AudioClip spellSound2;
    public AudioClip spellSound3;
    public AudioClip spellSound4;
    private string playerPrimaryOneRange;
    private string playerWeaponType;
    private string playerShield;
    /// <summary>
    /// Position of the acting member, used as the x and y of a newly spawned overlay.
    /// </summary>
    private float xPos;
    private float yPos;
    private string currentPlayer;
    /// <summary>
    /// Copy of GameManager.weaponRange taken at the start of InstantiateRangeBox. It decides which
    /// overlay prefab is toggled.
    /// </summary>
    private int weaponRange;
    /// <summary>
    /// Melee, ranged or magic level, chosen by weapon class. UpdateActionButtons uses it to unlock
    /// action buttons 2 to 4.
    /// </summary>
    private float playerSkill;
    private int actionPoints;
    /// <summary>
    /// AP of the summoning member, read before any is spent. An undead needs at least 2 and a
    /// spirit at least 3.
    /// </summary>
    private int actionPointsForSummon;
    /// <summary>
    /// Stands in for the member's AP in UpdateActionButtons when GameManager.lastPlayerDone is set.
    /// </summary>
    private int maxActionPoints;

    public GameObject rewardPanel;
    public Text rewardXPText;
    public Text rewardItemText;
    public Text rewardGoldText;
    /// <summary>
    /// The camera moved by CameraLeft and CameraRight, reparented under cameraParent on each pan.
    /// </summary>
    public GameObject mainCameraInHierarchy;
    public GameObject cameraParent;

    public GameObject enemiesMovingText;
    public GameObject friendliesMovingText;

    /// <summary>
    /// World position of the summoner. Its offset from the clicked tile limits how far away a
    /// creature can be placed.
    /// </summary>
    private Vector3 playerCoordinate;

    public GameObject friendUndead1;
    public GameObject friendUndead2;
    public GameObject friendSpirit1;

    /// <summary>
    /// Summon pools filled in Start from the Undead and Spirit tags and then hidden.
    /// SummonSomething reactivates entries in array order, and the indexes below only ever grow
    /// here.
    /// </summary>
    public GameObject[] theUndead;
    public GameObject[] theSpirits;

    /// <summary>
    /// Index of the next unused pool entry. When it reaches the array length, further summons of
    /// that kind report CantSummonNumber.
    /// </summary>
    public int undeadNumber = 0;
    public int spiritNumber = 0;

    /// <summary>
    /// Friend component of the creature summoned last, used to call CheckWhenSummoned on it.
    /// </summary>
    public Friend FriendScript;

    /// <summary>
    /// Button captions that UpdateActionButtons rewrites for the acting member's weapon class.
    /// </summary>
    public Text action1Text;
    public Text action2Text;
    public Text action3Text;
    public Text action4Text;

    /// <summary>
    /// New maximum hit points from each member's latest level-up in RewardTime, handed on by
    /// GatherRewards. A member that did not level up in that call keeps the previous value.
    /// </summary>
    public float p1;
    public float p2;
    public float p3;
    public float p4;

    // Start is called before the first frame update
    void Start()
    {


        // GameObject.Find only sees active objects, so these UI objects are looked up while still
        // active and only hidden further down.
        actionPanel = GameObject.Find("ActionPanel");
        blockPanel = GameObject.Find("BlockPanel");
        blockText = GameObject.Find("BlockText").GetComponent<Text>();
        rewardPanel = GameObject.Find("RewardPanel");
        rewardXPText = GameObject.Find("RewardXPText").GetComponent<Text>();
        rewardItemText = GameObject.Find("RewardItemText").GetComponent<Text>();
        rewardGoldText = GameObject.Find("RewardGoldText").GetComponent<Text>();
        mainCameraInHierarchy = GameObject.Find("Camera");
        cameraParent = GameObject.Find("CameraParent");
        enemiesMovingText = GameObject.Find("EnemiesMovingText");
        friendliesMovingText = GameObject.Find("FriendliesMovingText");
        // Turn banners stay hidden until the Activate methods below show them.
        enemiesMovingText.SetActive(false);
        friendliesMovingText.SetActive(false);

        // The reward and block panels start closed. RewardTime and OpenBlockPanel open them.
        rewardPanel.SetActive(false);
        blockPanel.SetActive(false);

        // FindGameObjectsWithTag returns only active objects, so every undead must be active when
        // the scene loads. Once captured, each is hidden and waits in the pool until
        // SummonSomething turns it back on.
        theUndead = GameObject.FindGameObjectsWithTag("Undead");
        foreach (GameObject undead in theUndead)
        {
            undead.SetActive(false);
        }
        // Spirits are captured the same way. Their order in this array is the order in which they
        // will be summoned.
        theSpirits = GameObject.FindGameObjectsWithTag("Spirit");
        foreach (GameObject spirit in theSpirits)
        {
            spirit.SetActive(false);
        }

    }
    /// <summary>
    /// Shows the enemy-turn banner. These four methods only flip visibility, so each Activate must
    /// be paired with its Deactivate by the caller.
    /// </summary>
    public void ActivateEnemiesMovingText()
    {
        enemiesMovingText.SetActive(true);
    }
    public void DeactivateEnemiesMovingText()
    {
        enemiesMovingText.SetActive(false);
    }
    /// <summary>
    /// Shows the friendly-turn banner, hidden again by DeactivateFriendliesMovingText.
    /// </summary>
    public void ActivateFriendliesMovingText()
    {
        friendliesMovingText.SetActive(true);
    }
    public void DeactivateFriendliesMovingText()
    {
        friendliesMovingText.SetActive(false);
    }
    /// <summary>
    /// Passes the hit-point values from the latest level-ups to the acting member's Player script.
    /// If currentPlayerCombat names none of the four members, PlayerScript keeps whatever it held
    /// before.
    /// </summary>
    public void GatherRewards()
    {
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
        }
        // p1 to p4 are written by RewardTime, so this must run after RewardTime for the values to
        // reflect this dungeon's level-ups.
        PlayerScript.GatherRewards(p1, p2, p3, p4);
    }
    /// <summary>
    /// Only displays the XP that RewardTime adds to each active member; no XP is changed here.
    /// RoundToInt turns 37.6 into "+38 XP!".
    /// </summary>
    public void RewardXP()
    {
        rewardXPText.text = "+" + Mathf.RoundToInt(GameManager.instance.XPtoBeGained) + " XP!"; 
        print("XPreward function done from actionbuttonmenuscript");
    }

    /// <summary>
    /// Pays player one's loot level plus player one's level as gold, whichever member is acting.
    /// With loot level 3 and level 5 the panel reads "+8 Gold!".
    /// </summary>
    public void RewardGold()
    {
        rewardGoldText.text = "+" + (GameManager.instance.playerOneLootLevel + GameManager.instance.playerOneLevel) + " Gold!";
        // The text and the payout use the same sum, so the shown amount always matches what
        // playerGold gains.
        GameManager.instance.playerGold += GameManager.instance.playerOneLootLevel + GameManager.instance.playerOneLevel;
    }
    /// <summary>
    /// Adds one item to a GameManager inventory counter and writes its name on the reward panel. A
    /// first roll from 1 to 100, weighed against player one's loot level and level, picks a rarity
    /// tier. A second roll then picks the item within that tier.
    /// </summary>
    public void RewardItem()
    {
        // Random.Range with int arguments excludes the upper bound, so this is a whole number from
        // 1 to 100 stored as a float.
        float premierchance = Random.Range(1, 101);
        float rareNumbers = Random.Range(1, 16);
        float normalnumbers = Random.Range(1, 43);
        // Legendary needs a roll above 100 minus half the loot level, and level 20 or more. Loot
        // level 10 puts the bar at 95, so rolls 96 to 100 qualify (5 percent). At loot level 0 the
        // bar is 100 and no roll passes. Tiers are tried top down, so a high roll that fails a
        // level gate drops to the next tier.
        if (premierchance > 100-GameManager.instance.playerOneLootLevel*0.5 && GameManager.instance.playerOneLevel > 19)
        {
            // The int range 1 to 15 gives each of the fifteen legendary items an equal 1 in 15
            // chance.
            switch (Random.Range(1, 16))
            {
                case 1:
                // Each case adds exactly one to one counter and sets the matching text. Adding an
                // item means a new GameManager counter, a new case and a wider roll range.
                GameManager.instance.LegendaryShieldInt +=1;
                    rewardItemText.text = "+1 Legendary Shield.";
                    break;
                case 2:
                    GameManager.instance.legendaryArmorInt += 1;
                    rewardItemText.text = "+1 Legendary Armor.";
                    break;
                case 3:
                    GameManager.instance.legendaryAssasinsTunicInt += 1;
                    rewardItemText.text = "+1 Legendary Assasin's Tunic.";
                    break;
                case 4:
                    GameManager.instance.legendaryFireRobeInt += 1;
                    rewardItemText.text = "+1 Legendary Fire Robe.";
                    break;
                case 5:
                    GameManager.instance.legendaryIceRobeInt += 1;
                    rewardItemText.text = "+1 Legendary Ice Robe.";
                    break;
                case 6:
                    GameManager.instance.legendaryMageRobeInt += 1;
                    rewardItemText.text = "+1 Legendary Wizard's Robe.";
                    break;
                case 7:
                    // Cases 1 to 6 are shields, armour and robes; cases 7 to 15 are weapons and
                    // staffs.
                    GameManager.instance.LegendarySwordInt += 1;
                    rewardItemText.text = "+1 Legendary Sword.";
                    break;
                case 8:
                    GameManager.instance.LegendaryBattleAxeInt += 1;
                    rewardItemText.text = "+1 Legendary Battle Axe.";
                    break;
                case 9:
                    GameManager.instance.LegendaryHammerInt += 1;
                    rewardItemText.text = "+1 Legendary Hammer.";
                    break;
                case 10:
                    GameManager.instance.LegendaryBowInt += 1;
                    rewardItemText.text = "+1 Legendary Bow.";
                    break;
                case 11:
                    GameManager.instance.LegendaryCrossBowInt += 1;
                    rewardItemText.text = "+1 Legendary Crossbow.";
                    break;
                case 12:
                    GameManager.instance.LegendaryFireStaffInt += 1;
                    rewardItemText.text = "+1 Legendary Fire Staff.";
                    break;
                case 13:
                    GameManager.instance.LegendaryIceStaffInt += 1;
                    rewardItemText.text = "+1 Legendary Ice Staff.";
                    break;
                case 14:
                    GameManager.instance.LegendaryNecroStaffInt += 1;
                    rewardItemText.text = "+1 Legendary Necromancer's Staff.";
                    break;
                case 15:
                    GameManager.instance.LegendaryHealingStaffInt += 1;
                    rewardItemText.text = "+1 Legendary Healing Staff.";
                    break;
                default:
                    GameManager.instance.legendaryArmorInt += 1;
                    rewardItemText.text = "+1 Legendary Armor.";
                    break;
            }
        }
        else if (premierchance > (100 - GameManager.instance.playerOneLootLevel * 2) && GameManager.instance.playerOneLevel > 15)
        {
            // 1 to 42 covers the forty-two exquisite items with equal chance each.
            switch (Random.Range(1, 43))
            {
                case 1:
                    // In this table cases 1 to 4 are shields, 5 to 13 armour and robes, 14 to 34
                    // swords, axes, blunt weapons and bows, and 35 to 42 staffs.
                    GameManager.instance.ExquisiteSteelShieldInt += 1;
                    rewardItemText.text = "+1 Exquisite Steel Shield.";
                    break;
                case 2:
                    GameManager.instance.ExquisiteIronShieldInt += 1;
                    rewardItemText.text = "+1 Exquisite Iron Shield.";
                    break;
                case 3:
                    GameManager.instance.ExquisiteReinforcedShieldInt += 1;
                    rewardItemText.text = "+1 Exquisite Reinforced Shield.";
                    break;
                case 4:
                    GameManager.instance.ExquisiteWoodenShieldInt += 1;
                    rewardItemText.text = "+1 Exquisite Wooden Shield.";
                    break;
                case 5:
                    GameManager.instance.exquisiteGoldArmorInt += 1;
                    rewardItemText.text = "+1 Exquisite Gold Armor.";
                    break;
                case 6:
                    GameManager.instance.exquisiteDragonArmorInt += 1;
                    rewardItemText.text = "+1 Exquisite Dragon Armor.";
                    break;
                case 7:
                    GameManager.instance.exquisiteFullPlateArmorInt += 1;
                    rewardItemText.text = "+1 Exquisite Full Plate Armor.";
                    break;
                case 8:
                    GameManager.instance.exquisiteHalfPlateArmorInt += 1;
                    rewardItemText.text = "+1 Exquisite Half Plate Armor.";
                    break;
                case 9:
                    GameManager.instance.exquisiteAssasinsTunicInt += 1;
                    rewardItemText.text = "+1 Exquisite Assasin's Tunic.";
                    break;
                case 10:
                    GameManager.instance.exquisiteTunicInt += 1;
                    rewardItemText.text = "+1 Exquisite Tunic.";
                    break;
                case 11:
                    GameManager.instance.exquisiteFireRobeInt += 1;
                    rewardItemText.text = "+1 Exquisite Fire Robe.";
                    break;
                case 12:
                    GameManager.instance.exquisiteIceRobeInt += 1;
                    rewardItemText.text = "+1 Exquisite Ice Robe.";
                    break;
                case 13:
                    GameManager.instance.exquisiteMageRobeInt += 1;
                    rewardItemText.text = "+1 Exquisite Wizard's Robe.";
                    break;
                case 14:
                    GameManager.instance.ExquisiteElvenSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Elven Sword.";
                    break;
                case 15:
                    GameManager.instance.ExquisiteSteelOrcSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Steel Orc Sword.";
                    break;
                case 16:
                    GameManager.instance.ExquisiteSteelSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Steel Sword.";
                    break;
                case 17:
                    GameManager.instance.ExquisiteGoblinSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Goblin Sword.";
                    break;
                case 18:
                    GameManager.instance.ExquisiteIronOrcSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Iron Orc Sword.";
                    break;
                case 19:
                    GameManager.instance.ExquisiteIronSwordInt += 1;
                    rewardItemText.text = "+1 Exquisite Iron Sword.";
                    break;
                case 20:
                    GameManager.instance.ExquisiteDaggerInt += 1;
                    rewardItemText.text = "+1 Exquisite Dagger.";
                    break;
                case 21:
                    GameManager.instance.ExquisiteOrcAxeInt += 1;
                    rewardItemText.text = "+1 Exquisite Orc Axe.";
                    break;
                case 22:
                    GameManager.instance.ExquisiteSteelBattleAxeInt += 1;
                    rewardItemText.text = "+1 Exquisite Steel Battle Axe.";
                    break;
                case 23:
                    GameManager.instance.ExquisiteSteelAxeInt += 1;
                    rewardItemText.text = "+1 Exquisite Steel Axe.";
                    break;
                case 24:
                    GameManager.instance.ExquisiteCleaverInt += 1;
                    rewardItemText.text = "+1 Exquisite Cleaver.";
                    break;
                case 25:
                    GameManager.instance.ExquisiteIronBattleAxeInt += 1;
                    rewardItemText.text = "+1 Exquisite Iron Battle Axe.";
                    break;
                case 26:
                    GameManager.instance.ExquisiteIronAxeInt += 1;
                    rewardItemText.text = "+1 Exquisite Iron Axe.";
                    break;
                case 27:
                    GameManager.instance.ExquisiteHammerInt += 1;
                    rewardItemText.text = "+1 Exquisite Hammer.";
                    break;
                case 28:
                    GameManager.instance.ExquisiteMaceInt += 1;
                    rewardItemText.text = "+1 Exquisite Mace.";
                    break;
                case 29:
                    GameManager.instance.ExquisiteReinforcedClubInt += 1;
                    rewardItemText.text = "+1 Exquisite Reinforced Club.";
                    break;
                case 30:
                    GameManager.instance.ExquisiteClubInt += 1;
                    rewardItemText.text = "+1 Exquisite Club.";
                    break;
                case 31:
                    GameManager.instance.ExquisiteCrossbowInt += 1;
                    rewardItemText.text = "+1 Exquisite Crossbow.";
                    break;
                case 32:
                    GameManager.instance.ExquisiteElvenBowInt += 1;
                    rewardItemText.text = "+1 Exquisite Elven Bow.";
                    break;
                case 33:
                    GameManager.instance.ExquisiteBow2Int += 1;
                    rewardItemText.text = "+1 Exquisite Composite Bow.";
                    break;
                case 34:
                    GameManager.instance.ExquisiteBow1Int += 1;
                    rewardItemText.text = "+1 Exquisite Yew Bow.";
                    break;
                case 35:
                    // Each staff kind has two counters, the "2" and "1" variants, that show the
                    // same text. The panel does not tell the player which of the two was added.
                    GameManager.instance.ExquisiteFire2StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Fire Staff.";
                    break;
                case 36:
                    GameManager.instance.ExquisiteFire1StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Fire Staff.";
                    break;
                case 37:
                    GameManager.instance.ExquisiteIce2StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Ice Staff.";
                    break;
                case 38:
                    GameManager.instance.ExquisiteIce1StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Ice Staff.";
                    break;
                case 39:
                    GameManager.instance.ExquisiteNecro2StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Necromancer's Staff.";
                    break;
                case 40:
                    GameManager.instance.ExquisiteNecro1StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Necromancer's Staff.";
                    break;
                case 41:
                    GameManager.instance.ExquisiteHealing2StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Healing Staff.";
                    break;
                case 42:
                    GameManager.instance.ExquisiteHealing1StaffInt += 1;
                    rewardItemText.text = "+1 Exquisite Healing Staff.";
                    break;
                default:
                    GameManager.instance.ExquisiteElvenBowInt += 1;
                    rewardItemText.text = "+1 Exquisite Elven Bow.";
                    break;
            }
        }
        else if (premierchance > (100 - GameManager.instance.playerOneLootLevel * 3) && GameManager.instance.playerOneLevel > 8)
        {
            switch (Random.Range(1, 43))
            {
                case 1:
                    // Same forty-two items as the exquisite table, but gold armour moves to case 1
                    // and the four shields sit at cases 2 to 5.
                    GameManager.instance.rareGoldArmorInt += 1;
                    rewardItemText.text = "+1 Rare Gold Armor.";
                    break;
                case 2:
                    GameManager.instance.RareSteelShieldInt += 1;
                    rewardItemText.text = "+1 Rare Steel Shield.";
                    break;
                case 3:
                    GameManager.instance.RareIronShieldInt += 1;
                    rewardItemText.text = "+1 Rare Iron Shield.";
                    break;
                case 4:
                    GameManager.instance.RareReinforcedShieldInt += 1;
                    rewardItemText.text = "+1 Rare Reinforced Shield.";
                    break;
                case 5:
                    GameManager.instance.RareWoodenShieldInt += 1;
                    rewardItemText.text = "+1 Rare Wooden Shield.";
                    break;
                case 6:
                    GameManager.instance.rareDragonArmorInt += 1;
                    rewardItemText.text = "+1 Rare Dragon Armor.";
                    break;
                case 7:
                    GameManager.instance.rareFullPlateArmorInt += 1;
                    rewardItemText.text = "+1 Rare Full Plate Armor.";
                    break;
                case 8:
                    GameManager.instance.rareHalfPlateArmorInt += 1;
                    rewardItemText.text = "+1 Rare Half Plate Armor.";
                    break;
                case 9:
                    GameManager.instance.rareAssasinsTunicInt += 1;
                    rewardItemText.text = "+1 Rare Assasins Tunic.";
                    break;
                case 10:
                    GameManager.instance.rareTunicInt += 1;
                    rewardItemText.text = "+1 Rare Tunic.";
                    break;
                case 11:
                    GameManager.instance.rareFireRobeInt += 1;
                    rewardItemText.text = "+1 Rare Fire Robe.";
                    break;
                case 12:
                    GameManager.instance.rareIceRobeInt += 1;
                    rewardItemText.text = "+1 Rare Ice Robe.";
                    break;
                case 13:
                    GameManager.instance.rareMageRobeInt += 1;
                    rewardItemText.text = "+1 Rare Wizard's Robe.";
                    break;
                case 14:
                    GameManager.instance.RareElvenSwordInt += 1;
                    rewardItemText.text = "+1 Rare Elven Sword.";
                    break;
                case 15:
                    GameManager.instance.RareSteelOrcSwordInt += 1;
                    rewardItemText.text = "+1 Rare Steel Orc Sword.";
                    break;
                case 16:
                    GameManager.instance.RareSteelSwordInt += 1;
                    rewardItemText.text = "+1 Rare Steel Sword.";
                    break;
                case 17:
                    GameManager.instance.RareGoblinSwordInt += 1;
                    rewardItemText.text = "+1 Rare Goblin Sword.";
                    break;
                case 18:
                    GameManager.instance.RareIronOrcSwordInt += 1;
                    rewardItemText.text = "+1 Rare Iron Orc Sword.";
                    break;
                case 19:
                    GameManager.instance.RareIronSwordInt += 1;
                    rewardItemText.text = "+1 Rare Iron Sword.";
                    break;
                case 20:
                    GameManager.instance.RareDaggerInt += 1;
                    rewardItemText.text = "+1 Rare Dagger.";
                    break;
                case 21:
                    GameManager.instance.RareOrcAxeInt += 1;
                    rewardItemText.text = "+1 Rare Orc Axe.";
                    break;
                case 22:
                    GameManager.instance.RareSteelBattleAxeInt += 1;
                    rewardItemText.text = "+1 Rare Steel Battle Axe.";
                    break;
                case 23:
                    GameManager.instance.RareSteelAxeInt += 1;
                    rewardItemText.text = "+1 Rare Steel Axe.";
                    break;
                case 24:
                    GameManager.instance.RareCleaverInt += 1;
                    rewardItemText.text = "+1 Rare Cleaver.";
                    break;
                case 25:
                    GameManager.instance.RareIronBattleAxeInt += 1;
                    rewardItemText.text = "+1 Rare Iron Battle Axe.";
                    break;
                case 26:
                    GameManager.instance.RareIronAxeInt += 1;
                    rewardItemText.text = "+1 Rare Iron Axe.";
                    break;
                case 27:
                    GameManager.instance.RareHammerInt += 1;
                    rewardItemText.text = "+1 Rare Hammer.";
                    break;
                case 28:
                    GameManager.instance.RareMaceInt += 1;
                    rewardItemText.text = "+1 Rare Mace.";
                    break;
                case 29:
                    GameManager.instance.RareReinforcedClubInt += 1;
                    rewardItemText.text = "+1 Rare Reinforced Club.";
                    break;
                case 30:
                    GameManager.instance.RareClubInt += 1;
                    rewardItemText.text = "+1 Rare Club.";
                    break;
                case 31:
                    GameManager.instance.RareCrossbowInt += 1;
                    rewardItemText.text = "+1 Rare Crossbow.";
                    break;
                case 32:
                    GameManager.instance.RareElvenBowInt += 1;
                    rewardItemText.text = "+1 Rare Elven Bow.";
                    break;
                case 33:
                    GameManager.instance.RareBow2Int += 1;
                    rewardItemText.text = "+1 Rare composite Bow.";
                    break;
                case 34:
                    GameManager.instance.RareBow1Int += 1;
                    rewardItemText.text = "+1 Rare Yew Bow.";
                    break;
                case 35:
                    GameManager.instance.RareFire2StaffInt += 1;
                    rewardItemText.text = "+1 Rare Fire Staff.";
                    break;
                case 36:
                    GameManager.instance.RareFire1StaffInt += 1;
                    rewardItemText.text = "+1 Rare Fire Staff.";
                    break;
                case 37:
                    GameManager.instance.RareIce2StaffInt += 1;
                    rewardItemText.text = "+1 Rare Ice Staff.";
                    break;
                case 38:
                    GameManager.instance.RareIce1StaffInt += 1;
                    rewardItemText.text = "+1 Rare Ice Staff.";
                    break;
                case 39:
                    GameManager.instance.RareNecro2StaffInt += 1;
                    rewardItemText.text = "+1 Rare Necromancer's Staff.";
                    break;
                case 40:
                    GameManager.instance.RareNecro1StaffInt += 1;
                    rewardItemText.text = "+1 Rare Necromancer's Staff.";
                    break;
                case 41:
                    GameManager.instance.RareHealing2StaffInt += 1;
                    rewardItemText.text = "+1 Rare Healing Staff.";
                    break;
                case 42:
                    GameManager.instance.RareHealing1StaffInt += 1;
                    rewardItemText.text = "+1 Rare Healing Staff.";
                    break;
                default:
                    GameManager.instance.rareGoldArmorInt += 1;
                    rewardItemText.text = "+1 Rare Gold Armor.";
                    break;
            }
        }
        else if (premierchance > (70 - GameManager.instance.playerOneLootLevel * 2))
        {
            switch (Random.Range(1, 43))
            {
                case 1:
                    // Case numbering here follows the exquisite table: shields 1 to 4, armour and
                    // robes 5 to 13, then weapons and staffs.
                    GameManager.instance.ProperSteelShieldInt += 1;
                    rewardItemText.text = "+1 Proper Steel Shield.";
                    break;
                case 2:
                    GameManager.instance.ProperIronShieldInt += 1;
                    rewardItemText.text = "+1 Proper Iron Shield.";
                    break;
                case 3:
                    GameManager.instance.ProperReinforcedShieldInt += 1;
                    rewardItemText.text = "+1 Proper Reinforced Shield.";
                    break;
                case 4:
                    GameManager.instance.ProperWoodenShieldInt += 1;
                    rewardItemText.text = "+1 Proper Wooden Shield.";
                    break;
                case 5:
                    GameManager.instance.properGoldArmorInt += 1;
                    rewardItemText.text = "+1 Proper Gold Armor.";
                    break;
                case 6:
                    GameManager.instance.properDragonArmorInt += 1;
                    rewardItemText.text = "+1 Proper Dragon Armor.";
                    break;
                case 7:
                    GameManager.instance.properFullPlateArmorInt += 1;
                    rewardItemText.text = "+1 Proper Full Plate Armor.";
                    break;
                case 8:
                    GameManager.instance.properHalfPlateArmorInt += 1;
                    rewardItemText.text = "+1 Proper Half Plate Armor.";
                    break;
                case 9:
                    GameManager.instance.properAssasinsTunicInt += 1;
                    rewardItemText.text = "+1 Proper Assasins Tunic.";
                    break;
                case 10:
                    GameManager.instance.properTunicInt += 1;
                    rewardItemText.text = "+1 Proper Tunic.";
                    break;
                case 11:
                    // Robe counters in this tier are named FireMage and IceMage, unlike the
                    // FireRobe and IceRobe counters of the higher tiers.
                    GameManager.instance.properFireMageRobeInt += 1;
                    rewardItemText.text = "+1 Proper Fire Robe.";
                    break;
                case 12:
                    GameManager.instance.properIceMageRobeInt += 1;
                    rewardItemText.text = "+1 Proper Ice Robe.";
                    break;
                case 13:
                    GameManager.instance.properMageRobeInt += 1;
                    rewardItemText.text = "+1 Proper Wizard's Robe.";
                    break;
                case 14:
                    GameManager.instance.ProperElvenSwordInt += 1;
                    rewardItemText.text = "+1 Proper Elven Sword.";
                    break;
                case 15:
                    GameManager.instance.ProperSteelOrcSwordInt += 1;
                    rewardItemText.text = "+1 Proper Steel Orc Sword.";
                    break;
                case 16:
                    GameManager.instance.ProperSteelSwordInt += 1;
                    rewardItemText.text = "+1 Proper Steel Sword.";
                    break;
                case 17:
                    GameManager.instance.ProperGoblinSwordInt += 1;
                    rewardItemText.text = "+1 Proper Goblin Sword.";
                    break;
                case 18:
                    GameManager.instance.ProperIronOrcSwordInt += 1;
                    rewardItemText.text = "+1 Proper Iron Orc Sword.";
                    break;
                case 19:
                    GameManager.instance.ProperIronSwordInt += 1;
                    rewardItemText.text = "+1 Proper Iron Sword.";
                    break;
                case 20:
                    GameManager.instance.ProperDaggerInt += 1;
                    rewardItemText.text = "+1 Proper Dagger.";
                    break;
                case 21:
                    GameManager.instance.ProperOrcAxeInt += 1;
                    rewardItemText.text = "+1 Proper Orc Axe.";
                    break;
                case 22:
                    GameManager.instance.ProperSteelBattleAxeInt += 1;
                    rewardItemText.text = "+1 Proper Steel Battle Axe.";
                    break;
                case 23:
                    GameManager.instance.ProperSteelAxeInt += 1;
                    rewardItemText.text = "+1 Proper Steel Axe.";
                    break;
                case 24:
                    GameManager.instance.ProperCleaverInt += 1;
                    rewardItemText.text = "+1 Proper Cleaver.";
                    break;
                case 25:
                    GameManager.instance.ProperIronBattleAxeInt += 1;
                    rewardItemText.text = "+1 Proper Iron Battle Axe.";
                    break;
                case 26:
                    GameManager.instance.ProperIronAxeInt += 1;
                    rewardItemText.text = "+1 Proper Iron Axe.";
                    break;
                case 27:
                    GameManager.instance.ProperHammerInt += 1;
                    rewardItemText.text = "+1 Proper Hammer.";
                    break;
                case 28:
                    GameManager.instance.ProperMaceInt += 1;
                    rewardItemText.text = "+1 Proper Mace.";
                    break;
                case 29:
                    GameManager.instance.ProperReinforcedClubInt += 1;
                    rewardItemText.text = "+1 Proper Reinforced Club.";
                    break;
                case 30:
                    GameManager.instance.ProperClubInt += 1;
                    rewardItemText.text = "+1 Proper Club.";
                    break;
                case 31:
                    GameManager.instance.ProperCrossbowInt += 1;
                    rewardItemText.text = "+1 Proper Crossbow.";
                    break;
                case 32:
                    GameManager.instance.ProperElvenBowInt += 1;
                    rewardItemText.text = "+1 Proper Elven Bow.";
                    break;
                case 33:
                    GameManager.instance.ProperBow2Int += 1;
                    rewardItemText.text = "+1 Proper Composite Bow.";
                    break;
                case 34:
                    GameManager.instance.ProperBow1Int += 1;
                    rewardItemText.text = "+1 Proper Yew Bow.";
                    break;
                case 35:
                    GameManager.instance.ProperFire2StaffInt += 1;
                    rewardItemText.text = "+1 Proper Fire Staff.";
                    break;
                case 36:
                    GameManager.instance.ProperFire1StaffInt += 1;
                    rewardItemText.text = "+1 Proper Fire Staff.";
                    break;
                case 37:
                    GameManager.instance.ProperIce2StaffInt += 1;
                    rewardItemText.text = "+1 Proper Ice Staff.";
                    break;
                case 38:
                    GameManager.instance.ProperIce1StaffInt += 1;
                    rewardItemText.text = "+1 Proper Ice Staff.";
                    break;
                case 39:
                    GameManager.instance.ProperNecro2StaffInt += 1;
                    rewardItemText.text = "+1 Proper Necromancer's Staff.";
                    break;
                case 40:
                    GameManager.instance.ProperNecro1StaffInt += 1;
                    rewardItemText.text = "+1 Proper Necromancer's Staff.";
                    break;
                case 41:
                    GameManager.instance.ProperHealing2StaffInt += 1;
                    rewardItemText.text = "+1 Proper Healing Staff.";
                    break;
                case 42:
                    GameManager.instance.ProperHealing1StaffInt += 1;
                    rewardItemText.text = "+1 Proper Healing Staff.";
                    break;
                default:
                    GameManager.instance.ProperSteelShieldInt += 1;
                    rewardItemText.text = "+1 Proper Steel Shield.";
                    break;
            }
        }
        else
        {
            switch (Random.Range(1, 43))
            {
                case 1:
                    // The common table lists armour and robes first (1 to 9) and shields at 10 to
                    // 13. Weapons and staffs keep the same numbers as in the other tiers.
                    GameManager.instance.commonGoldArmorInt += 1;
                    rewardItemText.text = "+1 Common Gold Armor.";
                    break;
                case 2:
                    GameManager.instance.commonDragonArmorInt += 1;
                    rewardItemText.text = "+1 Common Dragon Armor.";
                    break;
                case 3:
                    GameManager.instance.commonFullPlateArmorInt += 1;
                    rewardItemText.text = "+1 Common Full Plate Armor.";
                    break;
                case 4:
                    GameManager.instance.commonHalfPlateArmorInt += 1;
                    rewardItemText.text = "+1 Common Half Plate Armor.";
                    break;
                case 5:
                    GameManager.instance.commonAssasinsTunicInt += 1;
                    rewardItemText.text = "+1 Common Assasin's Tunic.";
                    break;
                case 6:
                    GameManager.instance.commonTunicInt += 1;
                    rewardItemText.text = "+1 Common Tunic.";
                    break;
                case 7:
                    GameManager.instance.commonFireMageRobeInt += 1;
                    rewardItemText.text = "+1 Common Fire Robe.";
                    break;
                case 8:
                    GameManager.instance.commonIceMageRobeInt += 1;
                    rewardItemText.text = "+1 Common Ice Robe.";
                    break;
                case 9:
                    GameManager.instance.commonMageRobeInt += 1;
                    rewardItemText.text = "+1 Common Wizard's Robe.";
                    break;
                case 10:
                    GameManager.instance.CommonSteelShieldInt += 1;
                    rewardItemText.text = "+1 Common Steel Shield.";
                    break;
                case 11:
                    GameManager.instance.CommonIronShieldInt += 1;
                    rewardItemText.text = "+1 Common Iron Shield.";
                    break;
                case 12:
                    GameManager.instance.CommonReinforcedShieldInt += 1;
                    rewardItemText.text = "+1 Common Reinforced Shield.";
                    break;
                case 13:
                    GameManager.instance.CommonWoodenShieldInt += 1;
                    rewardItemText.text = "+1 Common Wooden Shield.";
                    break;
                case 14:
                    GameManager.instance.CommonElvenSwordInt += 1;
                    rewardItemText.text = "+1 Common Elven Sword.";
                    break;
                case 15:
                    GameManager.instance.CommonSteelOrcSwordInt += 1;
                    rewardItemText.text = "+1 Common Steel Orc Sword.";
                    break;
                case 16:
                    // This case sets the text before the counter, the reverse of its neighbours;
                    // the outcome is the same.
                    rewardItemText.text = "+1 Common Steel Sword.";
                    GameManager.instance.CommonSteelSwordInt += 1;
                    break;
                case 17:
                    GameManager.instance.CommonGoblinSwordInt += 1;
                    rewardItemText.text = "+1 Common Goblin Sword.";
                    break;
                case 18:
                    GameManager.instance.CommonIronOrcSwordInt += 1;
                    rewardItemText.text = "+1 Common Iron Orc Sword.";
                    break;
                case 19:
                    GameManager.instance.CommonIronSwordInt += 1;
                    rewardItemText.text = "+1 Common Iron Sword.";
                    break;
                case 20:
                    GameManager.instance.CommonDaggerInt += 1;
                    rewardItemText.text = "+1 Common Dagger.";
                    break;
                case 21:
                    GameManager.instance.CommonOrcAxeInt += 1;
                    rewardItemText.text = "+1 Common Orc Axe.";
                    break;
                case 22:
                    GameManager.instance.CommonSteelBattleAxeInt += 1;
                    rewardItemText.text = "+1 Common Steel Battle Axe.";
                    break;
                case 23:
                    GameManager.instance.CommonSteelAxeInt += 1;
                    rewardItemText.text = "+1 Common Steel Axe.";
                    break;
                case 24:
                    GameManager.instance.CommonCleaverInt += 1;
                    rewardItemText.text = "+1 Common Cleaver.";
                    break;
                case 25:
                    GameManager.instance.CommonIronBattleAxeInt += 1;
                    rewardItemText.text = "+1 Common Iron Battle Axe.";
                    break;
                case 26:
                    GameManager.instance.CommonIronAxeInt += 1;
                    rewardItemText.text = "+1 Common Iron Axe.";
                    break;
                case 27:
                    GameManager.instance.CommonHammerInt += 1;
                    rewardItemText.text = "+1 Common Hammer.";
                    break;
                case 28:
                    GameManager.instance.CommonMaceInt += 1;
                    rewardItemText.text = "+1 Common Mace.";
                    break;
                case 29:
                    GameManager.instance.CommonReinforcedClubInt += 1;
                    rewardItemText.text = "+1 Common Reinforced Club.";
                    break;
                case 30:
                    GameManager.instance.CommonClubInt += 1;
                    rewardItemText.text = "+1 Common Club.";
                    break;
                case 31:
                    GameManager.instance.CommonCrossbowInt += 1;
                    rewardItemText.text = "+1 Common Crossbow.";
                    break;
                case 32:
                    GameManager.instance.CommonElvenBowInt += 1;
                    rewardItemText.text = "+1 Common Elven Bow.";
                    break;
                case 33:
                    GameManager.instance.CommonBow2Int += 1;
                    rewardItemText.text = "+1 Common Composite Bow.";
                    break;
                case 34:
                    GameManager.instance.CommonBow1Int += 1;
                    rewardItemText.text = "+1 Common Yew Bow.";
                    break;
                case 35:
                    GameManager.instance.CommonFire2StaffInt += 1;
                    rewardItemText.text = "+1 Common Fire Staff.";
                    break;
                case 36:
                    GameManager.instance.CommonFire1StaffInt += 1;
                    rewardItemText.text = "+1 Common Fire Staff.";
                    break;
                case 37:
                    GameManager.instance.CommonIce2StaffInt += 1;
                    rewardItemText.text = "+1 Common Ice Staff.";
                    break;
                case 38:
                    GameManager.instance.CommonIce1StaffInt += 1;
                    rewardItemText.text = "+1 Common Ice Staff.";
                    break;
                case 39:
                    GameManager.instance.CommonNecro2StaffInt += 1;
                    rewardItemText.text = "+1 Common Necromancer's Staff.";
                    break;
                case 40:
                    GameManager.instance.CommonNecro1StaffInt += 1;
                    rewardItemText.text = "+1 Common Necromancer's Staff.";
                    break;
                case 41:
                    GameManager.instance.CommonHealing2StaffInt += 1;
                    rewardItemText.text = "+1 Common Healing Staff.";
                    break;
                case 42:
                    GameManager.instance.CommonHealing1StaffInt += 1;
                    rewardItemText.text = "+1 Common Healing Staff.";
                    break;
                default:
                    GameManager.instance.CommonCleaverInt += 1;
                    rewardItemText.text = "+1 Common Cleaver.";
                    break;
            }
        }
        // Re-enables the reward button that RewardTime disabled on a win, so it becomes usable
        // only once an item has been rolled and shown.
        RewardButton.interactable = true;
    }
    /// <summary>
    /// Ends the encounter. It clears floating texts, refills every member's AP, marks the dungeon
    /// done, stops the GameManager's own updates and shows the reward panel. It then plays a win or
    /// lose sound and grants XP, with any level-ups, to each permanently active member below level
    /// 20.
    /// </summary>
    public void RewardTime()
    {
        GameObject[] popUpText;
        // Every object tagged PopUpText is destroyed, so no floating combat text remains over the
        // reward panel.
        popUpText = GameObject.FindGameObjectsWithTag("PopUpText");
        foreach (GameObject pop in popUpText)
        {
            Destroy(pop);
        }
        // All four members get full AP back, whether or not they took part in this fight.
        GameManager.instance.actionPoints = GameManager.instance.maxActionPoints;
        GameManager.instance.actionPointsP2 = GameManager.instance.maxActionPointsP2;
        GameManager.instance.actionPointsP3 = GameManager.instance.maxActionPointsP3;
        GameManager.instance.actionPointsP4 = GameManager.instance.maxActionPointsP4;
        GameManager.instance.clickedGameObject = null;
        GameManager.instance.dungeonDone = true;
        // Disabling the GameManager component stops its Unity update callbacks. Its fields can
        // still be read and written, which the rest of this method relies on.
        GameManager.instance.enabled = false;
        rewardPanel.SetActive(true);
        // The pyramid quest counter rises only on a win when the current quest is "pyramid" and
        // the next scene is "Pyramid".
        if (GameManager.instance.win == true)
        {
            SoundManager.instance.RandomizeSfx(winSound1, winSound2);

            if (GameManager.instance.currentQuest == "pyramid" && GameManager.instance.nextScene == "Pyramid")
            {
                GameManager.instance.questCount += 1;
            }
            // On a win the reward button stays off until RewardItem turns it on. On a loss it is
            // left as it was.
            RewardButton.interactable = false;
        }
        else
        {
            SoundManager.instance.RandomizeSfx(loseSound1, loseSound2);


        }

        // XP is added on wins and losses alike; only the ActiveForever flag and a level under 20
        // decide who gets it. Each eligible member receives the full XPtoBeGained rather than a
        // share.
        if (GameManager.instance.P1ActiveForever == true && GameManager.instance.playerOneLevel < 20)
        {
            GameManager.instance.playerOneXP += GameManager.instance.XPtoBeGained;
            // The loop spends XP over as many level-ups as it covers. Example: level 1, XP 150,
            // max 200, gain 300 gives 450. One pass leaves 250 at level 2 with a max of 400, and
            // the loop stops.
            while (GameManager.instance.playerOneXP >= GameManager.instance.playerOneXPMax) {
                // Any level-up of player one marks member two as permanently active. Member two's
                // block runs next, so member two receives the same XP in this very call.
                GameManager.instance.P2ActiveForever = true;
                GameManager.instance.playerOneXP = GameManager.instance.playerOneXP - GameManager.instance.playerOneXPMax;
                GameManager.instance.playerOneLevel = GameManager.instance.playerOneLevel + 1;
                GameManager.instance.playerOneSkillPoints = GameManager.instance.playerOneSkillPoints + 1;
                // The XP needed for the next level is the new level times 200, so reaching level 3
                // sets it to 600.
                GameManager.instance.playerOneXPMax = GameManager.instance.playerOneLevel * 200;

                // p1 takes the raised maximum, the same value written on the next line, for
                // GatherRewards to pass to the Player script.
                p1 = GameManager.instance.maxPlayerHitPoints + 10;
                GameManager.instance.maxPlayerHitPoints = GameManager.instance.maxPlayerHitPoints + 10;
                // Each level-up also refills current hit points to the new maximum.
                GameManager.instance.playerHitPoints = GameManager.instance.maxPlayerHitPoints;
                // Max AP rises by one on reaching levels 2, 5, 10, 15 and 20, so climbing from 1
                // to 20 adds five AP. The outer assignment around the += still adds only one.
                switch (Mathf.RoundToInt(GameManager.instance.playerOneLevel))
                {
                    case 2:
                        GameManager.instance.maxActionPoints = GameManager.instance.maxActionPoints += 1;
                        break;
                    case 5:
                        GameManager.instance.maxActionPoints = GameManager.instance.maxActionPoints += 1;
                        break;
                    case 10:
                        GameManager.instance.maxActionPoints = GameManager.instance.maxActionPoints += 1;
                        break;
                    case 15:
                        GameManager.instance.maxActionPoints = GameManager.instance.maxActionPoints += 1;
                        break;
                    case 20:
                        GameManager.instance.maxActionPoints = GameManager.instance.maxActionPoints += 1;
                        break;


                }
            }
        }

        // Member two follows the same rules as member one. Levelling here unlocks nobody, because
        // this method never sets P3ActiveForever or P4ActiveForever.
        if (GameManager.instance.P2ActiveForever == true && GameManager.instance.playerTwoLevel < 20)
        {
            GameManager.instance.playerTwoXP += GameManager.instance.XPtoBeGained;
            while (GameManager.instance.playerTwoXP >= GameManager.instance.playerTwoXPMax)
            {
                GameManager.instance.playerTwoXP = GameManager.instance.playerTwoXP - GameManager.instance.playerTwoXPMax;
                GameManager.instance.playerTwoLevel = GameManager.instance.playerTwoLevel + 1;
                GameManager.instance.playerTwoSkillPoints = GameManager.instance.playerTwoSkillPoints + 1;
                GameManager.instance.playerTwoXPMax = GameManager.instance.playerTwoLevel * 200;

                // p2 holds member two's raised maximum hit points, as p1 does for member one.
                p2 = GameManager.instance.maxPlayerTwoHitPoints + 10;
                GameManager.instance.maxPlayerTwoHitPoints = GameManager.instance.maxPlayerTwoHitPoints + 10;
                GameManager.instance.playerTwoHitPoints = GameManager.instance.maxPlayerTwoHitPoints;
                // Member two gains AP at the same levels: 2, 5, 10, 15 and 20.
                switch (Mathf.RoundToInt(GameManager.instance.playerTwoLevel))
                {
                    case 2:
                        GameManager.instance.maxActionPointsP2 = GameManager.instance.maxActionPointsP2 += 1;
                        break;
                    case 5:
                        GameManager.instance.maxActionPointsP2 = GameManager.instance.maxActionPointsP2 += 1;
                        break;
                    case 10:
                        GameManager.instance.maxActionPointsP2 = GameManager.instance.maxActionPointsP2 += 1;
                        break;
                    case 15:
                        GameManager.instance.maxActionPointsP2 = GameManager.instance.maxActionPointsP2 += 1;
                        break;
                    case 20:
                        GameManager.instance.maxActionPointsP2 = GameManager.instance.maxActionPointsP2 += 1;
                        break;


                }
            }
        }

        // Member three uses the same XP formula: the next level needs level times 200, and the
        // leftover XP carries over.
        if (GameManager.instance.P3ActiveForever == true && GameManager.instance.playerThreeLevel < 20)
        {
            // XPtoBeGained is not cleared here, so RewardXP can still show it after this method
            // has run.
            GameManager.instance.playerThreeXP += GameManager.instance.XPtoBeGained;
            while (GameManager.instance.playerThreeXP >= GameManager.instance.playerThreeXPMax)
            {
                GameManager.instance.playerThreeXP = GameManager.instance.playerThreeXP - GameManager.instance.playerThreeXPMax;
                GameManager.instance.playerThreeLevel = GameManager.instance.playerThreeLevel + 1;
                GameManager.instance.playerThreeSkillPoints = GameManager.instance.playerThreeSkillPoints + 1;
                GameManager.instance.playerThreeXPMax = GameManager.instance.playerThreeLevel * 200;

                // p3 holds member three's raised maximum hit points for GatherRewards.
                p3 = GameManager.instance.maxPlayerThreeHitPoints + 10;
                GameManager.instance.maxPlayerThreeHitPoints = GameManager.instance.maxPlayerThreeHitPoints + 10;
                GameManager.instance.playerThreeHitPoints = GameManager.instance.maxPlayerThreeHitPoints;
                switch (Mathf.RoundToInt(GameManager.instance.playerThreeLevel))
                {
                    case 2:
                       GameManager.instance.maxActionPointsP3 = GameManager.instance.maxActionPointsP3 += 1;
                        break;
                    case 5:
                        GameManager.instance.maxActionPointsP3 = GameManager.instance.maxActionPointsP3 += 1;
                        break;
                    case 10:
                        GameManager.instance.maxActionPointsP3 = GameManager.instance.maxActionPointsP3 += 1;
                        break;
                    case 15:
                        GameManager.instance.maxActionPointsP3 = GameManager.instance.maxActionPointsP3 += 1;
                        break;
                    case 20:
                        GameManager.instance.maxActionPointsP3 = GameManager.instance.maxActionPointsP3 += 1;
                        break;


                }
            }
        }

        // Member four follows the identical pattern, with p4 receiving its raised maximum hit
        // points.
        if (GameManager.instance.P4ActiveForever == true && GameManager.instance.playerFourLevel < 20)
        {
            GameManager.instance.playerFourXP += GameManager.instance.XPtoBeGained;
            while (GameManager.instance.playerFourXP >= GameManager.instance.playerFourXPMax)
            {
                GameManager.instance.playerFourXP = GameManager.instance.playerFourXP - GameManager.instance.playerFourXPMax;
                GameManager.instance.playerFourLevel = GameManager.instance.playerFourLevel + 1;
                GameManager.instance.playerFourSkillPoints = GameManager.instance.playerFourSkillPoints + 1;
                GameManager.instance.playerFourXPMax = GameManager.instance.playerFourLevel * 200;

                p4 = GameManager.instance.maxPlayerFourHitPoints + 10;
                GameManager.instance.maxPlayerFourHitPoints = GameManager.instance.maxPlayerFourHitPoints + 10;
                GameManager.instance.playerFourHitPoints = GameManager.instance.maxPlayerFourHitPoints;
                switch (Mathf.RoundToInt(GameManager.instance.playerFourLevel))
                {
                    case 2:
                        GameManager.instance.maxActionPointsP4 = GameManager.instance.maxActionPointsP4 += 1;
						break;
                    case 5:
                        GameManager.instance.maxActionPointsP4 = GameManager.instance.maxActionPointsP4 += 1;
                        break;
                    case 10:
                        GameManager.instance.maxActionPointsP4 = GameManager.instance.maxActionPointsP4 += 1;
                        break;
                    case 15:
                        GameManager.instance.maxActionPointsP4 = GameManager.instance.maxActionPointsP4 += 1;
                        break;
                    case 20:
                        GameManager.instance.maxActionPointsP4 = GameManager.instance.maxActionPointsP4 += 1;
                        break;


                }
            }
        }

    }
    /// <summary>
    /// Toggles the range overlay for the selected action on the acting member. If an overlay of the
    /// needed size exists, it is removed and rangeActive goes false. Otherwise a new one is spawned
    /// as the member's child and rangeActive goes true. It reads weaponRange and
    /// ActionButtonWeaponType, so one of ActionOne to ActionFour must run first.
    /// </summary>
    public void InstantiateRangeBox()
    {
        weaponRange = GameManager.instance.weaponRange;
        currentPlayer = GameManager.instance.currentPlayer;

        // Instantiate names copies with a "(Clone)" suffix, so these lookups find overlays this
        // method spawned earlier, as long as they are active.
        meleeBoxInHierarchy = GameObject.Find("MeleeBox(Clone)");
        rangeThreeBoxInHierarchy = GameObject.Find("RangeThreeBox(Clone)");
        rangeFourBoxInHierarchy = GameObject.Find("RangeFourBox(Clone)");
        rangeFiveBoxInHierarchy = GameObject.Find("RangeFiveBox(Clone)");
        // The member object must be named exactly as currentPlayerCombat, or player is null and
        // the position read below fails.
        GameObject player = GameObject.Find(GameManager.instance.currentPlayerCombat);
        xPos = player.transform.position.x;
        yPos = player.transform.position.y;

        // Necromancer's staff actions 2 and 4 are the actions labelled Undead and Spirit in
        // UpdateActionButtons. Their overlay is placed at z 2, every other overlay at z 0.01.
        if (GameManager.instance.ActionButtonWeaponType == "Necromancer's Staff" && GameManager.instance.actionNumber == 2)
        {
			zPos = 2;
        }
        else if (GameManager.instance.ActionButtonWeaponType == "Necromancer's Staff" && GameManager.instance.actionNumber == 4)
        {
            zPos = 2;
        }
        else
        {
			zPos = 0.01f;
        }
		var SpawnPosition = new Vector3(xPos, yPos, zPos);
        print(weaponRange);
        // Every existing overlay is scheduled for removal after 0.1 seconds. Destruction is
        // deferred, so the references found above still compare non-null below, and the checks see
        // what existed before this call.
        Destroy(meleeBoxInHierarchy, 0.1f);
        Destroy(rangeThreeBoxInHierarchy, 0.1f);
        Destroy(rangeFourBoxInHierarchy, 0.1f);
        Destroy(rangeFiveBoxInHierarchy, 0.1f);
        // Example: a sword with no melee box spawns one and sets rangeActive true; a second press
        // finds the clone, lets it go and sets rangeActive false. A weaponRange other than 1, 3, 4
        // or 5 spawns nothing, but every overlay is still removed.
        if (weaponRange == 1)
        {
            if (meleeBoxInHierarchy == null)
            {
                Debug.Log("meleeBoxInHierarchy not found, will instantiate: " + meleeBoxInHierarchy + ".");

                var rangeBox = Instantiate(meleeBox, SpawnPosition, Quaternion.identity);

                // As a child of the member, the overlay follows it if the member moves. It starts
                // at the member's x and y.
                rangeBox.transform.parent = player.transform;
                // SummonSomething requires this flag before it will place a creature.
                GameManager.instance.rangeActive = true;
                Destroy(rangeThreeBoxInHierarchy, 0.10f);
                Destroy(rangeFourBoxInHierarchy, 0.10f);
                Destroy(rangeFiveBoxInHierarchy, 0.10f);
            }
            else
            {
                // The found melee box was already scheduled for removal above, so pressing the
                // same action again turns the overlay off.
                Debug.Log("meleeBoxInHierarchy found and being destoyed: " + meleeBoxInHierarchy + ".");
                Destroy(meleeBoxInHierarchy, 0.10f);
                GameManager.instance.rangeActive = false;
            }
        }
        else if (weaponRange == 3)
        {
            // Range three: spawned when no such overlay exists; otherwise the existing one is
            // removed and rangeActive cleared.
            if (rangeThreeBoxInHierarchy == null)
            {

                var rangeBox = Instantiate(rangeThreeBox, SpawnPosition, Quaternion.identity);
                rangeBox.transform.parent = player.transform;
                GameManager.instance.rangeActive = true;
                Destroy(meleeBoxInHierarchy, 0.10f);
                Destroy(rangeFourBoxInHierarchy, 0.10f);
                Destroy(rangeFiveBoxInHierarchy, 0.10f);
            }
            else
            {
                Destroy(rangeThreeBoxInHierarchy, 0.10f);
                GameManager.instance.rangeActive = false;
            }
        }
        else if (weaponRange == 4)
        {
            // Range four follows the same toggle pattern with the rangeFourBox prefab.
            if (rangeFourBoxInHierarchy == null)
            {

                var rangeBox = Instantiate(rangeFourBox, SpawnPosition, Quaternion.identity);
                rangeBox.transform.parent = player.transform;
                GameManager.instance.rangeActive = true;
                Destroy(meleeBoxInHierarchy, 0.10f);
                Destroy(rangeThreeBoxInHierarchy, 0.10f);
                Destroy(rangeFiveBoxInHierarchy, 0.10f);
            }
            else
            {
                Destroy(rangeFourBoxInHierarchy, 0.10f);
                GameManager.instance.rangeActive = false;
            }
        }
        else if (weaponRange == 5)
        {
            // Range five is reached only by a bow's action 4 and uses the rangeFiveBox prefab.
            if (rangeFiveBoxInHierarchy == null)
            {
                var rangeBox = Instantiate(rangeFiveBox, SpawnPosition, Quaternion.identity);
                rangeBox.transform.parent = player.transform;
                GameManager.instance.rangeActive = true;
                Destroy(meleeBoxInHierarchy, 0.10f);
                Destroy(rangeThreeBoxInHierarchy, 0.10f);
                Destroy(rangeFourBoxInHierarchy, 0.10f);
            }
            else
            {
                Destroy(rangeFiveBoxInHierarchy, 0.10f);
                GameManager.instance.rangeActive = false;
            }
        }
    }

    /// <summary>
    /// Selects action 1 for the acting member. It records actionNumber and the weapon type, then
    /// sets the reach InstantiateRangeBox will show: 1 for melee, fire, ice and healing staffs, 3
    /// for the crossbow and necromancer's staff, 4 for the bow.
    /// </summary>
    public void ActionOne()
    {
        GameManager.instance.actionNumber = 1;
        // If currentPlayerCombat matches none of the four names, playerWeaponType keeps the value
        // from the previous call.
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            playerWeaponType = GameManager.instance.playerOneWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            playerWeaponType = GameManager.instance.playerFourWeaponType;
        }
        GameManager.instance.ActionButtonWeaponType = playerWeaponType;

        // The checks are independent ifs. A weapon type not listed leaves weaponRange at whatever
        // the last action set.
        if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Bow")
        {
            GameManager.instance.weaponRange = 4;
        }
        if (playerWeaponType == "Crossbow")
        {
            GameManager.instance.weaponRange = 3;
        }
        if (playerWeaponType == "Fire Staff")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Ice Staff")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Necromancer's Staff")
        {
            GameManager.instance.weaponRange = 3;
        }
        if (playerWeaponType == "Healing Staff")
        {
            GameManager.instance.weaponRange = 1;
        }
    }
    /// <summary>
    /// Selects action 2. Reach is 1 for melee, 3 for the crossbow, and 4 for the bow and every
    /// staff. For a necromancer's staff, SummonSomething treats this action as the undead summon.
    /// </summary>
    public void ActionTwo()
    {
        GameManager.instance.actionNumber = 2;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            playerWeaponType = GameManager.instance.playerOneWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            playerWeaponType = GameManager.instance.playerFourWeaponType;
        }
        GameManager.instance.ActionButtonWeaponType = playerWeaponType;

        if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Bow")
        {
            GameManager.instance.weaponRange = 4;
        }
        if (playerWeaponType == "Crossbow")
        {
            GameManager.instance.weaponRange = 3;
        }
        if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
        {
            GameManager.instance.weaponRange = 4;
        }
    }
    /// <summary>
    /// Selects action 3. Reach is 1 for melee, 3 for the crossbow, 4 for the bow, and 3 for every
    /// staff.
    /// </summary>
    public void ActionThree()
    {
        GameManager.instance.actionNumber = 3;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            playerWeaponType = GameManager.instance.playerOneWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            playerWeaponType = GameManager.instance.playerFourWeaponType;
        }
        GameManager.instance.ActionButtonWeaponType = playerWeaponType;
        if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Bow")
        {
            GameManager.instance.weaponRange = 4;
        }
        if (playerWeaponType == "Crossbow")
        {
            GameManager.instance.weaponRange = 3;
        }
        if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
        {
            GameManager.instance.weaponRange = 3;
        }
    }
    /// <summary>
    /// Selects action 4. Reach is 1 for melee, 4 for the crossbow, 5 for the bow, and 3 for every
    /// staff. For a necromancer's staff, SummonSomething treats this action as the spirit summon.
    /// </summary>
    public void ActionFour()
    {
        GameManager.instance.actionNumber = 4;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            playerWeaponType = GameManager.instance.playerOneWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            playerWeaponType = GameManager.instance.playerFourWeaponType;
        }
        GameManager.instance.ActionButtonWeaponType = playerWeaponType;

        if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
        {
            GameManager.instance.weaponRange = 1;
        }
        if (playerWeaponType == "Bow")
        {
            GameManager.instance.weaponRange = 5;
        }
        if (playerWeaponType == "Crossbow")
        {
            GameManager.instance.weaponRange = 4;
        }
        if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
        {
            GameManager.instance.weaponRange = 3;
        }
    }

    /// <summary>
    /// Gives up the rest of the member's action for one AP and hands the turn away. Outside the
    /// party's turn it returns without changing anything.
    /// </summary>
    public void ActionPass()
    {
        if (GameManager.instance.playersTurn == false)
        {
            return;
        }
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
        }
        // Clears the Player's blockedMove flag, spends one AP through Player.DecreaseAP, and then
        // clears playersTurn.
        PlayerScript.blockedMove = false;
        PlayerScript.DecreaseAP();
        GameManager.instance.playersTurn = false;
    }

    /// <summary>
    /// Confirms a block from the block panel. With no AP left it only closes the panel. Otherwise
    /// it attempts the block, sets attemptedBlock, spends one AP and returns to the action panel.
    /// </summary>
    public void ActionBlockOK()
    {
        // Starts at 0, so an unmatched currentPlayerCombat counts as having no AP and only closes
        // the panel.
        int actionPts=0;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();
            actionPts = GameManager.instance.actionPoints;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
            actionPts = GameManager.instance.actionPointsP2;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
            actionPts = GameManager.instance.actionPointsP3;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
            actionPts = GameManager.instance.actionPointsP4;
        }
        if (actionPts < 1)
        {
            CloseBlockPanel();
        }
        else {
            PlayerScript.AttemptBlock();
            // UpdateActionButtons reads attemptedBlock to keep the block button off for this
            // member once a block has been tried.
            PlayerScript.attemptedBlock = true;
            blockButton.interactable = false;

            PlayerScript.DecreaseAP();
            // Re-enables the Player script that OpenBlockPanel switched off, then swaps the block
            // panel back for the action panel.
            PlayerScript.enabled = true;
            blockPanel.SetActive(false);
            actionPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Clears any range overlay, shows the acting member's block chance, and turns off that
    /// member's Player script while the panel is open.
    /// </summary>
    public void OpenBlockPanel()
    {
        DestroyRangeBoxes();
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            meleeLevel = GameManager.instance.playerOneMeleeLevel;
            shieldPower = GameManager.instance.playerOneShieldPower;
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            meleeLevel = GameManager.instance.playerTwoMeleeLevel;
            shieldPower = GameManager.instance.playerTwoShieldPower;
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            meleeLevel = GameManager.instance.playerThreeMeleeLevel;
            shieldPower = GameManager.instance.playerThreeShieldPower;
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            meleeLevel = GameManager.instance.playerFourMeleeLevel;
            shieldPower = GameManager.instance.playerFourShieldPower;
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
        }

        // The chance shown is (melee level + shield power) times 2 percent, so melee 5 with shield
        // power 10 reads 30%. This value is only displayed; the roll itself belongs to
        // Player.AttemptBlock.
        float blockPercentage = (meleeLevel + shieldPower)*2;
        // The script stays off until CloseBlockPanel or ActionBlockOK enables it again.
        PlayerScript.enabled = false;
        blockPanel.SetActive(true);
        blockText.text = blockPercentage +"% chance to block the first attack during the next enemy turn.";
        actionPanel.SetActive(false);
    }

    /// <summary>
    /// Uses the PlayerScript stored by the last OpenBlockPanel or ActionBlockOK call, so one of
    /// those must have run first.
    /// </summary>
    public void CloseBlockPanel()
    {
        PlayerScript.enabled = true;
        blockPanel.SetActive(false);
        actionPanel.SetActive(true);
    }

    /// <summary>
    /// Removes every range overlay found by clone name and clears rangeActive. SummonSomething then
    /// refuses to summon until InstantiateRangeBox shows an overlay again.
    /// </summary>
    private void DestroyRangeBoxes()
    {
        meleeBoxInHierarchy = GameObject.Find("MeleeBox(Clone)");
        rangeThreeBoxInHierarchy = GameObject.Find("RangeThreeBox(Clone)");
        rangeFourBoxInHierarchy = GameObject.Find("RangeFourBox(Clone)");
        rangeFiveBoxInHierarchy = GameObject.Find("RangeFiveBox(Clone)");

        Destroy(meleeBoxInHierarchy);
        Destroy(rangeThreeBoxInHierarchy);
        Destroy(rangeFourBoxInHierarchy);
        Destroy(rangeFiveBoxInHierarchy);
        GameManager.instance.rangeActive = false;
    }

    /// <summary>
    /// Refreshes the action bar for the acting member. It loads the weapon, shield, AP and weapon
    /// skill, and drops the overlay if the selected action is no longer affordable. It then unlocks
    /// buttons 2 to 4 by skill and AP, sets the block button, and relabels the four actions for the
    /// weapon class.
    /// </summary>
    public void UpdateActionButtons()
    {
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            playerWeaponType = GameManager.instance.playerOneWeaponType;
            playerShield = GameManager.instance.playerOneShield;
            actionPoints = GameManager.instance.actionPoints;
            maxActionPoints = GameManager.instance.maxActionPoints;
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();

            // The skill used for unlocking follows the weapon class: melee level for sword, axe
            // and blunt, ranged level for bow and crossbow, and magic level for the four staffs.
            if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
            {
                playerSkill = GameManager.instance.playerOneMeleeLevel;
            }
            else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
            {
                playerSkill = GameManager.instance.playerOneRangedLevel;
            }
            else if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
            {
                playerSkill = GameManager.instance.playerOneMagicLevel;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            playerWeaponType = GameManager.instance.playerTwoWeaponType;
            playerShield = GameManager.instance.playerTwoShield;
            actionPoints = GameManager.instance.actionPointsP2;
            maxActionPoints = GameManager.instance.maxActionPointsP2;
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
            if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
            {
                playerSkill = GameManager.instance.playerTwoMeleeLevel;
            }
            else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
            {
                playerSkill = GameManager.instance.playerTwoRangedLevel;
            }
            else if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
            {
                playerSkill = GameManager.instance.playerTwoMagicLevel;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            playerWeaponType = GameManager.instance.playerThreeWeaponType;
            playerShield = GameManager.instance.playerThreeShield;
            actionPoints = GameManager.instance.actionPointsP3;
            maxActionPoints = GameManager.instance.maxActionPointsP3;
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();

            if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
            {
                playerSkill = GameManager.instance.playerThreeMeleeLevel;
            }
            else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
            {
                playerSkill = GameManager.instance.playerThreeRangedLevel;
            }
            else if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
            {
                playerSkill = GameManager.instance.playerThreeMagicLevel;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            playerWeaponType = GameManager.instance.playerFourWeaponType;
            playerShield = GameManager.instance.playerFourShield;
            actionPoints = GameManager.instance.actionPointsP4;
            maxActionPoints = GameManager.instance.maxActionPointsP4;
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
            if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
            {
                playerSkill = GameManager.instance.playerFourMeleeLevel;
            }
            else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
            {
                playerSkill = GameManager.instance.playerFourRangedLevel;
            }
            else if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff" || playerWeaponType == "Necromancer's Staff" || playerWeaponType == "Healing Staff")
            {
                playerSkill = GameManager.instance.playerFourMagicLevel;
            }
        }

        // Cost thresholds: actions 3 and 4 need 3 AP, action 2 needs 2 and action 1 needs 1. If
        // the selected action can no longer be paid for, its overlay is removed and rangeActive
        // cleared.
        if (GameManager.instance.actionNumber == 4 && actionPoints < 3)
        {
            DestroyRangeBoxes();

        }
        else if (GameManager.instance.actionNumber == 3 && actionPoints < 3)
        {
            DestroyRangeBoxes();

        }
        else if (GameManager.instance.actionNumber == 2 && actionPoints < 2)
        {
            DestroyRangeBoxes();

        }
        else if (GameManager.instance.actionNumber == 1 && actionPoints < 1)
        {
            DestroyRangeBoxes();
        }
        // When lastPlayerDone is set, the buttons are judged as if the member had full AP. Only
        // this local copy changes, not the GameManager value.
        if (GameManager.instance.lastPlayerDone == true)
        {
            actionPoints = maxActionPoints;

        }

        // Skill 10 unlocks all three extra actions, 6 to 9 the first two, and 2 to 5 only action
        // 2. Within that limit, action 2 needs more than 1 AP and actions 3 and 4 more than 2.
        // Example: skill 7 with 2 AP enables action 2 only. A skill above 10 matches no branch,
        // leaving the buttons as they were, and action 1 is never touched here.
        if (playerSkill == 10)
        {
            if (actionPoints > 2)
            {
                action2Button.interactable = true;
                action3Button.interactable = true;
                action4Button.interactable = true;
            }
            else if (actionPoints > 1)
            {
                action2Button.interactable = true;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
            else
            {
                action2Button.interactable = false;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
        }
        else if (playerSkill >= 6 && playerSkill < 10)
        {
            if (actionPoints > 2)
            {
                action2Button.interactable = true;
                action3Button.interactable = true;
                action4Button.interactable = false;
            }
            else if (actionPoints > 1)
            {
                action2Button.interactable = true;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
            else
            {
                action2Button.interactable = false;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
        }
        else if (playerSkill >= 2 && playerSkill < 6)
        {
            if (actionPoints > 1)
            {
                action2Button.interactable = true;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
            else
            {
                action2Button.interactable = false;
                action3Button.interactable = false;
                action4Button.interactable = false;
            }
        }
        else if (playerSkill < 2)
        {
            action2Button.interactable = false;
            action3Button.interactable = false;
            action4Button.interactable = false;
        }
        // These prints only log the block button's state before it is updated.
        print(GameManager.instance.currentPlayerCombat +" is now performaing update actionbuttons");
        print("attemptedBlock: " + PlayerScript.attemptedBlock);
        print("playerShield: " + playerShield);
        if (blockButton.IsInteractable())
        {
            print("Option1");
        }
        else if (!blockButton.IsInteractable())
        {
            print("Option2");
        }
        else
        {
            print("Option3");
        }
        print("blockButton.IsInteractable (): " + blockButton.IsInteractable());
        // The block button is locked with no shield. With a shield it is unlocked unless the
        // member already blocked this turn. The final branch keeps an already interactable button
        // enabled only if this member has not blocked.
        if (playerShield == "None")
        {
            blockButton.interactable = false;
            print("blockbutton should be setting false now");
        }
        else if (playerShield != "None" && blockButton.IsInteractable() == false)
        {
            if (PlayerScript.attemptedBlock == false)
            {
                print("blockbutton should be setting true now");
                blockButton.interactable = true;
            }
            else
            {
                blockButton.interactable = false;
                print("blockbutton should be setting false now2");

            }
        }
        else 
        {
            print("blockbutton should be setting true now2");
            blockButton.interactable = !PlayerScript.attemptedBlock;
        }
        // Labels depend only on the weapon class. A weapon type not listed here leaves the
        // previous member's labels in place.
        if (playerWeaponType == "Sword" || playerWeaponType == "Axe" || playerWeaponType == "Blunt")
        {
            action1Text.text = "Strike";
            action2Text.text = "Bleed";
            action3Text.text = "Stun";
            action4Text.text = "Flurry";
        }
        else if (playerWeaponType == "Bow" || playerWeaponType == "Crossbow")
        {
            action1Text.text = "Shoot";
            action2Text.text = "Bleed";
            action3Text.text = "Stun";
            action4Text.text = "Snipe";
        }
        else if (playerWeaponType == "Fire Staff" || playerWeaponType == "Ice Staff")
        {
            action1Text.text = "Strike";
            action2Text.text = "Bolt";
            action3Text.text = "Explode";
            action4Text.text = "Blast";
        }
        else if (playerWeaponType == "Necromancer's Staff")
        {
            action1Text.text = "Drain";
            action2Text.text = "Undead";
            action3Text.text = "Curse";
            action4Text.text = "Spirit";
        }
        else if (playerWeaponType == "Healing Staff")
        {
            action1Text.text = "Heal";
            action2Text.text = "Far Heal";
            action3Text.text = "Enhance";
            action4Text.text = "Heal(AoE)";
        }
    }
    /// <summary>
    /// Pans the camera one world unit left while the world point under the screen centre is at x 0
    /// or more. The test runs before the move, so the centre can end up at most one unit left of 0.
    /// </summary>
    public void CameraLeft()
    {
        // The camera is reparented on every pan; assigning transform.parent keeps its world
        // position.
        mainCameraInHierarchy.transform.parent = cameraParent.transform;
        Vector2 bottomLeft;
        bottomLeft = new Vector2();
        // Despite the variable name, the point converted here is the screen centre, through
        // Camera.main.
        bottomLeft = Camera.main.ScreenToWorldPoint(new Vector2(Screen.width/2,Screen.height/2));
        if (bottomLeft.x >= 0) {
            float newX = mainCameraInHierarchy.transform.position.x - 1;
            float newY = mainCameraInHierarchy.transform.position.y;
            float newZ = mainCameraInHierarchy.transform.position.z;
            Vector3 POS = new Vector3(newX, newY, newZ);
            mainCameraInHierarchy.transform.position = POS;
        }
    }
    /// <summary>
    /// Mirror of CameraLeft, bounded by GameManager.maxColumns. The centre can pass that column by
    /// at most one unit.
    /// </summary>
    public void CameraRight()
    {
        mainCameraInHierarchy.transform.parent = cameraParent.transform;
        Vector2 topRight;
        topRight = new Vector2();
        topRight = Camera.main.ScreenToWorldPoint(new Vector2(Screen.width / 2, Screen.height / 2));
        if (topRight.x <= GameManager.instance.maxColumns)
        {
            float newX = mainCameraInHierarchy.transform.position.x + 1;
            float newY = mainCameraInHierarchy.transform.position.y;
            float newZ = mainCameraInHierarchy.transform.position.z;
            Vector3 POS = new Vector3(newX, newY, newZ);
            mainCameraInHierarchy.transform.position = POS;
        }
    }

    /// <summary>
    /// Places the next pooled undead (action 2, 2 AP) or spirit (action 4, 3 AP) on the clicked
    /// tile. This happens only for a necromancer's staff while an overlay is shown. Otherwise a
    /// Player message reports the reason: occupied tile, too far away, pool or spawn cap used up,
    /// or too little AP.
    /// </summary>
    public void SummonSomething()
    {
        // playerWeaponType here is the value left by the last ActionOne to ActionFour or
        // UpdateActionButtons call; it is not read again.
        if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 4)
        {
            if (playerWeaponType == "Necromancer's Staff" && GameManager.instance.rangeActive == true)
            {
                if(GameManager.instance.currentPlayerCombat == "Player")
                {
                    GameObject player = GameObject.Find("Player");
                    playerCoordinate = player.transform.position;
                    PlayerScript = player.GetComponent<Player>();
                    actionPointsForSummon = GameManager.instance.actionPoints;
                }
                else if (GameManager.instance.currentPlayerCombat == "Player2")
                {
                    GameObject player = GameObject.Find("Player2");
                    playerCoordinate = player.transform.position;
                    PlayerScript = player.GetComponent<Player>();
                    actionPointsForSummon = GameManager.instance.actionPointsP2;
                }
                else if (GameManager.instance.currentPlayerCombat == "Player3")
                {
                    GameObject player = GameObject.Find("Player3");
                    playerCoordinate = player.transform.position;
                    PlayerScript = player.GetComponent<Player>();
                    actionPointsForSummon = GameManager.instance.actionPointsP3;
                }
                else if (GameManager.instance.currentPlayerCombat == "Player4")
                {
                    GameObject player = GameObject.Find("Player4");
                    playerCoordinate = player.transform.position;
                    PlayerScript = player.GetComponent<Player>();
                    actionPointsForSummon = GameManager.instance.actionPointsP4;
                }
                PlayerScript.blockedMove = false;
                // The tile is assumed free until an object on layer 8 is found on it.
                bool spawnFreeBlock = true; 
               
                // FindObjectsOfType returns only active objects, so hidden pool members never
                // block a tile. A blocker must match the click exactly in x and y; z is ignored.
                foreach (GameObject go in FindObjectsOfType(typeof(GameObject)))
                {
                    if (go.layer == 8)
                    {
                        if (go.transform.position.x == GameManager.instance.clickedCoordinate.x)
                        {
                            if (go.transform.position.y == GameManager.instance.clickedCoordinate.y)
                            {
                                print(go.name + " is at " + go.transform.position);
                                spawnFreeBlock = false;
                            }
                        }
                    }
                }
                // The offset is taken before z is zeroed, but only x and y are tested. Each must
                // lie strictly between -5 and 5. A member at (3,3) can summon at (7,5), offset
                // (4,2), but not at (8,3), offset 5.
                var differenceFromPlayer = GameManager.instance.clickedCoordinate - playerCoordinate ;
                // Zeroing z places the summoned creature at depth 0.
                GameManager.instance.clickedCoordinate.z = 0;
                // numberOfSpawns below 6 allows up to six summons in total, shared by undead and
                // spirits.
                if (differenceFromPlayer.x > -5 && differenceFromPlayer.x < 5 && differenceFromPlayer.y > -5 && differenceFromPlayer.y < 5  && GameManager.instance.numberOfSpawns <6)
                {
                    // The counter goes up only when a creature is actually summoned.
                    if (spawnFreeBlock == true && GameManager.instance.actionNumber == 2)
                        {
                            // Once every captured undead has been used, further undead summons
                            // fail with CantSummonNumber.
                            if (theUndead.Length > undeadNumber)
                        {

                            // AP is checked against the copy taken above, then spent one point at
                            // a time by two DecreaseAP calls.
                            if(actionPointsForSummon >= 2)
                            {
                                // The creature is activated before GetComponentInChildren runs,
                                // because that call skips inactive objects by default.
                                theUndead[undeadNumber].SetActive(true);
                                SoundManager.instance.RandomizeSfx(spellSound1, spellSound2);
                                theUndead[undeadNumber].transform.position = GameManager.instance.clickedCoordinate;
                                // The Friend component may sit on the creature itself or on a
                                // child; CheckWhenSummoned runs only after the creature has been
                                // moved to the clicked tile.
                                FriendScript = theUndead[undeadNumber].GetComponentInChildren<Friend>();
                                FriendScript.CheckWhenSummoned();
                                undeadNumber += 1;
                                GameManager.instance.numberOfSpawns += 1;
                                PlayerScript.DecreaseAP();
                                PlayerScript.DecreaseAP();
                            }
                            else
                            {
                                PlayerScript.NotEnoughAP();
                            }  
                            
                        }
                        else
                        {
                            PlayerScript.CantSummonNumber();
                        }
					}
                        else if (spawnFreeBlock == true && GameManager.instance.actionNumber == 4)
                        {
                            if (theSpirits.Length > spiritNumber)
                            {
                                // A spirit needs at least 3 AP and spends them through three
                                // DecreaseAP calls.
                                if (actionPointsForSummon >= 3)
                                {
                                    // Spirits are activated, placed and checked in the same order
                                    // as undead.
                                    theSpirits[spiritNumber].SetActive(true);
                                    SoundManager.instance.RandomizeSfx(spellSound3, spellSound4);
                                    theSpirits[spiritNumber].transform.position = GameManager.instance.clickedCoordinate;
                                    FriendScript = theSpirits[spiritNumber].GetComponentInChildren<Friend>();
                                    FriendScript.CheckWhenSummoned();
                                    spiritNumber += 1;
                                    GameManager.instance.numberOfSpawns += 1;
                                    PlayerScript.DecreaseAP();
                                    PlayerScript.DecreaseAP();
                                    PlayerScript.DecreaseAP();
                                }
                                else
                                {
                                    PlayerScript.NotEnoughAP();
                                }

                                
                            }
                            else
                            {
                                PlayerScript.CantSummonNumber();
                            }
                        }
                        else if (spawnFreeBlock == false)
                        {
                            PlayerScript.CantSummonBlocked();
                        }
                }
                else if (GameManager.instance.numberOfSpawns >5)
                {
                    PlayerScript.CantSummonNumber();
                }
                else 
                {
                    PlayerScript.CantSummonDistance();
                }
            }
        }     
    }

    /// <summary>
    /// GameObject.Find only sees active objects, so this works only while the bar is shown. Once it
    /// is hidden, a second call finds nothing and SetActive is called on a null reference.
    /// </summary>
    public void CloseClickedHPBar ()
    {
        GameObject ClickedHPBarInHierarchy = GameObject.Find("ClickedHPBar");
        ClickedHPBarInHierarchy.SetActive(false);
    }
}
