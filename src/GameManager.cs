/*
 * Keeps the game's shared state in one Unity object that survives scene loads: party stats, gear
 * names, action point pools, item counts and effect colours, which other scripts read and write
 * through the static instance. Awake keeps a single copy alive and creates the enemy and friend
 * lists that Enemy and Friend scripts fill through AddEnemyToList and AddFriendToList.
 * RealInitGame prepares each level: it empties the lists, builds the board through BoardManager
 * for "Main" or "MineScene", refills action points and covers the view with LevelImage until
 * HideLevelImage ends setup. Update waits until playersTurn is false and no setup or enemy phase
 * is running, then starts MoveEnemies, which moves friends and then enemies while all four action
 * point pools are zero, refills the pools if they are still zero, and hands the turn back by
 * setting playersTurn true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

/// <summary>
/// Must sit on the same GameObject as a BoardManager, because Awake fetches it with GetComponent
/// and RealInitGame builds every board through it.
/// </summary>
public class GameManager : MonoBehaviour {

	/// <summary>
	/// Used only when the scene is not Main: RealInitGame hands it to Invoke, so HideLevelImage
	/// runs that many seconds later. Main hides LevelImage at once and ignores this value.
	/// </summary>
	public float levelStartDelay = 2f;						//Time to wait before starting level, in seconds.
	/// <summary>
	/// MoveEnemies waits this long once at the start of every enemy phase, and waits it a second
	/// time when both the friend and the enemy lists are empty, so an empty level still gets a
	/// short pause before the turn returns.
	/// </summary>
	public float turnDelay = 0.1f;							//Delay between each Player turn.
    /// <summary>
    /// Pause after a unit's last move in a phase. The field is public, but MoveEnemies overwrites
    /// it each phase: 1 during the friend phase, then a value scaled by the enemy count. Inspector
    /// edits therefore do not survive the first phase.
    /// </summary>
    public float enemyTurnDelay = 1f;
    /// <summary>
    /// Pause between two moves of the same unit. MoveEnemies always sets it to a quarter of
    /// enemyTurnDelay, for example 0.25 when enemyTurnDelay is 1.
    /// </summary>
    public float reducedEnemyTurnDelay = 0.25f;

    public float DebugHPValue = 1f;
    public float DebugDMGValue = 1f;

    /// <summary>
    /// Set by the first GameManager to wake. Any later GameManager finds it already set and
    /// destroys its own GameObject in Awake.
    /// </summary>
    public static GameManager instance = null;				//Static instance of GameManager which allows it to be accessed by any other script.
	/// <summary>
	/// Taken in Awake from this same GameObject, then given the level number in RealInitGame for
	/// SetupScene or SetupMineScene.
	/// </summary>
	public BoardManager boardScript;					//Store a reference to our BoardManager which will set up the level.
    /// <summary>
    /// Update starts an enemy phase only once this is false. MoveEnemies sets it back to true at
    /// the end of every phase, whatever happened during that phase.
    /// </summary>
    [HideInInspector] public bool playersTurn = true;		//Boolean to check if it's players turn, hidden in inspector but public.
    /// <summary>
    /// Compared in RealInitGame. "Main" and "MineScene" choose which BoardManager setup runs. Any
    /// other value builds no board, but action points and hit points are still restored.
    /// </summary>
    public string currentScene = "Main";                   //Tracker for active Scene
    /// <summary>
    /// Cleared by the first RealInitGame run in Main. Both Main branches make the same SetupScene
    /// call, so the flag only records that Main has been set up once.
    /// </summary>
    public bool firstMain = true;

    public bool moveLeft;
    public bool moveRight;
    public bool moveUp;
    public bool moveDown;
    public bool controlModeArrow = true;
    public bool rangeActive;

    public float playerGold;

    public int weaponDamage = 1;
    public int weaponRange;

    /// <summary>
    /// Player one's remaining actions. MoveEnemies moves units only while this pool and the other
    /// three are all exactly 0. If any pool goes below 0, Update resets the active pools to 1.
    /// </summary>
    public int actionPoints = 3;
    /// <summary>
    /// The value actionPoints is refilled to at level setup and at the end of an enemy round. The
    /// refill happens only while P1Active is true.
    /// </summary>
    public int maxActionPoints = 3;

    /// <summary>
    /// The pools for players two to four follow the same rules as actionPoints. All four must reach
    /// 0 before any friend or enemy acts.
    /// </summary>
    public int actionPointsP2 = 3;
    public int maxActionPointsP2 = 3;
    public int actionPointsP3 = 3;
    public int maxActionPointsP3 = 3;
    public int actionPointsP4 = 3;
    public int maxActionPointsP4 = 3;
    public int actionNumber;

    public string selectedWeapon;
    public string currentQuest = "nil";

    public float playerOneLevel = 1f;
    public float playerOneXP;
    public float playerOneXPMax = 100f;
    public float XPtoBeGained;
    public float playerOneShieldPower;
    public float playerOneWeaponPowerBuffed;
    public bool playerOneBuffed;

    public float playerTwoLevel = 1f;
    public float playerTwoXP = 20f;
    public float playerTwoXPMax = 100f;
    public float playerTwoShieldPower;
    public float playerTwoWeaponPowerBuffed;
    public bool playerTwoBuffed;

    public float playerThreeLevel = 1f;
    public float playerThreeXP = 30f;
    public float playerThreeXPMax = 100f;
    public float playerThreeShieldPower;
    public float playerThreeWeaponPowerBuffed;
    public bool playerThreeBuffed;

    public float playerFourLevel = 1f;
    public float playerFourXP = 40f;
    public float playerFourXPMax = 100f;
    public float playerFourShieldPower;
    public float playerFourWeaponPowerBuffed;
    public bool playerFourBuffed;

    /// <summary>
    /// If this is 0 or below when RealInitGame runs, it is raised to 1, so player one enters every
    /// level alive. The other three hit point fields are treated the same way.
    /// </summary>
    public float playerHitPoints = 100f;
    public float maxPlayerHitPoints = 100f;
    public int playerFoodPoints = 100;
    public string playerOneWeapon = "OrcSword";
    public string playerOneWeaponType = "Sword";
    public float playerOneWeaponPower = 1.0f;
    public string playerOneArmor = "CommonTunic";
    public float playerOneArmorPower = 1f;
    /// <summary>
    /// The shield and bow slots start with the string "None", which this class only uses as an
    /// initial value.
    /// </summary>
    public string playerOneShield = "None";
    public string playerOneArmorBow = "None";
    public float playerOneSkillPoints = 10f;
    public float playerOneMeleeLevel = 1f;
    public float playerOneRangedLevel = 1f;
    public float playerOneMagicLevel = 1f;
    public float playerOneLootLevel = 1f;

    public float playerTwoHitPoints = 100f;
    public float maxPlayerTwoHitPoints = 100f;
    public string playerTwoWeapon = "OrcSword";
    public string playerTwoWeaponType = "Sword";
    public float playerTwoWeaponPower = 1.0f;
    public string playerTwoArmor = "CommonTunic";
    public float playerTwoArmorPower = 1f;
    public string playerTwoShield = "None";
    /// <summary>
    /// Players two to four start with skill points and melee, ranged and magic levels equal to
    /// their number (2, 3 and 4), and with XP of 20, 30 and 40. Player one starts with 10 skill
    /// points and level 1 skills.
    /// </summary>
    public float playerTwoSkillPoints = 2f;
    public float playerTwoMeleeLevel = 2f;
    public float playerTwoRangedLevel = 2f;
    public float playerTwoMagicLevel = 2f;

    public float playerThreeHitPoints = 100f;
    public float maxPlayerThreeHitPoints = 100f;
    public string playerThreeWeapon = "OrcSword";
    public string playerThreeWeaponType = "Sword";
    public float playerThreeWeaponPower = 1.0f;
    public string playerThreeArmor = "CommonTunic";
    public float playerThreeArmorPower = 1f;
    public string playerThreeShield = "None";
    public float playerThreeSkillPoints = 3f;
    public float playerThreeMeleeLevel = 3f;
    public float playerThreeRangedLevel = 3f;
    public float playerThreeMagicLevel = 3f;

    public float playerFourHitPoints = 100f;
    public float maxPlayerFourHitPoints = 100f;
    public string playerFourWeapon = "OrcSword";
    public string playerFourWeaponType = "Sword";
    public float playerFourWeaponPower = 1.0f;
    public string playerFourArmor = "CommonTunic";
    public float playerFourArmorPower = 1f;
    public string playerFourShield = "None";
    public float playerFourSkillPoints = 4f;
    public float playerFourMeleeLevel = 4f;
    public float playerFourRangedLevel = 4f;
    public float playerFourMagicLevel = 4f;

    public int currentPlayerInventory = 1;

    public bool merc1Active;
    public bool merc2Active;
    public bool merc3Active;

    public float merc1HP;
    public float merc2HP;
    public float merc3HP;

    /// <summary>
    /// Name of the GameObject for the member whose turn it is: "Player", "Player2", "Player3" or
    /// "Player4". Update's negative-points reset moves it to the first active member, in order P1
    /// to P4.
    /// </summary>
    public string currentPlayer = "Player";
    public string currentPlayerCombat = "Player";
    public Vector3 lastPlayerPosition = new Vector3(4, 44, 0);

    /// <summary>
    /// Read by RealInitGame, Update and MoveEnemies. Only members flagged true get their pools
    /// refilled, and the first true flag in order P1 to P4 takes the turn after a reset. An
    /// inactive member's pool keeps its old value, so it has to be 0 already for units to move.
    /// </summary>
    public bool P1Active = true;
    public bool P2Active = true;
    public bool P3Active = true;
    public bool P4Active = true;

    public bool P1ActiveForever = true;
    public bool P2ActiveForever = true;
    public bool P3ActiveForever = true;
    public bool P4ActiveForever = true;

    /// <summary>
    /// Passed unchanged to BoardManager.SetupScene and SetupMineScene on every level setup.
    /// </summary>
    private int level = 1;                                  //Current level number.
	/// <summary>
	/// The text object GameOver writes its "You died!" message into.
	/// </summary>
	private Text levelText;									//Text to display current level number.
    private GameObject levelImage;                          //Image to block out level as levels are being set up, background for levelText.
    public bool apocalypseMode;
    public bool ambushMode;
    /// <summary>
    /// Filled through AddEnemyToList. RealInitGame replaces it with a new empty list at every
    /// level, so no entry from the previous scene is carried over.
    /// </summary>
    private List<Enemy> enemies;                            //List of all Enemy units, used to issue them move commands.
    /// <summary>
    /// Filled through AddFriendToList and emptied by RealInitGame. Friends take their moves before
    /// enemies in MoveEnemies.
    /// </summary>
    private List<Friend> friends;                            //List of all Friend units, used to issue them move commands.
    /// <summary>
    /// MoveEnemies sets this true before its first yield and false at its very end. While it is
    /// true, Update starts no second coroutine.
    /// </summary>
    private bool enemiesMoving;                             //Boolean to check if enemies are moving.
    /// <summary>
    /// True from RealInitGame until HideLevelImage runs. During that time Update starts no enemy
    /// phase.
    /// </summary>
    private bool doingSetup;                                //Boolean to check if we're setting up board, prevent Player from moving during setup.

    public GameObject clickedGameObject;
    public GameObject clickedHPBar;
    public GameObject enemiesMovingText;
    public GameObject friendliesMovingText;
    public Vector3 clickedCoordinate;

    /// <summary>
    /// Looked up on the object named "Camera" at the start of each MoveEnemies outside Main. It is
    /// then used to show and hide the friends-moving and enemies-moving notices.
    /// </summary>
    public ActionButtonMenu ActionButtonMenu;
    public string ActionButtonWeaponType;

    //Item List
    public int LegendaryShieldInt = 1;
    /// <summary>
    /// Each shield entry in this list starts at 1, like the first entry above it.
    /// </summary>
    public int ExquisiteSteelShieldInt = 1;
    public int ExquisiteIronShieldInt = 1;
    public int ExquisiteReinforcedShieldInt = 1;
    public int ExquisiteWoodenShieldInt = 1;
    public int RareSteelShieldInt = 1;
    public int RareIronShieldInt = 1;
    public int RareReinforcedShieldInt = 1;
    public int RareWoodenShieldInt = 1;
    public int ProperSteelShieldInt = 1;
    public int ProperIronShieldInt = 1;
    public int ProperReinforcedShieldInt = 1;
    public int ProperWoodenShieldInt = 1;
    public int CommonSteelShieldInt = 1;
    public int CommonIronShieldInt = 1;
    public int CommonReinforcedShieldInt = 1;
    public int CommonWoodenShieldInt = 1;

    //Armor List
    public int legendaryArmorInt = 1;
    /// <summary>
    /// Each armor entry in this list starts at 1.
    /// </summary>
    public int legendaryAssasinsTunicInt = 1;
    public int legendaryFireRobeInt = 1;
    public int legendaryIceRobeInt = 1;
    public int legendaryMageRobeInt = 1;
    public int exquisiteGoldArmorInt = 1;
    public int exquisiteDragonArmorInt = 1;
    public int exquisiteFullPlateArmorInt = 1;
    public int exquisiteHalfPlateArmorInt = 1;
    public int exquisiteAssasinsTunicInt = 1;
    public int exquisiteTunicInt = 1;
    public int exquisiteFireRobeInt = 1;
    public int exquisiteIceRobeInt = 1;
    public int exquisiteMageRobeInt = 1;
    public int rareGoldArmorInt = 1;
    public int rareDragonArmorInt = 1;
    public int rareFullPlateArmorInt = 1;
    public int rareHalfPlateArmorInt = 1;
    public int rareAssasinsTunicInt = 1;
    public int rareTunicInt = 1;
    public int rareFireRobeInt = 1;
    public int rareIceRobeInt = 1;
    public int rareMageRobeInt = 1;
    public int properGoldArmorInt = 1;
    public int properDragonArmorInt = 1;
    public int properFullPlateArmorInt = 1;
    public int properHalfPlateArmorInt = 1;
    public int properAssasinsTunicInt = 1;
    public int properTunicInt = 1;
    public int properFireMageRobeInt = 1;
    public int properIceMageRobeInt = 1;
    public int properMageRobeInt = 1;
    public int commonGoldArmorInt = 1;
    public int commonDragonArmorInt = 1;
    public int commonFullPlateArmorInt = 1;
    public int commonHalfPlateArmorInt = 1;
    public int commonAssasinsTunicInt = 1;
    public int commonTunicInt = 1;
    public int commonFireMageRobeInt = 1;
    public int commonIceMageRobeInt = 1;
    public int commonMageRobeInt = 1;

    //Weapons List
    public int LegendarySwordInt = 2;
    /// <summary>
    /// Each weapon entry in this list starts at 2.
    /// </summary>
    public int LegendaryBattleAxeInt = 2;
    public int LegendaryHammerInt = 2;
    public int LegendaryBowInt = 2;
    public int LegendaryCrossBowInt = 2;
    public int LegendaryFireStaffInt = 2;
    public int LegendaryIceStaffInt = 2;
    public int LegendaryNecroStaffInt = 2;
    public int LegendaryHealingStaffInt = 2;
    public int ExquisiteElvenSwordInt = 2;
    public int ExquisiteSteelOrcSwordInt = 2;
    public int ExquisiteSteelSwordInt = 2;
    public int ExquisiteGoblinSwordInt = 2;
    public int ExquisiteIronOrcSwordInt = 2;
    public int ExquisiteIronSwordInt = 2;
    public int ExquisiteDaggerInt = 2;
    public int ExquisiteOrcAxeInt = 2;
    public int ExquisiteSteelBattleAxeInt = 2;
    public int ExquisiteSteelAxeInt = 2;
    public int ExquisiteCleaverInt = 2;
    public int ExquisiteIronBattleAxeInt = 2;
    public int ExquisiteIronAxeInt = 2;
    public int ExquisiteHammerInt = 2;
    public int ExquisiteMaceInt = 2;
    public int ExquisiteReinforcedClubInt = 2;
    public int ExquisiteClubInt = 2;
    public int ExquisiteCrossbowInt = 2;
    public int ExquisiteElvenBowInt = 2;
    public int ExquisiteBow2Int = 2;
    public int ExquisiteBow1Int = 2;
    public int ExquisiteFire2StaffInt = 2;
    public int ExquisiteFire1StaffInt = 2;
    public int ExquisiteIce2StaffInt = 2;
    public int ExquisiteIce1StaffInt = 2;
    public int ExquisiteNecro2StaffInt = 2;
    public int ExquisiteNecro1StaffInt = 2;
    public int ExquisiteHealing2StaffInt = 2;
    public int ExquisiteHealing1StaffInt = 2;
    public int RareElvenSwordInt = 2;
    public int RareSteelOrcSwordInt = 2;
    public int RareSteelSwordInt = 2;
    public int RareGoblinSwordInt = 2;
    public int RareIronOrcSwordInt = 2;
    public int RareIronSwordInt = 2;
    public int RareDaggerInt = 2;
    public int RareOrcAxeInt = 2;
    public int RareSteelBattleAxeInt = 2;
    public int RareSteelAxeInt = 2;
    public int RareCleaverInt = 2;
    public int RareIronBattleAxeInt = 2;
    public int RareIronAxeInt = 2;
    public int RareHammerInt = 2;
    public int RareMaceInt = 2;
    public int RareReinforcedClubInt = 2;
    public int RareClubInt = 2;
    public int RareCrossbowInt = 2;
    public int RareElvenBowInt = 2;
    public int RareBow2Int = 2;
    public int RareBow1Int = 2;
    public int RareFire2StaffInt = 2;
    public int RareFire1StaffInt = 2;
    public int RareIce2StaffInt = 2;
    public int RareIce1StaffInt = 2;
    public int RareNecro2StaffInt = 2;
    public int RareNecro1StaffInt = 2;
    public int RareHealing2StaffInt = 2;
    public int RareHealing1StaffInt = 2;
    public int ProperElvenSwordInt = 2;
    public int ProperSteelOrcSwordInt = 2;
    public int ProperSteelSwordInt = 2;
    public int ProperGoblinSwordInt = 2;
    public int ProperIronOrcSwordInt = 2;
    public int ProperIronSwordInt = 2;
    public int ProperDaggerInt = 2;
    public int ProperOrcAxeInt = 2;
    public int ProperSteelBattleAxeInt = 2;
    public int ProperSteelAxeInt = 2;
    public int ProperCleaverInt = 2;
    public int ProperIronBattleAxeInt = 2;
    public int ProperIronAxeInt = 2;
    public int ProperHammerInt = 2;
    public int ProperMaceInt = 2;
    public int ProperReinforcedClubInt = 2;
    public int ProperClubInt = 2;
    public int ProperCrossbowInt = 2;
    public int ProperElvenBowInt = 2;
    public int ProperBow2Int = 2;
    public int ProperBow1Int = 2;
    public int ProperFire2StaffInt = 2;
    public int ProperFire1StaffInt = 2;
    public int ProperIce2StaffInt = 2;
    public int ProperIce1StaffInt = 2;
    public int ProperNecro2StaffInt = 2;
    public int ProperNecro1StaffInt = 2;
    public int ProperHealing2StaffInt = 2;
    public int ProperHealing1StaffInt = 2;
    public int CommonElvenSwordInt = 2;
    public int CommonSteelOrcSwordInt = 2;
    public int CommonSteelSwordInt = 2;
    public int CommonGoblinSwordInt = 2;
    public int CommonIronOrcSwordInt = 2;
    public int CommonIronSwordInt = 2;
    public int CommonDaggerInt = 2;
    public int CommonOrcAxeInt = 2;
    public int CommonSteelBattleAxeInt = 2;
    public int CommonSteelAxeInt = 2;
    public int CommonCleaverInt = 2;
    public int CommonIronBattleAxeInt = 2;
    public int CommonIronAxeInt = 2;
    public int CommonHammerInt = 2;
    public int CommonMaceInt = 2;
    public int CommonReinforcedClubInt = 2;
    public int CommonClubInt = 2;
    public int CommonCrossbowInt = 2;
    public int CommonElvenBowInt = 2;
    public int CommonBow2Int = 2;
    public int CommonBow1Int = 2;
    public int CommonFire2StaffInt = 2;
    public int CommonFire1StaffInt = 2;
    public int CommonIce2StaffInt = 2;
    public int CommonIce1StaffInt = 2;
    public int CommonNecro2StaffInt = 2;
    public int CommonNecro1StaffInt = 2;
    public int CommonHealing2StaffInt = 2;
    public int CommonHealing1StaffInt = 2;

    /// <summary>
    /// Shared Color32 values, all fully opaque (alpha 255), for other scripts to read through
    /// instance.
    /// </summary>
    public Color32 bleedColor = new Color32(255, 101, 101, 255);
    public Color32 whiteColor = new Color32(255, 255, 255, 255);
    public Color32 burnColor = new Color32(255, 143, 101, 255);
    public Color32 necroColor = new Color32(116, 255, 4, 255);
    public Color32 freezeColor = new Color32(36, 173, 255, 255);
    public Color32 stunColor = new Color32(131, 131, 131, 255);
    public Color32 healColor = new Color32(4, 255, 100, 255);
    public Color32 buffColor = new Color32(0, 0, 255, 255);

    public bool lastPlayerDone;

	//Awake is always called before any Start functions
	void Awake()
    {
        //Check if instance already exists
        if (instance == null)
        {

            //if not, set instance to this
            instance = this;
        }

        //If instance already exists and it's not this:
        else if (instance != this)
        {

            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a GameManager.
            Destroy(gameObject);
        }

        //Sets this to not be destroyed when reloading scene
        DontDestroyOnLoad(gameObject);

        //Assign enemies to a new List of Enemy objects.
        enemies = new List<Enemy>();

        //Friends that wander the map
        friends = new List<Friend>();

        // RealInitGame depends on this reference for every board it builds, so a missing
        // BoardManager fails at level setup, not here.
        boardScript = GetComponent<BoardManager>();

        // The level itself is built by RealInitGame, not by this call.
        InitGame();
    }

    /// <summary>
    /// Unity calls this after each scene load. Because DontDestroyOnLoad keeps this object alive,
    /// it runs for every scene loaded after the first.
    /// </summary>
    void OnLevelWasLoaded(int index)
    {
        InitGame();
    }

    public float necroValue;

    /// <summary>
    /// Called by Awake and OnLevelWasLoaded. Its body is empty, so the per-level work is in
    /// RealInitGame.
    /// </summary>
    public void InitGame()
    {
    }

    /// <summary>
    /// Separate from the currentEnemyMoves fields on each Friend and Enemy, which are the ones
    /// MoveEnemies reads.
    /// </summary>
    public int currentEnemyMoves;
    public string nextScene;
    public bool secondLoadMineScene;

    /// <summary>
    /// Builds the current scene as a level. It needs an active GameObject named LevelImage in the
    /// scene, because GameObject.Find does not return inactive objects. It resets the unit lists,
    /// chooses the board builder by currentScene, and leaves every active member with full action
    /// points and at least 1 hit point.
    /// </summary>
    public void RealInitGame()
    {
        // Runs Update before doingSetup is set. A negative pool is therefore repaired first, and
        // if playersTurn is already false, an enemy phase can start from inside this call.
        ForceUpdate();          //Forces an update to check for active/inactive players
        doingSetup = true;

        // Looked up again on each call, because the previous scene's LevelImage is destroyed when
        // a new scene loads.
        levelImage = GameObject.Find("LevelImage");

        // Resets the spawn counter at every level setup.
        numberOfSpawns = 0;

        //Creates a new List of Enemy objects, clearing it each time a level is loaded.
        enemies = new List<Enemy>();

        // Covers the board while it is built. HideLevelImage turns it off again and clears
        // doingSetup.
        levelImage.SetActive(true); //Turns on the LevelImage game object

        if (currentScene == "Main")
        {
            // In Main, LevelImage is hidden and doingSetup cleared within this same call, so
            // Update can start an enemy phase on the next frame.
            HideLevelImage();
        }
        else
        {
            //Set a timer to call HideLevelImage function at a time of seconds equal to the float levelStartDelay (=2 by default).
            Invoke("HideLevelImage", levelStartDelay);
        }

        //Clears the Enemies' List from the last scene, if e.g. some game rule destroys an enemy object
        enemies.Clear();
        // Drops the previous scene's friends. Friend scripts in the new scene have to register
        // again through AddFriendToList.
        friends.Clear();

        //Calls the SetupScene function of the BoardManager script, passing it current level number.
        if (currentScene == "Main" && firstMain)
        {
            // Both Main branches make the same SetupScene call; only the first one also clears
            // firstMain.
            boardScript.SetupScene(level);
            firstMain = false;
        }
        else if (currentScene == "Main" && !firstMain)
        {
            boardScript.SetupScene(level);
        }
        else if (currentScene == "MineScene")
        {
            // A scene named anything other than Main or MineScene gets no board, but the pool
            // refills and hit point floors below still apply to it.
            boardScript.SetupMineScene(level);
        }        

        if (P1Active){
            // Only active members are refilled. An inactive member's pool keeps its value, and
            // MoveEnemies needs that value to be 0 before any unit moves.
            actionPoints = maxActionPoints;
        }
        if (P2Active)
        {
            actionPointsP2 = maxActionPointsP2;
        }
        if (P3Active)
        {
            actionPointsP3 = maxActionPointsP3;
        }
        if (P4Active)
        {
            actionPointsP4 = maxActionPointsP4;
        }

        // Any member at 0 or below comes back with 1, so -12 becomes 1. A value such as 0.5 is
        // above 0 and stays 0.5.
        if (playerHitPoints <= 0)
        {
            playerHitPoints = 1;
        }
        if (playerTwoHitPoints <= 0)
        {
            playerTwoHitPoints = 1;
        }
        if (playerThreeHitPoints <= 0)
        {
            playerThreeHitPoints = 1;
        }
        if (playerFourHitPoints <= 0)
        {
            playerFourHitPoints = 1;
        }
    }

    //Hides black image used between levels
    void HideLevelImage()
    {
        //Disable the levelImage
        levelImage.SetActive(false);

        //Set doingSetup to false allowing player to move again.
        doingSetup = false;

        // Reads the scene that is active when the Invoke fires, not the currentScene string.
        Scene scene = SceneManager.GetActiveScene();

        if (scene.name != "Main")
        {
            // Outside Main, ClickedHPBar must exist and be active at this moment, because
            // GameObject.Find skips inactive objects; it is then hidden.
            clickedHPBar = GameObject.Find("ClickedHPBar");
            clickedHPBar.SetActive(false);
        }
    }

    //Shows the game over message and disables the GameManager.
    public void GameOver()
    {
        //Set levelText to display the game over message
        levelText.text = "You died!";

        //Enable black background image gameObject.
        levelImage.SetActive(true);

        //Disable this GameManager.
        enabled = false;
    }

    /// <summary>
    /// Runs every frame and from ForceUpdate. It first repairs any negative action point pool, then
    /// starts MoveEnemies once the player's turn is over and neither setup nor an enemy phase is
    /// under way.
    /// </summary>
    void Update()
    {

        // One negative pool is enough to set every active member's pool to 1, not just the
        // negative one. For example, P3 at -1 with all four active gives 1, 1, 1, 1. Inactive
        // pools keep their value.
        if (actionPoints < 0 || actionPointsP2 < 0 || actionPointsP3 < 0 || actionPointsP4 < 0)
        {
            print("**************Someone's actionPoints are lower than 0....");
            if (P1Active)
            {
                actionPoints = 1;
            }
            if (P2Active)
            {
                actionPointsP2 = 1;
            }
            if (P3Active)
            {
                actionPointsP3 = 1;
            }
            if (P4Active)
            {
                actionPointsP4 = 1;
            }
            // The turn then goes to the first active member, in order P1 to P4. Each needs a
            // GameObject named Player, Player2, Player3 or Player4 that carries a Player
            // component.
            if (P1Active)
            {
                currentPlayer = "Player";
                currentPlayerCombat = "Player";
                GameObject.Find("Player").GetComponent<Player>().ChangeCamera();
                GameObject.Find("Player").GetComponent<Player>().BugText();
            }
            else if (P2Active)
            {
                currentPlayer = "Player2";
                currentPlayerCombat = "Player2";
                GameObject.Find("Player2").GetComponent<Player>().ChangeCamera();
                GameObject.Find("Player2").GetComponent<Player>().BugText();
            }
            else if (P3Active)
            {
                currentPlayer = "Player3";
                currentPlayerCombat = "Player3";
                GameObject.Find("Player3").GetComponent<Player>().ChangeCamera();
                GameObject.Find("Player3").GetComponent<Player>().BugText();
            }
            else if (P4Active)
            {
                currentPlayer = "Player4";
                currentPlayerCombat = "Player4";
                GameObject.Find("Player4").GetComponent<Player>().ChangeCamera();
                GameObject.Find("Player4").GetComponent<Player>().BugText(); ;
            }
        }
        //If it's not the player Turn or enemies are moving or doing setup, return and do nothing.
        if (playersTurn || enemiesMoving || doingSetup)
            return;

        //Start moving enemies.
        StartCoroutine(MoveEnemies());
    }

    /// <summary>
    /// Calls ReturnBlockNeutral on every object tagged "Player" whose name is not in the listed
    /// friend and mercenary names. Every other tagged object must carry a Player component, or the
    /// call fails.
    /// </summary>
    public void NeutralizeAllBlocks()
    {
        GameObject[] gameObjects = GameObject.FindGameObjectsWithTag("Player");

        for (int i = 0; i < gameObjects.Length; i++)
        {
            if (gameObjects[i].name.ToString() != "FriendUndead1(Clone)" && gameObjects[i].name.ToString() != "FriendUndead1" && gameObjects[i].name.ToString() != "FriendUndead2(Clone)" && gameObjects[i].name.ToString() != "FriendUndead2" && gameObjects[i].name.ToString() != "FriendSpirit1(Clone)" && gameObjects[i].name.ToString() != "FriendSpirit1" && gameObjects[i].name.ToString() != "FriendMerc1Raider" && gameObjects[i].name.ToString() != "FriendMerc2Captain" && gameObjects[i].name.ToString() != "FriendMerc3Warrior")
            {
                Player tempPlayer = gameObjects[i].GetComponent<Player>();
                tempPlayer.ReturnBlockNeutral();
            }
        }
    }

    //Forces update to confirm a level change
    public void ForceUpdate()
    {
        // Runs the per-frame checks immediately, which can include starting MoveEnemies.
        Update();
    }

    //Call this to add the passed in Enemy to the List of Enemy objects.
    public void AddEnemyToList(Enemy script)
    {
        //Add Enemy to List enemies.
        enemies.Add(script);
    }

    /// <summary>
    /// Friends added here move before any enemy in MoveEnemies.
    /// </summary>
    public void AddFriendToList(Friend script)
    {
        //Add Friend to List friends.
        friends.Add(script);
    }

    //GameManager moves each Enemy.
    IEnumerator MoveEnemies()
    {
        // Captured once, so every Main check in this coroutine uses this scene, even across the
        // waits.
        Scene scene = SceneManager.GetActiveScene();

        // StartCoroutine runs the body up to the first yield at once, so setting the flag here
        // means the next Update already sees a phase running and does not start a second one.
        enemiesMoving = true;

        //Wait for turnDelay seconds, defaults to .1 (100 ms).
        yield return new WaitForSeconds(turnDelay);

        //If there are no enemies spawned (IE in first level):
        if (enemies.Count == 0 && friends.Count == 0)
        {
            //Wait for turnDelay seconds between moves, replaces delay caused by enemies moving when there are none.
            yield return new WaitForSeconds(turnDelay);
        }

        // Outside Main the menu is fetched from the object named Camera. In Main the field is left
        // as it is, and the notices are not touched.
        if (scene.name != "Main")
        {
            ActionButtonMenu = (ActionButtonMenu)GameObject.Find("Camera").GetComponent(typeof(ActionButtonMenu));
        }

        if (scene.name != "Main")
        {
            ActionButtonMenu.DeactivateEnemiesMovingText();
            if (friends.Count > 0)
            {
                ActionButtonMenu.ActivateFriendliesMovingText();
            }
        }

        // Friends always use the base delays of 1 s and 0.25 s; scaling by enemy count is applied
        // only to the enemy phase below.
        enemyTurnDelay = 1f;
        reducedEnemyTurnDelay = .25f;

        //Loop through List of Friend objects.
        for (int i = 0; i < friends.Count; i++)
        {
            print("friends [i].isActiveAndEnabled = "+friends[i].isActiveAndEnabled);
            // A friend moves only if it is active and enabled and all four pools are exactly 0.
            // The pools are checked again for each friend, so if a pool becomes non-zero during
            // the phase, the remaining friends are skipped.
            if (friends[i].isActiveAndEnabled && actionPoints == 0 && actionPointsP2 == 0 && actionPointsP3 == 0 && actionPointsP4 == 0)
            {
                // A currentEnemyMoves value from 1 to 8 gives that many MoveEnemy calls, with
                // moveTime plus reducedEnemyTurnDelay between calls and moveTime plus
                // enemyTurnDelay after the last. For example, 3 moves with moveTime 0.1 take 0.1 +
                // 0.25 + 0.1 + 0.25 + 0.1 + 1 = 1.8 s.
                if (friends[i].currentEnemyMoves == 1)
                {
                    //Call the MoveEnemy function of Friend at index i in the friends List.
                    friends[i].MoveEnemy();
                    //Wait for Friend's moveTime before moving next Friend, 
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 2)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 3)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 4)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 5)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 6)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 7)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (friends[i].currentEnemyMoves == 8)
                {
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else
                {
                    // Any other value, including 0, negatives and counts above 8, gets exactly one
                    // move.
                    friends[i].MoveEnemy();
                    yield return new WaitForSeconds(friends[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
            }
        }

        if (scene.name != "Main")
        {
            ActionButtonMenu.DeactivateFriendliesMovingText();
            // The enemies-moving notice and its pause of twice enemyTurnDelay (2 s, since the
            // value is still 1 here) appear only when all pools are 0.
            if (actionPoints == 0 && actionPointsP2 == 0 && actionPointsP3 == 0 && actionPointsP4 == 0)
            {
                ActionButtonMenu.ActivateEnemiesMovingText();
                yield return new WaitForSeconds(enemyTurnDelay*2);
            }
        }

        // Enemy delays shrink as the enemy count grows. Above 30 enemies the delay is 0.5/count:
        // 40 enemies give 0.0125 s, and a quarter of that, 0.003125 s. From 11 to 30 it is
        // 5/count: 20 enemies give 0.25 s and 0.0625 s. Up to 10 enemies it stays at 1 s and 0.25
        // s. The step at the boundary is large: 30 enemies give about 0.167 s, 31 give about 0.016
        // s.
        if (enemies.Count > 30)
        {
            enemyTurnDelay = .5f / enemies.Count;
            reducedEnemyTurnDelay = enemyTurnDelay / 4;
        }
        else if (enemies.Count > 10)
        {
            enemyTurnDelay = 5f / enemies.Count;
            reducedEnemyTurnDelay = enemyTurnDelay / 4;
        }
        else
        {
            enemyTurnDelay = 1f;
            reducedEnemyTurnDelay = .25f;
        }

        //Loop through List of Enemy objects.
        for (int i = 0; i < enemies.Count; i++)
        {            
            // Enemies flagged alreadyDead are skipped. As with friends, an enemy moves only while
            // all four pools are 0, and this is checked again for each enemy.
            if (actionPoints == 0 && actionPointsP2 == 0 && actionPointsP3 == 0 && actionPointsP4 == 0 && enemies[i].alreadyDead == false)
            {
                // Enemies take 1 to 7 moves per phase with the same timing pattern as friends. A
                // count of 8 or more falls through to the single-move else branch.
                if (enemies[i].currentEnemyMoves == 1)
                {
                    //Call the MoveEnemy function of Enemy at index i in the enemies List.
                    enemies[i].MoveEnemy();
                    //Wait for Enemy's moveTime before moving next Enemy, 
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 2)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 3)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 4)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 5)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 6)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else if (enemies[i].currentEnemyMoves == 7)
                {
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(reducedEnemyTurnDelay);
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
                else
                {
                    // Any other count, including 0, negatives and 8 or above, means a single move.
                    enemies[i].MoveEnemy();
                    yield return new WaitForSeconds(enemies[i].moveTime);
                    yield return new WaitForSeconds(enemyTurnDelay);
                }
            }
        }

        if (scene.name != "Main")
        {
            ActionButtonMenu.DeactivateEnemiesMovingText();
        }

        // If all pools are still 0 after both loops, the round ends here: active members get their
        // maximum back, blocks are reset and the combat HUD is refreshed. This needs objects named
        // CurrentPlayerCombatImageButton and Camera even in Main.
        if (actionPoints == 0 && actionPointsP2 == 0 && actionPointsP3 == 0 && actionPointsP4 == 0)
        {
            print("All actionpoints 0");
            if (P1Active)
            {
                print("should replenish actionpoints");
                actionPoints = maxActionPoints;
            }
            if (P2Active)
            {
                actionPointsP2 = maxActionPointsP2;
            }
            if (P3Active)
            {
                actionPointsP3 = maxActionPointsP3;
            }
            if (P4Active)
            {
                actionPointsP4 = maxActionPointsP4;
            }

            print("Blocks will be neutralized*********");
            // Resets every party member's block before the new round begins.
            NeutralizeAllBlocks();
            HealthBars healthBars = GameObject.Find("CurrentPlayerCombatImageButton").GetComponent<HealthBars>();
            healthBars.UpdateCurrentPlayerImage();
            healthBars.UpdateCurrentPlayerHealth();

            // A local variable that shadows the field of the same name; the ActionButtonMenu field
            // is not changed here.
            ActionButtonMenu ActionButtonMenu;
            GameObject ActionButtonMenuCombatObject;
            ActionButtonMenuCombatObject = GameObject.Find("Camera");
            ActionButtonMenu = (ActionButtonMenu)ActionButtonMenuCombatObject.GetComponent(typeof(ActionButtonMenu));
            ActionButtonMenu.UpdateActionButtons();            
        }

        //Once Enemies are done moving, set playersTurn to true so player can move.
        playersTurn = true;

        //Enemies are done moving, set enemiesMoving to false.
        enemiesMoving = false;
    }

    public int MStoneFound = 0;
    public int XStoneFound = 0;
    public int FStoneFound = 0;
    public int TStoneFound = 0;

    public bool win;

    public string theOneUnderAttack;

    public bool dungeonDone = false;

    public int currentSlot;

    public int maxColumns = 0;

    public GameObject storedClickedHPBar;
    public ClickedHealthBars storedClickedHPBarScript;
    public Image storedClickedTargetImage;
    public Text storedNameTextClicked;
    public Text storedHitPointTextClicked;
    public GameObject storedHPBarFillingClicked;
    /// <summary>
    /// Reset to 0 by RealInitGame at every level setup.
    /// </summary>
    public int numberOfSpawns;

    public int questCount;
    public int questCountMax;
    public bool questFinished;
}
