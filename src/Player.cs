/*
 * Drives one party member on both the world map and the combat scene loaded as "MineScene". The
 * GameObject name ("Player", "Player2", "Player3", "Player4") decides which GameManager.instance
 * fields the member reads and writes. RealStart copies hit points, armor, shield, levels and
 * weapon type out of GameManager.instance, picks music and looks up scene objects. Update then
 * turns arrow flags or swipes into AttemptMove, which spends action points through DecreaseAP;
 * when the points run out, DecreaseAP hands the turn and the camera to the next active member.
 * Collisions in OnTriggerEnter2D open story panels, pay gold or runestone rewards, or store a
 * destination and load a scene. Damage, blocking, healing, buffing and summoning change the local
 * playerHitPoints first and then copy it back to the matching GameManager.instance field, which is
 * the value that survives scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Player : MovingObject
{
    public int wallDamage = 1;
    public int enemyDamage = 1;
    public int pointsPerFood = 10;
    /// <summary>
    /// Heal granted by a Soda pickup. RealStart overwrites it with playerLevel * 100, rounded, so
    /// any Inspector value only lasts until then.
    /// </summary>
    public int pointsPerSoda = 5;
    /// <summary>
    /// Declaring a private bool named enabled hides the inherited Behaviour.enabled. Assigning it
    /// therefore never stops Unity callbacks; Update reads it and skips input while it is false,
    /// and every panel and scene change toggles this flag.
    /// </summary>
    private bool enabled;
    public float restartLevelDelay = 1f;
    /// <summary>
    /// Scratch copy of this member's action points, read in SummonFunction from the GameManager
    /// counter that matches the object name and checked against the 2 or 3 points a summon costs.
    /// </summary>
    public int myAP;

    public Text foodText;
    public AudioClip moveSound1;
    public AudioClip moveSound2;
    public AudioClip eatSound1;
    public AudioClip eatSound2;
    public AudioClip drinkSound1;
    public AudioClip drinkSound2;
    public AudioClip gameOverSound;
    public AudioClip spellSound1;
    public AudioClip spellSound2;
    public AudioClip spellSound3;
    public AudioClip spellSound4;
    public GameObject weaponAnimation;
    public GameObject armorAnimation;
    public GameObject shieldAnimation;
    /// <summary>
    /// Found on the Camera object in combat; DecreaseAP refreshes it after each spent point and
    /// after each turn handoff.
    /// </summary>
    public ActionButtonMenu actionButtonMenuScript;
    private GameObject meleeBoxInHierarchy;
    private GameObject rangeThreeBoxInHierarchy;
    private GameObject rangeFourBoxInHierarchy;
    private GameObject rangeFiveBoxInHierarchy;
    public GameObject weaponRange;
    private SpriteRenderer weaponRangeSprite;
    private SpriteRenderer mySprite;
    /// <summary>
    /// Set by an accepted arrow press in Update and cleared 0.3 s later by TempDisabled, so a held
    /// move flag gives at most one step per 0.3 s.
    /// </summary>
    private bool disabled;
    private bool canAttack;
    public MainMenuScript mainMenuScript; 
    /// <summary>
    /// While true, the next DecreaseAP call spends no action point and only clears this flag;
    /// AttemptBlock also clears it.
    /// </summary>
    public bool blockedMove;
    public GameObject actionPanel;
    public GameObject blockPanel;
    public GameObject[] Players;
    /// <summary>
    /// Percentages subtracted from incoming damage in LoseHitPoints; shieldPower also raises the
    /// block chance in AttemptBlock. Both are reloaded from GameManager in RealStart.
    /// </summary>
    private float armorPower;
    private float shieldPower;

    private GameObject mainCameraInHierarchy;
    public Camera mainCam;
    private Animator animator;
    private Animator weaponAnimator;
    private Animator armorAnimator;
    private Animator shieldAnimator;
    private Animator bowAnimator;
    /// <summary>
    /// Only LoseFood changes it, so it starts at the int default of zero.
    /// </summary>
    private int food;
    /// <summary>
    /// Local copy of this member's hit points. The GameManager field chosen by the object name is
    /// the persistent value, so each change here is followed by a write-back through
    /// UpdateGameManagerHitpoints or an inline copy.
    /// </summary>
    private float playerHitPoints;
    private float maxPlayerHitPoints;
    private bool firstMain;
    private SpriteRenderer mySpriteRenderer;
    private SpriteRenderer weaponSpriteRenderer;
    private SpriteRenderer armorSpriteRenderer;
    private SpriteRenderer shieldSpriteRenderer;
    /// <summary>
    /// True when RealStart ran outside MineScene, which is the world map, and false in combat. It
    /// gates ambushes, map regeneration, turn handoff, which scene objects are looked up and
    /// whether the clicked HP bar is refreshed.
    /// </summary>
    private bool probablyMain;
    /// <summary>
    /// Armed by a successful AttemptBlock roll. The next positive hit in LoseHitPoints is then
    /// fully absorbed and the flag is cleared.
    /// </summary>
    private bool blockNextAttack;
    /// <summary>
    /// Set when the AttemptBlock roll fails, so the next landed hit shows "Block failed!" before
    /// its damage is applied.
    /// </summary>
    public bool attemptedBlock;
    public Button action1Button;
    public Button action2Button;
    public Button action3Button;
    public Button action4Button;
    public Button passButton;
    public Button blockButton;
    public GameObject[] meleeRangeTargets;
    public Enemy meleeRangeTargetScript;
    public GameObject[] healAOETargets;
    public Player healAOETargetScript;
    /// <summary>
    /// The current combatant's Player component, looked up by name during heals, so that action
    /// point costs and the input pause go to the caster and not to the clicked member.
    /// </summary>
    public Player PlayerScript;
    public GameObject weaponAnimationOtherPlayer;
    public GameObject armorAnimationOtherPlayer;
    public GameObject shieldAnimationOtherPlayer;
    private Animator weaponAnimatorOtherPlayer;
    private Animator armorAnimatorOtherPlayer;
    private Animator shieldAnimatorOtherPlayer;
    private float playerLevel;
    private float weaponLevel;
    private int actionPoints;
    private string weaponType;
    private float meleeLevel;
    private float rangedLevel;
    private float magicLevel;
    private float weaponDamage;
    private string clickedPlayer;
    /// <summary>
    /// Recomputed every frame in Update. It is true while this member's collider bounds overlap the
    /// sprite tagged WeaponRange, and both click heals and HealAction4 only apply while it is true.
    /// </summary>
    private bool canHeal;
    public bool skipWalk;
    private BoxCollider2D myCollider;
    private bool alreadyBuffed;
    private string armor;
    /// <summary>
    /// Robe bonus derived from the caster's armor name. HealAction4 uses it as a multiplier on
    /// magic level, while DelayedOnMouseDownHeal adds it as a flat bonus.
    /// </summary>
    private float enhanceNecro;
    /// <summary>
    /// Assigned in combat from CurrentPlayerCombatImageButton. Damage, healing and turn changes
    /// refresh its portrait and health display.
    /// </summary>
    public HealthBars HealthBarsScriptCurrentPlayer;
    public GameObject clickedHPBar;
    public ClickedHealthBars clickedHPBarScript;
    //hittext
    private Vector2 touchOrigin = -Vector2.one;
    public Text hitText;
    public GameObject canvas;
    /// <summary>
    /// Text and color for the next popup. Callers set both and then call HitTextFunction, which
    /// reads them at that moment, so later assignments do not affect text already shown.
    /// </summary>
    private string hitTextString = "Testing testing";
	private Color32 hitTextColor = new Color32(255, 255, 255, 255);
    private float xPos;
    private float yPos;
    private float zPos;
    private Vector3 myPos;
    private Vector3 myPosOnCanvas;
    /// <summary>
    /// Moves left before map events can fire again. A city sets it to 5 and other story events to
    /// 2, and each AttemptMove takes one off down to zero. Every event except the scene exits, Road
    /// and Soda requires it to be zero.
    /// </summary>
    public int cityCounter;
    /// <summary>
    /// Moves left until a hut pays gold again. It is set to 100 on payout, reduced by one per
    /// AttemptMove and shared by both hut tags.
    /// </summary>
    public int hutCounter;

    //city panel

    public bool theGamesHaveBegun;
    public GameObject cityPanel;
    public GameObject mainHUD;
    public GameObject questPanel;
    public Text questText;
    public GameObject ambushPanel;
    public Text ambushText;
    /// <summary>
    /// Random threshold from Random.Range(10, 20), so 10 to 19. Off-road map steps count up to it
    /// before an ambush starts.
    /// </summary>
    public int ambushCounterMax;
    /// <summary>
    /// Off-road steps taken since the last Road tile; touching a Road trigger sets it back to zero.
    /// </summary>
    public int ambushCounter;

    //music

    public AudioClip adventureMusic1;
    public AudioClip adventureMusic2;
    public AudioClip adventureMusic3;
    public AudioClip adventureMusic4;
    public AudioClip adventureMusic5;
    public AudioClip adventureMusic6;
    public AudioClip adventureMusic7;
    public AudioClip combatMusic1;
    public AudioClip combatMusic2;
    public AudioClip combatMusic3;
    public AudioClip combatMusic4;
    public AudioClip combatMusic5;
    public AudioClip combatMusic6;
    public AudioClip combatMusic7;
    public AudioClip combatMusic8;
    public AudioSource[] musicSource;
    public Button muteButton;

    //projectiles

    public GameObject attackProjectile;
    public GameObject arrow;
    public GameObject greenBolt;
    public GameObject blueBolt;
    public GameObject fireBolt;
    /// <summary>
    /// World position of the current caster. It is the start of the heal bolt and the spot where
    /// the large area smoke appears when this member is clicked.
    /// </summary>
    public Vector3 shootingPlayerPosition;
    public SpriteRenderer shootingPlayerSpriteRendererArmor;
    public SpriteRenderer shootingPlayerSpriteRendererShield;
    public SpriteRenderer shootingPlayerSpriteRendererWeapon;

    //effects

    public float hitDelay;
    public GameObject myExplosion;
    public SpriteRenderer myExplosionSpriteRenderer;
    public Animator myExplosionAnimator;

    /// <summary>
    /// Set at the end of RealStart. Update ignores input until then, so no move can run before the
    /// animators and renderers are assigned.
    /// </summary>
    public bool iHaveStarted;
    public bool iHaveBeenClicked;

    /// <summary>
    /// Grid cell under the last mouse click on this object. OnMouseDown rounds it from world
    /// coordinates, and SummonFunction uses it as the spawn position and the blocked-cell test.
    /// </summary>
    public int summonPosX;
    public int summonPosY;
    /// <summary>
    /// Copied in RealStart from the GameManager weapon type for this member. SummonFunction only
    /// summons when it equals "Necromancer's Staff".
    /// </summary>
    public string myWeaponType;

    public GameObject undead1;
    public GameObject undead2;
    public GameObject spirit;
    /// <summary>
    /// Seconds between a knockout and hiding the member. RewardTimeDelayed waits half of it, 0.6 s,
    /// before reward processing starts.
    /// </summary>
    private float deathDelay = 1.2f;



    /// <summary>
    /// Reuses one shared explosion object. After the delay it moves the object to location, applies
    /// a uniform scale of mySize, tints it and fires the named animator trigger. Because the object
    /// is shared, two overlapping calls leave it wherever the later one put it.
    /// </summary>
    protected IEnumerator ExplosionTrigger(string myAnimation, Color32 myColor, float mySize, Vector3 location)
    {
        yield return new WaitForSeconds(hitDelay * 0.1f);
        myExplosion.transform.position = location;
        myExplosionSpriteRenderer.transform.localScale = new Vector3(mySize, mySize, 1f);
        myExplosionSpriteRenderer.color = myColor;
        myExplosionAnimator.SetTrigger(myAnimation);
    }
    IEnumerator SetPanelPosition()
    {
        yield return new WaitForSeconds(0.01f);
    }
    /// <summary>
    /// Spawns a projectile at start, tilts it toward end and glides it there at 20 units per
    /// second, then destroys it on arrival. Both ends are raised 0.2 units in y before anything
    /// else, so the angle and the path use the raised points.
    /// </summary>
    protected IEnumerator SmoothProjectileMovement(Vector3 start, Vector3 end, GameObject projectile)
    {
        start.y += 0.2f;
        end.y += 0.2f;
        float sqrRemainingDistance = (start - end).sqrMagnitude;
        GameObject projectileObject = Instantiate(projectile, start, Quaternion.identity);
        // 57.29578 converts radians to degrees. Atan of the slope only spans -90 to 90 degrees, so
        // a target on the left gets the same tilt as a mirrored one on the right and is flipped
        // with flipX below. A shot from (0,0) to (2,2) tilts 45 degrees; a shot straight up
        // divides by zero, and Atan of infinity gives 90.
        float degreesToRotate = 57.29578f * Mathf.Atan((end.y - start.y) / (end.x - start.x));
        projectileObject.transform.Rotate(0f, 0f, degreesToRotate);
        if (end.x < start.x) {
            projectileObject.GetComponent<SpriteRenderer>().flipX = true;
        }

        Rigidbody2D rb2D = projectileObject.GetComponent<Rigidbody2D>();
        // moveTime 0.05 gives inverseMoveTime 20, the largest distance per second passed to
        // MoveTowards; at 60 frames per second that is about 0.33 units per frame.
        float moveTime = 0.05f;

        float inverseMoveTime = 1f / moveTime;

        // Distance is measured again from the transform after each MovePosition, so the loop only
        // ends when the projectile has actually reached end. The starting distance only decides
        // whether the loop runs at all.
        while (sqrRemainingDistance > float.Epsilon)
        {
            Vector3 newPosition = Vector3.MoveTowards(projectileObject.transform.position, end, inverseMoveTime * Time.deltaTime);
            rb2D.MovePosition(newPosition);

            sqrRemainingDistance = (projectileObject.transform.position - end).sqrMagnitude;

            yield return null;
        }
        Destroy(projectileObject);
    }

    /// <summary>
    /// Starts on its own only in MineScene and only with a GameManager present. In other scenes
    /// nothing happens here, so RealStart or FirstStart has to be called explicitly.
    /// </summary>
    protected override void Start()
    {
        Scene currentScene = SceneManager.GetActiveScene();
        if (GameManager.instance != null && currentScene.name == "MineScene") {
            RealStart();
        }
    }
    /// <summary>
    /// Shows the welcome text after half a second and leaves input off; CloseQuestPanel turns input
    /// back on.
    /// </summary>
    public void FirstStart() {
        StartCoroutine(FirstStartCoroutine());
    }

    private IEnumerator FirstStartCoroutine () 
    {
        yield return new WaitForSeconds(0.5f);
        // Input stays off while the quest panel is up; closing the panel runs EnabledDelay.
        enabled = false;
        //start quests
        questPanel.SetActive(true);
        mainHUD.SetActive(false);
        StartCoroutine(AnimateText("Welcome Into the Realm! Move around with the arrow buttons. Enter cities to get quests from The Lord of the Realm and venture out into other areas to fight the dangerous foes that inhabit the Realm! Good luck young warrior!"));
    }
    IEnumerator LoadMapStuff()
    {
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Per-load setup for every member. Update returns early until iHaveStarted is set at the end
    /// of this method, so nothing in Update may rely on fields assigned here before it completes.
    /// </summary>
    public void RealStart()
    {
        if (GameManager.instance != null)
        {
            // Finds the spawned GameManager by its clone name and switches its component on.
            GameManager instance2 = GameObject.Find("GameManager(Clone)").GetComponent<GameManager>();
            instance2.enabled = true;
        }
        // Buffs from heal action 3 last for one scene only, so all four flags are cleared on every
        // load.
        GameManager.instance.playerOneBuffed = false;
        GameManager.instance.playerTwoBuffed = false;
        GameManager.instance.playerThreeBuffed = false;
        GameManager.instance.playerFourBuffed = false;


        Scene currentScene = SceneManager.GetActiveScene();
        // Only the object named Player reports the scene name and runs RealInitGame, so this
        // happens once per load instead of once per member.
        if (gameObject.name == "Player")
        {
            GameManager.instance.currentScene = currentScene.name;
            GameManager.instance.RealInitGame();
        }

        print("scene: *" + currentScene.name + "*");
        //music
        musicSource = GameObject.Find("SoundManager").GetComponents<AudioSource>();
        enabled = true;

        print("Early: " + GameManager.instance.maxPlayerHitPoints);
        
        // Outside MineScene this is the world map. The member becomes the map walker, panels are
        // looked up by name and hidden, and the position is restored from lastPlayerPosition
        // rounded to whole cells so the grid check in Update passes.
        if (currentScene.name != "MineScene")
        {
            probablyMain = true;
            GameManager.instance.currentPlayerCombat = "Player";
            mainMenuScript = GameObject.Find("MainMenuScriptHolder").GetComponent<MainMenuScript>();

            enabled = true;

            questPanel = GameObject.Find("questPanel");
            questText = GameObject.Find("QuestInfoText").GetComponent<Text>();
            questPanel.SetActive(false);
            ambushPanel = GameObject.Find("ambushPanel");
            ambushText = GameObject.Find("AmbushInfoText").GetComponent<Text>();
            ambushPanel.SetActive(false);

            // A new threshold is drawn on every map load, so the number of safe off-road steps
            // changes after each fight.
            ambushCounterMax = Random.Range(10, 20);

            transform.position = new Vector3(Mathf.RoundToInt(GameManager.instance.lastPlayerPosition.x), Mathf.RoundToInt(GameManager.instance.lastPlayerPosition.y), Mathf.RoundToInt(GameManager.instance.lastPlayerPosition.z)) ;
           
            //music
             if (gameObject.name == "Player")
            {
                foreach (AudioSource thisMusicSource in musicSource)
                {
                    if (thisMusicSource.loop)
                    {
                        // Random.Range with ints excludes the upper bound, so this picks 1 to 7
                        // and the default branch takes 7. Only looping AudioSources get a track;
                        // non-looping sources are left as they are.
                        switch (Random.Range(1, 8))
                        {
                            case 1:
                                thisMusicSource.clip = this.adventureMusic1;
                                break;
                            case 2:
                                thisMusicSource.clip = this.adventureMusic2;
                                break;
                            case 3:
                                thisMusicSource.clip = this.adventureMusic3;
                                break;
                            case 4:
                                thisMusicSource.clip = this.adventureMusic4;
                                break;
                            case 5:
                                thisMusicSource.clip = this.adventureMusic5;
                                break;
                            case 6:
                                thisMusicSource.clip = this.adventureMusic6;
                                break;
                            default:
                                thisMusicSource.clip = this.adventureMusic7;
                                break;
                        }
                        thisMusicSource.Play();
                    }
                }
            }
        }
        else
        {
            // Combat branch: the portrait and health of the current combatant are refreshed right
            // away.
            probablyMain = false;

            HealthBarsScriptCurrentPlayer = GameObject.Find("CurrentPlayerCombatImageButton").GetComponent<HealthBars>();
            HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerImage();
            HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();

            //music
            if (gameObject.name == "Player")
            {
                foreach (AudioSource thisMusicSource in musicSource)
                {
                    if (thisMusicSource.loop)
                    {
                        // Random.Range(1, 9) yields 1 to 8, one value for each of the eight combat
                        // tracks.
                        switch (Random.Range(1, 9))
                        {
                            case 1:
                                thisMusicSource.clip = this.combatMusic1;
                                break;
                            case 2:
                                thisMusicSource.clip = this.combatMusic2;
                                break;
                            case 3:
                                thisMusicSource.clip = this.combatMusic3;
                                break;
                            case 4:
                                thisMusicSource.clip = this.combatMusic4;
                                break;
                            case 5:
                                thisMusicSource.clip = this.combatMusic5;
                                break;
                            case 6:
                                thisMusicSource.clip = this.combatMusic6;
                                break;
                            case 7:
                                thisMusicSource.clip = this.combatMusic7;
                                break;
                            default:
                                thisMusicSource.clip = this.combatMusic8;
                                break;
                        }
                        thisMusicSource.Play();
                    }
                }
            }
        }
        //init player vars and animation

         if (gameObject.name == "Player")
        {
            // The object named Player also resets per-scene state: pending XP, the summon counter
            // that SummonFunction compares to playerOneLevel, and the second-load flag.
            GameManager.instance.XPtoBeGained = 0f;
            weaponAnimation = GameObject.Find("Player/Weapon");
            armorAnimation = GameObject.Find("Player/Armor");
            shieldAnimation = GameObject.Find("Player/Shield");

            // Hit points, armor, shield, melee level, level and weapon type are copied once here.
            // Later changes to these GameManager fields are not seen until the next load, while
            // local hit point changes are pushed back as they happen.
            playerHitPoints = GameManager.instance.playerHitPoints;
            maxPlayerHitPoints = GameManager.instance.maxPlayerHitPoints;
            armorPower = GameManager.instance.playerOneArmorPower;
            shieldPower = GameManager.instance.playerOneShieldPower;
            meleeLevel = GameManager.instance.playerOneMeleeLevel;
            playerLevel = GameManager.instance.playerOneLevel;
            myWeaponType = GameManager.instance.playerOneWeaponType;
            GameManager.instance.numberOfSpawns = 0;
            GameManager.instance.secondLoadMineScene = false;

            // P1Active is rebuilt from P1ActiveForever on every load, so a member knocked out in
            // the last fight counts as active again.
            if (GameManager.instance.P1ActiveForever)
            {
                GameManager.instance.P1Active = true;
            }
            else
            {
                GameManager.instance.P1Active = false;
            }
        }
        else if (gameObject.name == "Player2")
        {
            weaponAnimation = GameObject.Find("Player2/WeaponP2");
            armorAnimation = GameObject.Find("Player2/ArmorP2");
            shieldAnimation = GameObject.Find("Player2/ShieldP2");
            playerHitPoints = GameManager.instance.playerTwoHitPoints;
            maxPlayerHitPoints = GameManager.instance.maxPlayerTwoHitPoints;
            armorPower = GameManager.instance.playerTwoArmorPower;
            shieldPower = GameManager.instance.playerTwoShieldPower;
            meleeLevel = GameManager.instance.playerTwoMeleeLevel;
            playerLevel = GameManager.instance.playerTwoLevel;
            myWeaponType = GameManager.instance.playerTwoWeaponType;

            if (GameManager.instance.P2ActiveForever)
            {
                GameManager.instance.P2Active = true;
            }
            else {
                GameManager.instance.P2Active = false;
            }
            // Destroy takes effect at the end of the frame, so the rest of RealStart still runs on
            // this object. Its action points are zeroed so that the four-way sum in DecreaseAP
            // does not count it.
            if (GameManager.instance.P2Active == false) {
                Destroy (this.gameObject);
                GameManager.instance.actionPointsP2 = 0;
            }
        }
        else if (gameObject.name == "Player3")
        {
            weaponAnimation = GameObject.Find("Player3/WeaponP3");
            armorAnimation = GameObject.Find("Player3/ArmorP3");
            shieldAnimation = GameObject.Find("Player3/ShieldP3");
            playerHitPoints = GameManager.instance.playerThreeHitPoints;
            maxPlayerHitPoints = GameManager.instance.maxPlayerThreeHitPoints;
            armorPower = GameManager.instance.playerThreeArmorPower;
            shieldPower = GameManager.instance.playerThreeShieldPower;
            meleeLevel = GameManager.instance.playerThreeMeleeLevel;
            playerLevel = GameManager.instance.playerThreeLevel;
            myWeaponType = GameManager.instance.playerThreeWeaponType;

            if (GameManager.instance.P3ActiveForever)
            {
                GameManager.instance.P3Active = true;
            }
            else {
                GameManager.instance.P3Active = false;
            }
            if (GameManager.instance.P3Active == false) {
                Destroy (this.gameObject);
                GameManager.instance.actionPointsP3 = 0;
            }
        }
        else if (gameObject.name == "Player4")
        {
            weaponAnimation = GameObject.Find("Player4/WeaponP4");
            armorAnimation = GameObject.Find("Player4/ArmorP4");
            shieldAnimation = GameObject.Find("Player4/ShieldP4");
            playerHitPoints = GameManager.instance.playerFourHitPoints;
            maxPlayerHitPoints = GameManager.instance.maxPlayerFourHitPoints;
            armorPower = GameManager.instance.playerFourArmorPower;
            shieldPower = GameManager.instance.playerFourShieldPower;
            meleeLevel = GameManager.instance.playerFourMeleeLevel;
            playerLevel = GameManager.instance.playerFourLevel;
            myWeaponType = GameManager.instance.playerFourWeaponType;

            if (GameManager.instance.P4ActiveForever)
            {
                GameManager.instance.P4Active = true;
            }
            else {
                GameManager.instance.P4Active = false;
            }
            if (GameManager.instance.P4Active == false) {
                Destroy (this.gameObject);
                GameManager.instance.actionPointsP4 = 0;
            }
        }
        // Back on the map, any member at zero or fewer hit points is set to 1, so nobody enters
        // the next fight already down.
        if (probablyMain && gameObject.name == "Player")
        {

            if (GameManager.instance.playerHitPoints <= 0f)
            {
                GameManager.instance.playerHitPoints = 1f;
            }
            if (GameManager.instance.playerTwoHitPoints <= 0f)
            {
                GameManager.instance.playerTwoHitPoints = 1f;
            }
            if (GameManager.instance.playerThreeHitPoints <= 0f)
            {
                GameManager.instance.playerThreeHitPoints = 1f;
            }
             if (GameManager.instance.playerFourHitPoints <= 0f)
            {
                GameManager.instance.playerFourHitPoints = 1f;
            }
        }

        mainCameraInHierarchy = GameObject.FindGameObjectWithTag("MainCamera");

        animator = GetComponent<Animator>();
        weaponAnimator = weaponAnimation.GetComponent<Animator>();
        armorAnimator = armorAnimation.GetComponent<Animator>();
        shieldAnimator = shieldAnimation.GetComponent<Animator>();

        clickedHPBarScript = GetComponent<ClickedHealthBars>();

        mySpriteRenderer = GetComponent<SpriteRenderer>();
        weaponSpriteRenderer = weaponAnimation.GetComponent<SpriteRenderer>();
        armorSpriteRenderer = armorAnimation.GetComponent<SpriteRenderer>();
        shieldSpriteRenderer = shieldAnimation.GetComponent<SpriteRenderer>();

        // Lower sprites draw in front. Each renderer's order is reduced by the rounded y, so a
        // member at y = 3 drops 3 below its base order while one at y = 1 drops only 1 and covers
        // it.
        mySpriteRenderer.sortingOrder = (mySpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y));
        weaponSpriteRenderer.sortingOrder = (weaponSpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y));
        armorSpriteRenderer.sortingOrder = (armorSpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y));
        shieldSpriteRenderer.sortingOrder = (shieldSpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y));
        firstMain = GameManager.instance.firstMain;

        // Each load starts with no range overlay, so movement is allowed and SummonFunction stays
        // locked until an overlay sets rangeActive.
        GameManager.instance.rangeActive = false;

        canvas = GameObject.Find("Canvas");
        // The Soda heal scales with level: level 2 gives 200, level 0.5 gives 50.
        pointsPerSoda = Mathf.RoundToInt(playerLevel * 100f);

        // MovingObject's Start runs only after the animators and renderers above exist.
        base.Start();

        weaponAnimator.SetTrigger("playerWalk");
        armorAnimator.SetTrigger("playerWalk");
        shieldAnimator.SetTrigger("playerWalk");
        // The walk trigger fires here, again at the end of this method, and once more a second
        // later through delayedWalk.
        StartCoroutine(delayedWalk());
        // In combat the member needs the shared explosion, the action button menu and the clicked
        // HP bar. On the map it needs the HUD and the city panel, which starts hidden.
        if (!probablyMain)
        {
            myExplosion = GameObject.Find("Explosion");
            myExplosionSpriteRenderer = myExplosion.GetComponent<SpriteRenderer>();
            myExplosionAnimator = myExplosion.GetComponent<Animator>();

            actionButtonMenuScript = GameObject.Find("Camera").GetComponent<ActionButtonMenu>();
            actionButtonMenuScript.UpdateActionButtons();
            clickedHPBar = GameObject.Find("ClickedHPBar");
  
        }
        else
        {
            
            mainHUD = GameObject.Find("MainHUD");


            cityPanel = GameObject.Find("CityPanel");
            cityPanel.SetActive(false);
        }

        print("Late: " + GameManager.instance.maxPlayerHitPoints);
        iHaveStarted = true;
        //walk sprite again
        weaponAnimator.SetTrigger("playerWalk");
        armorAnimator.SetTrigger("playerWalk");
        shieldAnimator.SetTrigger("playerWalk");
        // A member that arrives with zero or fewer hit points starts with 1 locally; the
        // GameManager field is not changed here.
        if (playerHitPoints <= 0f)
        {
            playerHitPoints = 1f;
        }
    }
    /// <summary>
    /// Fires the walk trigger on all three equipment animators one second after RealStart.
    /// </summary>
    IEnumerator delayedWalk() {
        yield return new WaitForSeconds(1f);
        weaponAnimator.SetTrigger("playerWalk");
        armorAnimator.SetTrigger("playerWalk");
        shieldAnimator.SetTrigger("playerWalk");
    }
    /// <summary>
    /// Spawns a floating text one world unit above this member, using hitTextString and
    /// hitTextColor. Spots are compared in screen space: for every existing PopUpText object whose
    /// position equals the candidate spot, the spot is raised 0.5 world units, so texts shown in a
    /// row stack instead of covering each other.
    /// </summary>
    public void HitTextFunction () {
        xPos = transform.position.x;
        yPos = transform.position.y + 1f;
        zPos = transform.position.z;
        GameObject[] popUpsInHierarchy;
        popUpsInHierarchy = GameObject.FindGameObjectsWithTag("PopUpText");
        foreach(GameObject popUpInHierarchy in popUpsInHierarchy) {
            myPos = new Vector3(xPos, yPos, zPos);
            myPosOnCanvas = Camera.main.WorldToScreenPoint(myPos);
            // Unity's Vector3 equality tolerates tiny differences, so only popups at practically
            // the same spot count as taken.
            if (myPosOnCanvas == (popUpInHierarchy.transform.position)) {
                yPos += 0.5f;
            }
        }

        myPos = new Vector3(xPos, yPos, zPos);
        myPosOnCanvas = Camera.main.WorldToScreenPoint(myPos);
        
        Text instantiatedHitText = Instantiate(hitText, myPosOnCanvas, Quaternion.identity);
        // Parenting to the canvas makes the text draw as UI. The position is set again after
        // parenting so it stays at the computed screen point.
        instantiatedHitText.transform.SetParent(canvas.transform);
        instantiatedHitText.transform.position = myPosOnCanvas; 
        instantiatedHitText.text = hitTextString;
        instantiatedHitText.color = hitTextColor;
    }
    /// <summary>
    /// Waits half a second, then glides the camera to end at 20 units per second through its
    /// Rigidbody2D. The first distance is measured before the wait, so a zero distance skips the
    /// loop entirely.
    /// </summary>
    protected IEnumerator SmoothCameraMovement(Vector3 start, Vector3 end)
    {

        float sqrRemainingDistance = (start - end).sqrMagnitude;
        yield return new WaitForSeconds(0.5f);
        Rigidbody2D rb2D = mainCameraInHierarchy.GetComponent<Rigidbody2D>();
        float moveTime = 0.05f;

        float inverseMoveTime = 1f / moveTime;

        while (sqrRemainingDistance > float.Epsilon)
        {
            Vector3 newPosition = Vector3.MoveTowards(mainCameraInHierarchy.transform.position, end, inverseMoveTime * Time.deltaTime);
            rb2D.MovePosition(newPosition);

            sqrRemainingDistance = (mainCameraInHierarchy.transform.position - end).sqrMagnitude;

            yield return null;
        }
    }

    /// <summary>
    /// Hands the view to GameManager.instance.currentPlayerCombat, so callers must set that name
    /// first. It closes the block panel, clears every popup, reparents the camera to that member
    /// and glides it over. The portrait and health then show the new member, and the clicked HP bar
    /// is hidden.
    /// </summary>
    public void ChangeCamera()
    {
        GameObject.Find("Camera").GetComponent<ActionButtonMenu>().CloseBlockPanel();


        GameObject[] popUpsInHierarchy;
        popUpsInHierarchy = GameObject.FindGameObjectsWithTag("PopUpText");
 
            foreach(GameObject popUpInHierarchy in popUpsInHierarchy) {
                Destroy(popUpInHierarchy);
            }


        // GameObject.Find only returns active objects, so the named combatant must be active in
        // the hierarchy when this runs.
        GameObject thisPlayer = GameObject.Find(GameManager.instance.currentPlayerCombat);
        mainCameraInHierarchy.transform.parent = thisPlayer.transform;
        float thisPlayerXPos = thisPlayer.transform.position.x;
        float thisPlayerYPos = thisPlayer.transform.position.y;
        // z comes from the camera itself, so only x and y follow the member.
        float thisPlayerZPos = mainCameraInHierarchy.transform.position.z;
        Vector3 thisCameraPosition = mainCameraInHierarchy.transform.position;
        Vector3 thisParentPosition = new Vector3(thisPlayerXPos, thisPlayerYPos, thisPlayerZPos);
        StartCoroutine(SmoothCameraMovement(thisCameraPosition, thisParentPosition));
        HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerImage();
        HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
        clickedHPBar.SetActive(false);
    
    }
    /// <summary>
    /// Removes one clone of each range overlay, found by name, and clears rangeActive. That unlocks
    /// movement in Update and locks SummonFunction.
    /// </summary>
    void DestroyRangeBoxes()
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
    /// Always reloads member one's values, whichever member this is.
    /// </summary>
    public void ReloadHitPoints()
    {
        playerHitPoints = GameManager.instance.playerHitPoints;
        maxPlayerHitPoints = GameManager.instance.maxPlayerHitPoints;
    }
    /// <summary>
    /// A member disabled with hit points strictly below zero loses its damage buff flag; a member
    /// at exactly 0 keeps it.
    /// </summary>
    void OnDisable()
	{
        if (gameObject.name == "Player" && this.playerHitPoints < 0) {
            print(gameObject.name + " has lost his buff");
            GameManager.instance.playerOneBuffed = false;
        }
        else if (gameObject.name == "Player2" && this.playerHitPoints < 0) {
            print(gameObject.name + " has lost his buff");
            GameManager.instance.playerTwoBuffed = false;
        }
        else if (gameObject.name == "Player3" && this.playerHitPoints < 0) {
            print(gameObject.name + " has lost his buff");
            GameManager.instance.playerThreeBuffed = false;
        }
        else if (gameObject.name == "Player4" && this.playerHitPoints < 0) {
            print(gameObject.name + " has lost his buff");
            GameManager.instance.playerFourBuffed = false;
        }
        print(gameObject.name + " OnDisable triggered");
    }
    /// <summary>
    /// canHeal is refreshed for every member before any early return, because clicks on members
    /// that are not acting depend on it. Input is read only after RealStart, during the players'
    /// turn, for the member named in currentPlayerCombat, and only while enabled is true and
    /// disabled is false.
    /// </summary>
    void Update()
    {
        weaponRange = GameObject.FindGameObjectWithTag("WeaponRange");
        myCollider = gameObject.GetComponent<BoxCollider2D>();
        if (weaponRange != null)
        {
            weaponRangeSprite = weaponRange.GetComponent<SpriteRenderer>();

            if (weaponRangeSprite.bounds.Intersects(myCollider.bounds))
            {
                canHeal = true;
            }
            else
            {
                canHeal = false;
            }
        }
        else
        {
            canHeal = false;
        }
        if (iHaveStarted == false)
        {
            return;
        }
        if (GameManager.instance.playersTurn == false)
        {
            return;
        }

        if (GameManager.instance.currentPlayerCombat == gameObject.name)
        {
            // The acting member's sort order follows its current row every frame, with the weapon
            // one below the body so it draws behind.
            mySpriteRenderer.sortingOrder = Mathf.RoundToInt(-transform.position.y);
            weaponSpriteRenderer.sortingOrder = Mathf.RoundToInt(-transform.position.y - 1);
            armorSpriteRenderer.sortingOrder = Mathf.RoundToInt(-transform.position.y);
            shieldSpriteRenderer.sortingOrder = Mathf.RoundToInt(-transform.position.y);
            int horizontal = 0;
            int vertical = 0;
            // These checks come after the sort update, so a paused member still sorts by its row.
            if (enabled == false)
            {
                return;
            }
            if (disabled == true)
            {
                return;
            }
            // Arrow mode: GameManager's move flags act as held buttons and are checked in the
            // order left, right, up, down, so left and up together move left. Each accepted press
            // locks input for 0.3 s.
            if (GameManager.instance.controlModeArrow)
            {
                horizontal = 0;
                vertical = 0;

                
                if (GameManager.instance.moveLeft == true)
                {
                    horizontal = -1;
                    disabled = true;
                    StartCoroutine(TempDisabled());
                     }
                else if (GameManager.instance.moveRight == true)
                {
                    horizontal = 1;
                    disabled = true;
                    StartCoroutine(TempDisabled());
                }
                else if (GameManager.instance.moveUp == true)
                {
                    vertical = 1;
                    disabled = true;
                    StartCoroutine(TempDisabled());
                    }
                
                else if (GameManager.instance.moveDown == true)
                {
                    vertical = -1;
                    disabled = true;

                    StartCoroutine(TempDisabled());
                    }
                else
                {
                    return;
                }
               

            }
            else if (Input.touchCount > 0)
            {
                // Swipe mode: a touch that begins records the origin, and when it ends, the larger
                // of the x and y displacement picks one direction. A swipe of (+40, -90) pixels
                // moves down.
                Touch myTouch = Input.touches[0];

                if (myTouch.phase == TouchPhase.Began)
                {
                    touchOrigin = myTouch.position;
                }

                else if (myTouch.phase == TouchPhase.Ended && touchOrigin.x >= 0)
                {
                    Vector2 touchEnd = myTouch.position;

                    float x = touchEnd.x - touchOrigin.x;

                    float y = touchEnd.y - touchOrigin.y;

                    // The origin is invalidated so the same swipe is never read twice.
                    touchOrigin.x = -1;

                    if (Mathf.Abs(x) > Mathf.Abs(y))

                        horizontal = x > 0 ? 1 : -1;
                    else
                        vertical = y > 0 ? 1 : -1;
                }
            }
            // Facing follows horizontal input only; vertical steps keep the current facing.
            if (horizontal == 1)
            {
                mySpriteRenderer.flipX = false;
                weaponSpriteRenderer.flipX = false;
                armorSpriteRenderer.flipX = false;
                shieldSpriteRenderer.flipX = false;
            }
            else if (horizontal == -1)
            {
                mySpriteRenderer.flipX = true;
                weaponSpriteRenderer.flipX = true;
                armorSpriteRenderer.flipX = true;
                shieldSpriteRenderer.flipX = true;
            }


            if (horizontal != 0 || vertical != 0)
            {
                // While an attack range overlay is showing, steps are refused with a popup and
                // cost nothing.
                if (GameManager.instance.rangeActive == true)
                {
                    hitTextString = "Can't move";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                }
                else
                {



                    // Stepping up from row 17 or down from row 0 shifts all four sort orders by
                    // one in the direction of travel.
                    if (vertical == 1)
                    {
                        if (transform.position.y == 17)
                        {
                            mySpriteRenderer.sortingOrder = mySpriteRenderer.sortingOrder - 1;
                            weaponSpriteRenderer.sortingOrder = weaponSpriteRenderer.sortingOrder - 1;
                            armorSpriteRenderer.sortingOrder = armorSpriteRenderer.sortingOrder - 1;
                            shieldSpriteRenderer.sortingOrder = shieldSpriteRenderer.sortingOrder - 1;
                        }
                    }
                    else if (vertical == -1)
                    {
                        if (transform.position.y == 0)
                        {
                            mySpriteRenderer.sortingOrder = mySpriteRenderer.sortingOrder + 1;
                            weaponSpriteRenderer.sortingOrder = weaponSpriteRenderer.sortingOrder + 1;
                            armorSpriteRenderer.sortingOrder = armorSpriteRenderer.sortingOrder + 1;
                            shieldSpriteRenderer.sortingOrder = shieldSpriteRenderer.sortingOrder + 1;
                        }
                    }

                    // Moves start only from whole-number coordinates, so input that arrives while
                    // the member is between cells is dropped.
                    if (transform.position.x == Mathf.RoundToInt(transform.position.x))
                    {
                        if (transform.position.y == Mathf.RoundToInt(transform.position.y))
                        {

                            // setBoxColliderSmall is called on every Enemy-tagged object before
                            // the step is attempted.
                            GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
                            foreach (GameObject monster in enemies)
                            {
                                monster.GetComponent<Enemy>().setBoxColliderSmall();
                            }
                        AttemptMove<Destruction>(horizontal, vertical);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// One step for this member. In combat it marks the second load and clears popups. On the map
    /// it saves the position, counts toward an ambush and gives every member one hit point. It then
    /// moves, spends an action point, checks for death and ends the players' turn.
    /// </summary>
    protected override void AttemptMove<T>(int xDir, int yDir)
    {
        Scene currentScene = SceneManager.GetActiveScene();
        

        if (!probablyMain) {
            GameManager.instance.secondLoadMineScene = true;
            GameObject[] popUpsInHierarchy;
            popUpsInHierarchy = GameObject.FindGameObjectsWithTag("PopUpText");
            foreach(GameObject popUpInHierarchy in popUpsInHierarchy) {
                Destroy(popUpInHierarchy);
            }
        }
           
        if (currentScene.name != "MineScene")
        {
            // The position is saved before the move, and SaverFunction runs on every map step.
            GameManager.instance.lastPlayerPosition = transform.position;
            mainMenuScript.SaverFunction();
            // With ambushCounterMax 12, steps 1 to 12 raise the count to 12 and the 13th off-road
            // step opens the ambush panel. Input stays off until CloseAmbushPanel loads the fight.
            if(ambushCounter < ambushCounterMax) {
                ambushCounter++;
            }
            else {
                print(enabled);
                enabled = false;
                print(enabled);
                mainHUD.SetActive(false);
                ambushPanel.SetActive(true);

                StartCoroutine(AnimateTextAmbush("It's an ambush! Prepare to fight these unknown assailants. It would've been safer if you stayed on the road..."));
                GameManager.instance.ambushMode = true;
            }
        }

        // Map regeneration: each step heals each member by one, so 47/50 reaches 50 after three
        // steps. A value already at or above the maximum is left as it is.
        if (probablyMain && GameManager.instance.playerHitPoints < GameManager.instance.maxPlayerHitPoints)
        {
            GameManager.instance.playerHitPoints++;
        }
        if (probablyMain && GameManager.instance.playerTwoHitPoints < GameManager.instance.maxPlayerTwoHitPoints)
        {
            GameManager.instance.playerTwoHitPoints++;
        }
        if (probablyMain && GameManager.instance.playerThreeHitPoints < GameManager.instance.maxPlayerThreeHitPoints)
        {
            GameManager.instance.playerThreeHitPoints++;
        }
        if (probablyMain && GameManager.instance.playerFourHitPoints < GameManager.instance.maxPlayerFourHitPoints)
        {
            GameManager.instance.playerFourHitPoints++;
        }

        // Both cooldowns run down once per step and never below zero.
        if (cityCounter > 0) {
            cityCounter--;
        }
        if (hutCounter > 0) {
            hutCounter--;
        }


        // Order matters: the step is taken and one action point spent, which may already hand the
        // turn and camera to the next member before the death check.
        base.AttemptMove<T>(xDir, yDir);
        DecreaseAP();

        RaycastHit2D hit;

        // The step sound plays only when Move reports success.
        if (Move(xDir, yDir, out hit))
        { 
            SoundManager.instance.RandomizeSfx3(new[] { moveSound1, moveSound2 });
        }


        CheckIfGameOver();
        GameManager.instance.playersTurn = false;

        // In combat playersTurn stays false after a step. On the map SetPlayersTurnTrue restores
        // it 0.1 s later, which caps the walking rate.
        if(probablyMain) {
            Invoke("SetPlayersTurnTrue", 0.1f);
        }

        // skipWalk suppresses the walk animation for one step and then resets itself.
        if (skipWalk)
        {
            skipWalk = false;
        }
        else {


            weaponAnimator.SetTrigger("playerWalk");
            armorAnimator.SetTrigger("playerWalk");
            shieldAnimator.SetTrigger("playerWalk");
        }
    }
    public void SetPlayersTurnTrue () {
        GameManager.instance.playersTurn = true;
    }
    /// <summary>
    /// Spends one action point after 0.1 s instead of at once.
    /// </summary>
    public void DecreaseAPDelayed()
    {
        StartCoroutine(DelayedDecreaseAP());
    }
    IEnumerator DelayedDecreaseAP()
    {
        yield return new WaitForSeconds(.1f);
        DecreaseAP();
    }
    /// <summary>
    /// Spends one action point for this member in combat and passes the turn on when the member's
    /// points reach zero or below.
    /// </summary>
    public void DecreaseAP()
    {
        // A pending blockedMove swallows this call: no point is spent and the flag is cleared.
        if (blockedMove == false)
        {
            theGamesHaveBegun = true;

            // Each member decrements its own GameManager counter and picks a successor only at
            // zero or below. Player tries Player2, Player3, Player4. Player2 tries Player3,
            // Player4, then Player. Player3 tries Player4, Player, Player2. Player4 tries Player,
            // Player2, Player3. The first active one becomes currentPlayerCombat, gets the camera,
            // and the range boxes are cleared.
            if (gameObject.name == "Player" && !(probablyMain))
            {
                GameManager.instance.lastPlayerDone = false;
                GameManager.instance.actionPoints--;
                actionButtonMenuScript.UpdateActionButtons();
                if ((GameManager.instance.actionPoints <= 0) && (GameManager.instance.P2Active))
                {
                    GameManager.instance.lastPlayerDone = false;

                    GameManager.instance.currentPlayerCombat = "Player2";

                    GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                    ChangeCamera();
                    DestroyRangeBoxes();
                    actionButtonMenuScript.UpdateActionButtons();

                    
                }
                else if ((GameManager.instance.actionPoints <= 0) && (GameManager.instance.P3Active)) 
                {
                    GameManager.instance.lastPlayerDone = false;
                    GameManager.instance.currentPlayerCombat = "Player3";
                    GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                    ChangeCamera();
                    DestroyRangeBoxes();
                    actionButtonMenuScript.UpdateActionButtons();
                }
                else if ((GameManager.instance.actionPoints <= 0) && (GameManager.instance.P4Active))
                {
                    GameManager.instance.lastPlayerDone = false;
                    GameManager.instance.currentPlayerCombat = "Player4";
                    GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                    ChangeCamera();
                    DestroyRangeBoxes();
                    actionButtonMenuScript.UpdateActionButtons();
                }
                else if  ((GameManager.instance.P4Active == false) && (GameManager.instance.P3Active == false) && (GameManager.instance.P2Active == false)) {
                    // This branch does not look at the points, so when the other three are
                    // inactive, Player marks lastPlayerDone on every spend and keeps the turn.
                    GameManager.instance.lastPlayerDone = true;
                }
            }
                else if (gameObject.name == "Player2" && !(probablyMain))
                {
                    GameManager.instance.lastPlayerDone = false;
                    GameManager.instance.actionPointsP2--;
                    actionButtonMenuScript.UpdateActionButtons();
                    // For example, Player2 at 1 point with Player3 inactive and Player4 active
                    // drops to 0 and hands over to Player4.
                    if ((GameManager.instance.actionPointsP2 <= 0) && (GameManager.instance.P3Active))
                    {
                        GameManager.instance.lastPlayerDone = false;
                        GameManager.instance.currentPlayerCombat = "Player3";
                        GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                        ChangeCamera();
                        DestroyRangeBoxes();
                        actionButtonMenuScript.UpdateActionButtons();
                    }
                    else if ((GameManager.instance.actionPointsP2 <= 0) && (GameManager.instance.P4Active))
                    {
                        GameManager.instance.lastPlayerDone = false;
                        GameManager.instance.currentPlayerCombat = "Player4";
                        GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                        ChangeCamera();
                        DestroyRangeBoxes();
                        actionButtonMenuScript.UpdateActionButtons();
                    }
                    else if ((GameManager.instance.actionPointsP2 <= 0)  && (GameManager.instance.P3Active == false) && (GameManager.instance.P4Active == false) && (GameManager.instance.P1Active)) {
                    GameManager.instance.lastPlayerDone = true;
                    GameManager.instance.currentPlayerCombat = "Player";
                    GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                    ChangeCamera();
                    DestroyRangeBoxes();
                    actionButtonMenuScript.UpdateActionButtons();
                }
                else if  ((GameManager.instance.P4Active == false) && (GameManager.instance.P3Active == false) && (GameManager.instance.P1Active == false)) {
                    GameManager.instance.lastPlayerDone = true;
                }
                  }
                    else if (gameObject.name == "Player3" && !(probablyMain))
                    {
                        GameManager.instance.lastPlayerDone = false;
                        GameManager.instance.actionPointsP3--;
                        actionButtonMenuScript.UpdateActionButtons();
                        if ((GameManager.instance.actionPointsP3 <= 0) && (GameManager.instance.P4Active))
                        {
                            GameManager.instance.lastPlayerDone = false;
                            GameManager.instance.currentPlayerCombat = "Player4";
                            GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                            ChangeCamera();
                            DestroyRangeBoxes();
                            actionButtonMenuScript.UpdateActionButtons();
                        }
                        else if ((GameManager.instance.actionPointsP3 <= 0) && (GameManager.instance.P1Active))
                        {
                            GameManager.instance.lastPlayerDone = true;
                            GameManager.instance.currentPlayerCombat = "Player";
                            GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                            ChangeCamera();
                            DestroyRangeBoxes();
                            actionButtonMenuScript.UpdateActionButtons();
                        }
                        else if ((GameManager.instance.actionPointsP3 <= 0) && (GameManager.instance.P2Active))
                        {
                            GameManager.instance.lastPlayerDone = true;
                            GameManager.instance.currentPlayerCombat = "Player2";
                            GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                            ChangeCamera();
                            DestroyRangeBoxes();
                            actionButtonMenuScript.UpdateActionButtons();
                        }

                        else if  ((GameManager.instance.P4Active == false) && (GameManager.instance.P2Active == false) && (GameManager.instance.P1Active == false)) {
                     GameManager.instance.lastPlayerDone = true;
                 }
                    }
                        else if (gameObject.name == "Player4" && !(probablyMain))
                        {
                            GameManager.instance.lastPlayerDone = false;
                            GameManager.instance.actionPointsP4--;
                            actionButtonMenuScript.UpdateActionButtons();
                            if ((GameManager.instance.actionPointsP4 <= 0) && (GameManager.instance.P1Active))
                            {
                                GameManager.instance.lastPlayerDone = true;
                                GameManager.instance.currentPlayerCombat = "Player";
                                GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                                ChangeCamera();
                                DestroyRangeBoxes();
                                actionButtonMenuScript.UpdateActionButtons();
                            }
                            else if ((GameManager.instance.actionPointsP4 <= 0) && (GameManager.instance.P2Active))
                            {
                                GameManager.instance.lastPlayerDone = true;
                                GameManager.instance.currentPlayerCombat = "Player2";
                                GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                                ChangeCamera();
                                DestroyRangeBoxes();
                                actionButtonMenuScript.UpdateActionButtons();
                            }
                            else if ((GameManager.instance.actionPointsP4 <= 0) && (GameManager.instance.P3Active))
                            {
                                GameManager.instance.lastPlayerDone = true;
                                GameManager.instance.currentPlayerCombat = "Player3";
                                GameManager.instance.currentPlayer = GameManager.instance.currentPlayerCombat;
                                ChangeCamera();
                                DestroyRangeBoxes();
                                actionButtonMenuScript.UpdateActionButtons();
                            }
                            else if  ((GameManager.instance.P2Active == false) && (GameManager.instance.P3Active == false) && (GameManager.instance.P1Active == false)) {
                    GameManager.instance.lastPlayerDone = true;
                }
                }
            // In combat the health display is refreshed after every spend, so it matches the
            // member shown after a handoff.
            if (probablyMain == false)
            {
                HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
            }
        }
        else
        {
                blockedMove = false;
        }
        // Once the four counters sum to zero or less, playersTurn is cleared. This check also runs
        // on the map and after a swallowed call.
        if (GameManager.instance.actionPoints + GameManager.instance.actionPointsP2 + GameManager.instance.actionPointsP3 + GameManager.instance.actionPointsP4 <= 0)
        {
            GameManager.instance.playersTurn = false;
        }
    }
    /// <summary>
    /// Sets each member's current and maximum hit points to the given value, treating 0 as leave
    /// unchanged; (120, 0, 90, 0) changes members one and three. It then locks input and loads Main
    /// after restartLevelDelay.
    /// </summary>
    public void GatherRewards(float p1, float p2, float p3, float p4)
    {
        if (p1 != 0)
        {
            GameManager.instance.playerHitPoints = p1;
            GameManager.instance.maxPlayerHitPoints = p1;
        }
        if (p2 != 0)
        {
            GameManager.instance.playerTwoHitPoints = p2;
            GameManager.instance.maxPlayerTwoHitPoints = p2;
        }
        if (p3 != 0)
        {
            GameManager.instance.playerThreeHitPoints = p3;
            GameManager.instance.maxPlayerThreeHitPoints = p3;
        }
        if (p4 != 0)
        {
            GameManager.instance.playerFourHitPoints = p4;
            GameManager.instance.maxPlayerFourHitPoints = p4;
        }
        // Invoke calls the private Restart by name after the delay; input is off meanwhile.
        Invoke("Restart", restartLevelDelay);
        enabled = false;
    }
    /// <summary>
    /// Handles every tagged trigger this member enters. Scene exits lock input and load after
    /// restartLevelDelay; area tags first store their destination in GameManager.instance.nextScene
    /// and then load MineScene. Story tags need cityCounter at zero, lock input, swap the HUD for
    /// the quest panel and type their message.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Exit")
        {
            Invoke("Restart", restartLevelDelay);
            enabled = false;
        }


        else if (other.tag == "Mine")
        {
            GameManager.instance.nextScene = "Mine";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
         else if (other.tag == "Crypt")
        {
            GameManager.instance.nextScene = "Crypt";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Cave")
        {
            GameManager.instance.nextScene = "Cave";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        } else if (other.tag == "Forest")
        {
            GameManager.instance.nextScene = "Forest";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Field")
        {
            GameManager.instance.nextScene = "Field";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Mountain")
        {
            GameManager.instance.nextScene = "Mountain";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Road")
        {
            // Touching a road restarts the ambush count from zero.
            ambushCounter = 0;
        }
        else if (other.tag == "WoodenFort")
        {
            GameManager.instance.nextScene = "Fort";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Pyramid")
        {
            GameManager.instance.nextScene = "Pyramid";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "Ruins")
        {
            GameManager.instance.nextScene = "Ruins";
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "ExitToMain")
        {
            Invoke("LoadMainScene", restartLevelDelay);
            enabled = false;
        }
        else if (other.tag == "City" && cityCounter == 0)
        {
            
            // Input stays off until CloseCityPanel. The 5-move cooldown keeps the city from
            // reopening while the player walks out of it.
            enabled = false;
            mainHUD.SetActive(false);
            cityPanel.SetActive(true);
            cityCounter = 5;
        }
        else if (other.tag == "Campfire" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);

            StartCoroutine(AnimateText("It looks like this campfire belongs to some robbers. Better stay on the roads otherwise they might ambush me!"));
        }
        else if (other.tag == "MinotaurSign" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);

            StartCoroutine(AnimateText("The sign reads: \" Be ware, mummies and minotaurs hailing from the lost pyramid roam the desert.\""));
        }
        else if (other.tag == "MStone" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            // MStoneFound has three states: 0 not found, 1 found, 2 reward given. The reward check
            // runs after the stone's flag is set, so whichever stone is found last pays out.
            // Setting MStoneFound to 2 makes the all-ones test fail from then on, so no stone pays
            // twice.
            if (GameManager.instance.MStoneFound == 0) {
                GameManager.instance.MStoneFound = 1;
            }
            if (GameManager.instance.MStoneFound == 2) {
                StartCoroutine(AnimateText("You've already found all other stones and gotten a sweet reward from this. Better go do some other stuff."));
            }else if (!(GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1)) {
                StartCoroutine(AnimateText("This is one of the four magic Runestones spread throughout the Realm! Legend has it that he who finds all stones gains great strength!"));
            }
            if (GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1) {

                GameManager.instance.MStoneFound = 2;
                StartCoroutine(AnimateText("You feel the power flowing through you! You gain 4 skillpoints to be spent to your heart's desire!"));
                // The 4 skill points always go to member one.
                GameManager.instance.playerOneSkillPoints += 4;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playSuccesSound();

            }
        }
        else if (other.tag == "XStone" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            
            GameManager.instance.XStoneFound = 1;

            if (GameManager.instance.MStoneFound == 2) {
                StartCoroutine(AnimateText("You've already found all other stones and gotten a sweet reward from this. Better go do some other stuff."));
            }else if (!(GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1)) {
                StartCoroutine(AnimateText("This is one of the four magic Runestones spread throughout the Realm! Legend has it that he who finds all stones gains great strength!"));
            }
            if (GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1) {

                GameManager.instance.MStoneFound = 2;
                StartCoroutine(AnimateText("You feel the power flowing through you! You gain 4 skillpoints to be spent to your heart's desire!"));
                GameManager.instance.playerOneSkillPoints += 4;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playSuccesSound();

            }
        }
        else if (other.tag == "TStone" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            GameManager.instance.TStoneFound = 1;
            if (GameManager.instance.MStoneFound == 2) {
                StartCoroutine(AnimateText("You've already found all other stones and gotten a sweet reward from this. Better go do some other stuff."));
            }else if (!(GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1)) {
                StartCoroutine(AnimateText("This is one of the four magic Runestones spread throughout the Realm! Legend has it that he who finds all stones gains great strength!"));
            }
            if (GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1) {

                GameManager.instance.MStoneFound = 2;
                StartCoroutine(AnimateText("You feel the power flowing through you! You gain 4 skillpoints to be spent to your heart's desire!"));
                GameManager.instance.playerOneSkillPoints += 4;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playSuccesSound();

            }
        }
        else if (other.tag == "FStone" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            GameManager.instance.FStoneFound = 1;
            if (GameManager.instance.MStoneFound == 2) {
                StartCoroutine(AnimateText("You've already found all other stones and gotten a sweet reward from this. Better go do some other stuff."));
            }else if (!(GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1)) {
                StartCoroutine(AnimateText("This is one of the four magic Runestones spread throughout the Realm! Legend has it that he who finds all stones gains great strength!"));
            }
            if (GameManager.instance.MStoneFound == 1 && GameManager.instance.XStoneFound == 1 && GameManager.instance.TStoneFound == 1 && GameManager.instance.FStoneFound == 1) {

                GameManager.instance.MStoneFound = 2;
                StartCoroutine(AnimateText("You feel the power flowing through you! You gain 4 skillpoints to be spent to your heart's desire!"));
                GameManager.instance.playerOneSkillPoints += 4;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playSuccesSound();
            }
        }
        else if (other.tag == "SnowyTower" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            StartCoroutine(AnimateText("From here I can see a lone cabin to the east. Might be something interesting there."));
        }
        else if (other.tag == "HiddenHut" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            // The gold equals playerOneLootLevel. After a payout the hut shows the empty message
            // until 100 more moves have passed.
            if (hutCounter == 0)
            {
                StartCoroutine(AnimateText("Someone left some gold here. Better take it. If my loot level would be higher I bet I could find way more gold here!"));
                hutCounter = 100;
                GameManager.instance.playerGold += GameManager.instance.playerOneLootLevel;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playGoldSound();
            }
            else {
                StartCoroutine(AnimateText("Nothing to see here, better check back later."));
            }

        }
        else if (other.tag == "NotSoHiddenHut" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            if (hutCounter == 0)
            {
                StartCoroutine(AnimateText("Someone left some gold here. Better take it."));
                hutCounter = 100;
                GameManager.instance.playerGold += 1;
                GameObject.Find("Canvas").GetComponent<variousSounds>().playGoldSound();
            }
            else {
                StartCoroutine(AnimateText("Nothing to see here, better check back later."));
            }
        }
        else if (other.tag == "WindMill" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            // The clue appears only while currentQuest is "windmill", and every such visit past
            // the cooldown adds 10 to questCount.
            if (GameManager.instance.currentQuest != "windmill")
            {
                StartCoroutine(AnimateText("Nothing to see here...for now."));
            }
            else
            {
                StartCoroutine(AnimateText("You have found a letter containing clues! The handwriting is unclear but you can just make out some segments: \" pixie slaves freed \" and \"heading to the Northern Realm\". You should report back to the lord of the realm."));
                GameManager.instance.questCount += 10;
            }
        }
        else if (other.tag == "Tower" && cityCounter == 0)
        {
            cityCounter = 2;
            enabled = false;
            questPanel.SetActive(true);
            mainHUD.SetActive(false);
            if (GameManager.instance.currentQuest != "tower")
            {
                StartCoroutine(AnimateText("Nothing to see here...for now."));
            }
            else
            {
                StartCoroutine(AnimateText("You climb the tower and get a good look at things. You see the bodies of the many enemies you have slain and those that died of the cruelty from living in the realm rising up and spreading throughout the Realm!"));
                GameManager.instance.questCount += 10;
            }
        }

        //healthboosters
            else if (other.tag == "nuttin") 
            {    
                
            }
        else if (other.tag == "Soda" && (GameManager.instance.rangeActive == false))
        {
            // Soda works only while no range overlay is shown. With pointsPerSoda 200, a member at
            // 50/300 goes to 250 and shows +200. At 150/300 the sum is not below the max, so the
            // member is set to 300 and shows +150. At full health nothing changes, but the pickup
            // is still used up.
            if (playerHitPoints + pointsPerSoda < maxPlayerHitPoints)
            {
                playerHitPoints = playerHitPoints + pointsPerSoda;
                UpdateGameManagerHitpoints();
                hitTextString = "+" + Mathf.RoundToInt(pointsPerSoda);
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
            }
            else if (playerHitPoints < maxPlayerHitPoints)
            {
                UpdateGameManagerHitpoints();
                hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
                playerHitPoints = maxPlayerHitPoints;
                UpdateGameManagerHitpoints();
            }

            HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
            SoundManager.instance.RandomizeSfx(new[] { drinkSound1, drinkSound2 });
            other.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Copies the local hit points into the GameManager field chosen by the object name; any other
    /// name writes nothing.
    /// </summary>
    public void UpdateGameManagerHitpoints()
    {
        if (gameObject.name == "Player")
        {
            GameManager.instance.playerHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player2")
        {
            GameManager.instance.playerTwoHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player3")
        {
            GameManager.instance.playerThreeHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player4")
        {
            GameManager.instance.playerFourHitPoints = this.playerHitPoints;
        }
    }
    /// <summary>
    /// Types fullText into the quest text one character every 0.02 s and doubles each space, so a
    /// 150-character message takes about 3 s. A short sound plays from the PanelHolder object
    /// first.
    /// </summary>
    IEnumerator AnimateText(string fullText)
    {
        GameObject.FindGameObjectWithTag("PanelHolder").GetComponent<variousSounds>().playInventorySound();
        int i = 0;
        questText.text = string.Empty;
        while (i < fullText.Length)
        {
            string currentLetter = fullText[i].ToString();
            if (currentLetter == " ")
            {
                currentLetter = "  ";
            }
            questText.text += currentLetter;
            i++;
            yield return new WaitForSeconds(0.02f);
        }
    }
    /// <summary>
    /// Same typing effect as AnimateText, written into the ambush panel's text.
    /// </summary>
    IEnumerator AnimateTextAmbush(string fullText)
    {
        GameObject.FindGameObjectWithTag("PanelHolder").GetComponent<variousSounds>().playInventorySound();
        int i = 0;
        ambushText.text = string.Empty;
        while (i < fullText.Length)
        {
            string currentLetter = fullText[i].ToString();
            if (currentLetter == " ")
            {
                currentLetter = "  ";
            }
            ambushText.text += currentLetter;
            i++;
            yield return new WaitForSeconds(0.02f);

            
        }
    }
    /// <summary>
    /// Turns input back on half a second after a panel closes.
    /// </summary>
    IEnumerator EnabledDelay () {
        yield return new WaitForSeconds(0.5f);
        enabled = true;
    }
    //panels
    public void CloseQuestPanel() {
        // Closing the quest panel restores the HUD and turns input on after 0.5 s. If an ambush is
        // pending, the map row picks the battlefield: y = -3 gives SandyField, y = 20 gives Field,
        // and y = 50 or above gives SnowyField. MineScene then loads after restartLevelDelay, with
        // input off.
        questPanel.SetActive(false);
        mainHUD.SetActive(true);

        StartCoroutine(EnabledDelay());
        
        if (GameManager.instance.ambushMode)
        {
            if (transform.position.y < 0)
            {
                GameManager.instance.nextScene = "SandyField";
            }
            else if (transform.position.y < 50 && transform.position.y >= 0)
            {
                GameManager.instance.nextScene = "Field";
            }
            else if (transform.position.y >= 50)
            {
                GameManager.instance.nextScene = "SnowyField";
            }
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
            GameManager.instance.ambushMode = false;
        }
    }
    /// <summary>
    /// Same closing and battlefield choice as CloseQuestPanel, for the ambush panel that
    /// AttemptMove opens.
    /// </summary>
    public void CloseAmbushPanel()
    {
        ambushPanel.SetActive(false);
        mainHUD.SetActive(true);

        StartCoroutine(EnabledDelay());
        
        if (GameManager.instance.ambushMode)
        {
            if (transform.position.y < 0)
            {
                GameManager.instance.nextScene = "SandyField";
            }
            else if (transform.position.y < 50 && transform.position.y >= 0)
            {
                GameManager.instance.nextScene = "Field";
            }
            else if (transform.position.y >= 50)
            {
                GameManager.instance.nextScene = "SnowyField";
            }
            Invoke("LoadMineScene", restartLevelDelay);
            enabled = false;
            GameManager.instance.ambushMode = false;
        }
    }
    /// <summary>
    /// Input is turned on at once and set on again by EnabledDelay half a second later.
    /// </summary>
    public void CloseCityPanel() {
        enabled = true;
        mainHUD.SetActive(true);
        cityPanel.SetActive(false);
        print("test: " + enabled);
        StartCoroutine("EnabledDelay");
    }
    /// <summary>
    /// Calls MeleeAction4 on every Enemy-tagged object and leaves the outcome to each Enemy.
    /// </summary>
    public void MeleeAOE()
    {

        meleeRangeTargets = GameObject.FindGameObjectsWithTag("Enemy");
        foreach (GameObject meleeRangeTarget in meleeRangeTargets)
        {
            meleeRangeTargetScript = meleeRangeTarget.GetComponent<Enemy>();
            meleeRangeTargetScript.MeleeAction4();
        }

    }
    /// <summary>
    /// FireBlast, IceBlast and NecroBlast follow the same broadcast: every Enemy-tagged object
    /// receives the matching call.
    /// </summary>
    public void FireBlast() {
        GameObject[] magicRangeTargets = GameObject.FindGameObjectsWithTag("Enemy");
        foreach(GameObject magicRangeTarget in magicRangeTargets) {
            meleeRangeTargetScript = magicRangeTarget.GetComponent<Enemy>();
            meleeRangeTargetScript.FireBlast();
        }
    }
    public void IceBlast() {
        GameObject[] magicRangeTargets = GameObject.FindGameObjectsWithTag("Enemy");
        foreach(GameObject magicRangeTarget in magicRangeTargets) {
            meleeRangeTargetScript = magicRangeTarget.GetComponent<Enemy>();
            meleeRangeTargetScript.IceBlast();
        }
    }
    public void NecroBlast() {
        GameObject[] magicRangeTargets = GameObject.FindGameObjectsWithTag("Enemy");
        foreach(GameObject magicRangeTarget in magicRangeTargets) {
            meleeRangeTargetScript = magicRangeTarget.GetComponent<Enemy>();
            meleeRangeTargetScript.NecroBlast();
        }
    }
    /// <summary>
    /// Objects tagged Player carry either Player or Friend. Each receives HealAction4 and decides
    /// for itself whether the heal applies.
    /// </summary>
    public void HealAOE()
    {
        healAOETargets = GameObject.FindGameObjectsWithTag("Player");
        foreach (GameObject healAOETarget in healAOETargets)
        {
            // An object without a Player component is treated as a Friend.
            if (healAOETarget.GetComponent<Player>() == null) {
                Friend friendScript = healAOETarget.GetComponent<Friend>();
                friendScript.HealAction4();
            }else {
                healAOETargetScript = healAOETarget.GetComponent<Player>();
                healAOETargetScript.HealAction4();
            }
        }
    }
    /// <summary>
    /// Area heal received by this member. It only applies while canHeal is true, meaning this
    /// member overlaps the WeaponRange sprite. The amount comes from the current combatant's stats,
    /// not this member's.
    /// </summary>
    public void HealAction4()
    {

        if (canHeal)
        {
            float casterArmorPower = 0f;
            // The current combatant's GameManager fields supply the stats, and the same branch
            // selects PlayerScript and the caster's equipment, which plays the chop animation.
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                magicLevel = GameManager.instance.playerOneMagicLevel;
                actionPoints = GameManager.instance.actionPoints;
                armor = GameManager.instance.playerOneArmor;
                casterArmorPower = GameManager.instance.playerOneArmorPower;
                weaponAnimationOtherPlayer = GameObject.Find("Player/Weapon");
                armorAnimationOtherPlayer = GameObject.Find("Player/Armor");
                shieldAnimationOtherPlayer = GameObject.Find("Player/Shield");
                PlayerScript = GameObject.Find("Player").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                magicLevel = GameManager.instance.playerTwoMagicLevel;
                actionPoints = GameManager.instance.actionPointsP2;
                armor = GameManager.instance.playerTwoArmor;
                casterArmorPower = GameManager.instance.playerTwoArmorPower;
                weaponAnimationOtherPlayer = GameObject.Find("Player2/WeaponP2");
                armorAnimationOtherPlayer = GameObject.Find("Player2/ArmorP2");
                shieldAnimationOtherPlayer = GameObject.Find("Player2/ShieldP2");
                PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                magicLevel = GameManager.instance.playerThreeMagicLevel;
                actionPoints = GameManager.instance.actionPointsP3;
                armor = GameManager.instance.playerThreeArmor;
                casterArmorPower = GameManager.instance.playerThreeArmorPower;
                weaponAnimationOtherPlayer = GameObject.Find("Player3/WeaponP3");
                armorAnimationOtherPlayer = GameObject.Find("Player3/ArmorP3");
                shieldAnimationOtherPlayer = GameObject.Find("Player3/ShieldP3");
                PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                magicLevel = GameManager.instance.playerFourMagicLevel;
                actionPoints = GameManager.instance.actionPointsP4;
                armor = GameManager.instance.playerFourArmor;
                casterArmorPower = GameManager.instance.playerFourArmorPower;
                weaponAnimationOtherPlayer = GameObject.Find("Player4/WeaponP4");
                armorAnimationOtherPlayer = GameObject.Find("Player4/ArmorP4");
                shieldAnimationOtherPlayer = GameObject.Find("Player4/ShieldP4");
                PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
            }
            // Wizard robes multiply magic by 1 plus 5% of armor power: armorPower 10 gives 1.5, so
            // magicLevel 4 becomes 6. Other armor gives a multiplier of 1.
            if (armor == "commonWizardRobe" || armor == "properWizardRobe" || armor == "rareWizardRobe" || armor == "exquisiteWizardRobe" || armor == "legendaryWizardRobe")
            {
                enhanceNecro = 1 + (casterArmorPower * 5 / 100f);
            }
            else
            {
                enhanceNecro = 1f;
            }
            magicLevel = magicLevel * enhanceNecro;

            weaponAnimatorOtherPlayer = weaponAnimationOtherPlayer.GetComponent<Animator>();
            armorAnimatorOtherPlayer = armorAnimationOtherPlayer.GetComponent<Animator>();
            shieldAnimatorOtherPlayer = shieldAnimationOtherPlayer.GetComponent<Animator>();

            weaponAnimatorOtherPlayer.SetTrigger("playerChop");
            armorAnimatorOtherPlayer.SetTrigger("playerChop");
            shieldAnimatorOtherPlayer.SetTrigger("playerChop");


            // Heals magicLevel + weaponDamage, capped at the maximum. At 80/100, a heal of 15
            // reaches 95, while a heal of 30 sets 100 and shows +20.
            if ((playerHitPoints + (magicLevel + weaponDamage)) <= maxPlayerHitPoints)
            {
                playerHitPoints += (magicLevel + weaponDamage);
                hitTextString = "+" + Mathf.RoundToInt(magicLevel + weaponDamage);
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
            }
            else
            {
                hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
                playerHitPoints = maxPlayerHitPoints;
            }
            UpdateGameManagerHitpoints();
            HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
        }
        // The clicked HP bar is refreshed even when no heal applied.
        clickedHPBarScript.UpdateClickedHPBar();

    }
    
    protected override void OnCantMove<T>(T component)
    {
    }

    /// <summary>
    /// Shows the loading text by making its color opaque white, then loads Main.
    /// </summary>
    private void Restart()
    {
        GameObject.Find("LoadingText").GetComponent<Text>().color = new Color32(255, 255, 255, 255);

        SceneManager.LoadScene("Main");
    }
    /// <summary>
    /// Loads the shared combat scene; the destination was stored in nextScene before this runs.
    /// </summary>
    private void LoadMineScene()
    {
        
        GameObject.Find("LoadingText").GetComponent<Text>().color = new Color32(255, 255, 255, 255);

        SceneManager.LoadScene("MineScene");
    }
    private void LoadMainScene()
    {

        GameObject.Find("LoadingText").GetComponent<Text>().color = new Color32(255, 255, 255, 255);

        SceneManager.LoadScene("Main");
    }
    /// <summary>
    /// Ignores zero or negative losses. A real loss plays the hit animations, lowers food, shows
    /// the new total and then runs the hit point death check.
    /// </summary>
    public void LoseFood(int loss)
    {
        if (loss > 0)
        {
            animator.SetTrigger("playerHit");
            weaponAnimator.SetTrigger("playerHit");
            armorAnimator.SetTrigger("playerHit");
            shieldAnimator.SetTrigger("playerHit");
            food -= loss;
            foodText.text = "-" + loss + " Supplies: " + food;
            CheckIfGameOver();
        }
    }
    /// <summary>
    /// Incoming damage. A pending block absorbs the hit. Otherwise 20% of hits miss, since Range(0,
    /// 100) is below 20 for 20 of its 100 values, and the rest are reduced by armor and shield as
    /// percentages. A loss of 10 with armorPower 20 and shieldPower 10 removes 10 × 70 / 100 = 7.
    /// </summary>
    public void LoseHitPoints(float loss)
    {
        if (loss > 0 && blockNextAttack == false)
        {
            if (UnityEngine.Random.Range(0, 100) < 20)
            {
                hitTextString = "Miss!";
                hitTextColor = GameManager.instance.whiteColor;
                HitTextFunction();
            }
            else
            {
                animator.SetTrigger("playerHit");
                weaponAnimator.SetTrigger("playerHit");
                armorAnimator.SetTrigger("playerHit");
                shieldAnimator.SetTrigger("playerHit");
                // A failed block is reported once and then forgotten.
                if (attemptedBlock)
                {
                    hitTextString = "Block failed!";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    attemptedBlock = false;
                }
                // With armor plus shield at 100, the damage comes to 0.
                playerHitPoints -= loss * ((100f - (armorPower + shieldPower)) / 100f);

                hitTextString = "-" + Mathf.RoundToInt((loss * ((100f - (armorPower + shieldPower)) / 100f)));
                hitTextColor = GameManager.instance.bleedColor;
                HitTextFunction(); 

                CheckIfGameOver();
            }
        }
        else if (loss > 0 && blockNextAttack == true)
        {
            hitTextString = "Blocked!";
            hitTextColor = GameManager.instance.whiteColor;
            HitTextFunction();

            blockNextAttack = false;
            attemptedBlock = false;
        }
        // The result is written back to GameManager and the health display refreshed even for a
        // zero loss or a miss.
        if (gameObject.name == "Player")
        {
            GameManager.instance.playerHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player2")
        {
            GameManager.instance.playerTwoHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player3")
        {
            GameManager.instance.playerThreeHitPoints = this.playerHitPoints;
        }
        else if (gameObject.name == "Player4")
        {
            GameManager.instance.playerFourHitPoints = this.playerHitPoints;
        }
        
        HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
    }
    /// <summary>
    /// Rolls once for the next hit. The chance in percent is (meleeLevel + shieldPower) × 2, so
    /// melee 5 and shield 10 give 30%, and a sum of 50 or more always succeeds. Success arms
    /// blockNextAttack and failure sets attemptedBlock; blockedMove is cleared either way.
    /// </summary>
    public void AttemptBlock()
    {
        blockedMove = false;

        if (UnityEngine.Random.Range(0, 100) < ((meleeLevel + shieldPower) * 2))
        {
            blockNextAttack = true;
        }
        else
        {
            attemptedBlock = true;
        }

    }
    /// <summary>
    /// At zero hit points or below, the member is marked inactive and plays its death animation.
    /// The first member still active, in the order Player, Player2, Player3, Player4, becomes
    /// current and gets the camera. If none is left, the dungeon ends as a loss; otherwise the
    /// member shows "Knocked out!" and is hidden after deathDelay.
    /// </summary>
    private void CheckIfGameOver()
    {
        if (playerHitPoints <= 0f)
        {
            if (gameObject.name == "Player")
            {
                GameManager.instance.P1Active = false;
            }
            else if (gameObject.name == "Player2")
            {
                GameManager.instance.P2Active = false;
            }
            else if (gameObject.name == "Player3")
            {
                GameManager.instance.P3Active = false;
            }
            else if (gameObject.name == "Player4")
            {
                GameManager.instance.P4Active = false;
            }
            weaponAnimator.SetTrigger("playerDie");
            armorAnimator.SetTrigger("playerDie");
            shieldAnimator.SetTrigger("playerDie");
            clickedHPBar.SetActive(false);           

            print(GameManager.instance.currentPlayerCombat);
            if (GameManager.instance.P1Active == true) {
                    GameManager.instance.currentPlayer = "Player";
                    GameManager.instance.currentPlayerCombat = "Player";
            }else if (GameManager.instance.P2Active == true) {
                    GameManager.instance.currentPlayer = "Player2";
                    GameManager.instance.currentPlayerCombat = "Player2";
            }else if (GameManager.instance.P3Active == true) {
                GameManager.instance.currentPlayer = "Player3";
                GameManager.instance.currentPlayerCombat = "Player3";
                    }else if (GameManager.instance.P4Active == true) {
                        GameManager.instance.currentPlayer = "Player4";
                        GameManager.instance.currentPlayerCombat = "Player4";
            }
            print(GameManager.instance.currentPlayerCombat);
            ChangeCamera();
           // dungeonDone with win false marks the loss, input is locked and the reward sequence
           // starts.
           if (GameManager.instance.P1Active == false && GameManager.instance.P2Active == false && GameManager.instance.P3Active == false && GameManager.instance.P4Active == false) {
                GameManager.instance.dungeonDone = true;
                enabled = false;
                GameManager.instance.win = false;
                StartCoroutine("RewardTimeDelayed");
                 
            }else {
                hitTextString = "Knocked out!";
                hitTextColor = GameManager.instance.whiteColor;
                HitTextFunction();
                Invoke("SetGameObjectActiveFalse", deathDelay);
            }
        }
    }
    public void SetGameObjectActiveFalse () {
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Waits 0.6 s and runs the menu's RewardTime, then runs RewardXP 0.1 s later.
    /// </summary>
    public IEnumerator RewardTimeDelayed () {
            yield return new WaitForSeconds(deathDelay / 2);
            ActionButtonMenu ActionButtonMenuScript = GameObject.Find("Camera").GetComponent<ActionButtonMenu>();
            ActionButtonMenuScript.RewardTime();
            yield return new WaitForSeconds(0.1f);
            RewardXPDelay();
    }
    public void RewardXPDelay () {
            ActionButtonMenu ActionButtonMenuScript = GameObject.Find("Camera").GetComponent<ActionButtonMenu>();
            ActionButtonMenuScript.RewardXP();
    }
    /// <summary>
    /// Necromancer summon on the clicked cell (summonPosX, summonPosY). It needs an active range
    /// overlay, actionNumber 2 or 4, a Necromancer's Staff, and this member being the current
    /// combatant.
    /// </summary>
    public void SummonFunction()
    {
        print("SummonFunction started");
        if (GameManager.instance.rangeActive == false)
        {
            return;
        }
        if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 4)
        {
            if (myWeaponType == "Necromancer's Staff" && GameManager.instance.currentPlayerCombat == gameObject.name)
            {
                // spawnFreeBlock starts true and turns false when any object on layer 8 sits
                // exactly on the clicked cell. Summoning goes ahead only while it stays true.
                bool spawnFreeBlock = true;
                print("Clicked: " + summonPosX + " " + summonPosY);
                // The search walks every GameObject in the scene, so its cost grows with the
                // scene.
                foreach (GameObject sceneObject in FindObjectsOfType(typeof(GameObject)))
                {
                    if (sceneObject.layer == 8)
                    {
                        if (sceneObject.transform.position.x == summonPosX)
                        {
                            if (sceneObject.transform.position.y == summonPosY)
                            {
                                print(sceneObject.name + " is at " + sceneObject.transform.position);
                                spawnFreeBlock = false;
                                break;
                            }
                        }
                    }
                }
                // myAP reads this member's own counter; the check above has already made sure this
                // member is the current combatant.
                if (gameObject.name == "Player")
                {
                    myAP = GameManager.instance.actionPoints;
                }
                else if (gameObject.name == "Player2")
                {
                    myAP = GameManager.instance.actionPointsP2;
                }
                else if (gameObject.name == "Player3")
                {
                    myAP = GameManager.instance.actionPointsP3;
                }
                else if (gameObject.name == "Player4")
                {
                    myAP = GameManager.instance.actionPointsP4;
                }
                print("Number of spawns: " + GameManager.instance.numberOfSpawns);
                // The cap is playerOneLevel for every member, so at level 3 the fourth summon in
                // a scene shows "Too many spawns!".
                if (GameManager.instance.numberOfSpawns < GameManager.instance.playerOneLevel) {
                if (spawnFreeBlock && GameManager.instance.actionNumber == 2)
                {
                    // Action 2 costs 2 points. It picks undead1 when the roll in 0 to 99 is below
                    // 51, which is 51% of rolls, and undead2 otherwise. Each point is spent
                    // through its own DecreaseAP call.
                    if (myAP >= 2)
                    {
                        SoundManager.instance.RandomizeSfx(new[] { spellSound1, spellSound2 });
                        int randomNumber = UnityEngine.Random.Range(0, 100);
                        if (randomNumber < 51)
                        {
                            Instantiate(undead1, new Vector3(summonPosX, summonPosY, 0), Quaternion.identity);
                        }
                        else
                        {
                            Instantiate(undead2, new Vector3(summonPosX, summonPosY, 0), Quaternion.identity);
                        }
                        GameManager.instance.numberOfSpawns += 1;
                        DecreaseAP();
                        DecreaseAP();
                    }
                    else
                    {
                        NotEnoughAP();
                    }
                }
                else if (spawnFreeBlock && GameManager.instance.actionNumber == 4)
                {
                    // Action 4 costs 3 points and always summons spirit.
                    if (myAP >= 3)
                    {
                        SoundManager.instance.RandomizeSfx(new[] { spellSound3, spellSound4 });
                        Instantiate(spirit, new Vector3(summonPosX, summonPosY, 0), Quaternion.identity);
                        GameManager.instance.numberOfSpawns += 1;
                        DecreaseAP();
                        DecreaseAP();
                        DecreaseAP();
                    }
                    else
                    {
                        NotEnoughAP();
                    }
                }
                else if (spawnFreeBlock == false)
                {
                    CantSummonBlocked();
                    }
                }else {
                    CantSummonNumber();
                }
            }
        }
    }
    /// <summary>
    /// A click on this member does two things. It may try a summon at the clicked cell, and if this
    /// member is inside the weapon range, it starts the heal visuals for the current combatant and
    /// applies the heal 0.3 s later in DelayedOnMouseDownHeal.
    /// </summary>
    void OnMouseDown()
    {
        print(gameObject.name + " has been clicked");
        iHaveBeenClicked = true;


        // The clicked screen point is converted to world space with z -20 and rounded to the
        // nearest cell.
        Vector3 mousePosWorld = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -20));

        summonPosX = Mathf.RoundToInt(mousePosWorld.x);
        summonPosY = Mathf.RoundToInt(mousePosWorld.y);
        
        // SummonFunction is tried only when the rounded cell differs from this object's position
        // on both axes.
        if (summonPosX != gameObject.transform.position.x)
        {
            if (summonPosY != gameObject.transform.position.y)
            {
                SummonFunction();
            }
        }
        iHaveBeenClicked = false;

        if (canHeal)
        {
            // The caster is the current combatant, not this member. Its weapon type, position,
            // equipment animators and renderers are fetched by name.
            if (GameManager.instance.currentPlayerCombat == "Player")
            {

                weaponType = GameManager.instance.playerOneWeaponType;
                shootingPlayerPosition = GameObject.Find("Player").transform.position;
                weaponAnimationOtherPlayer = GameObject.Find("Player/Weapon");
                armorAnimationOtherPlayer = GameObject.Find("Player/Armor");
                shieldAnimationOtherPlayer = GameObject.Find("Player/Shield");
                shootingPlayerSpriteRendererWeapon = GameObject.Find("Player/Weapon").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererArmor = GameObject.Find("Player/Armor").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererShield = GameObject.Find("Player/Shield").GetComponent<SpriteRenderer>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {

                weaponType = GameManager.instance.playerTwoWeaponType;
                shootingPlayerPosition = GameObject.Find("Player2").transform.position;
                weaponAnimationOtherPlayer = GameObject.Find("Player2/WeaponP2");
                armorAnimationOtherPlayer = GameObject.Find("Player2/ArmorP2");
                shieldAnimationOtherPlayer = GameObject.Find("Player2/ShieldP2");
                shootingPlayerSpriteRendererWeapon = GameObject.Find("Player2/WeaponP2").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererArmor = GameObject.Find("Player2/ArmorP2").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererShield = GameObject.Find("Player2/ShieldP2").GetComponent<SpriteRenderer>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {

                weaponType = GameManager.instance.playerThreeWeaponType;
                shootingPlayerPosition = GameObject.Find("Player3").transform.position;
                weaponAnimationOtherPlayer = GameObject.Find("Player3/WeaponP3");
                armorAnimationOtherPlayer = GameObject.Find("Player3/ArmorP3");
                shieldAnimationOtherPlayer = GameObject.Find("Player3/ShieldP3");
                shootingPlayerSpriteRendererWeapon = GameObject.Find("Player3/WeaponP3").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererArmor = GameObject.Find("Player3/ArmorP3").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererShield = GameObject.Find("Player3/ShieldP3").GetComponent<SpriteRenderer>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {

                weaponType = GameManager.instance.playerFourWeaponType;
                shootingPlayerPosition = GameObject.Find("Player4").transform.position;
                weaponAnimationOtherPlayer = GameObject.Find("Player4/WeaponP4");
                armorAnimationOtherPlayer = GameObject.Find("Player4/ArmorP4");
                shieldAnimationOtherPlayer = GameObject.Find("Player4/ShieldP4");
                shootingPlayerSpriteRendererWeapon = GameObject.Find("Player4/WeaponP4").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererArmor = GameObject.Find("Player4/ArmorP4").GetComponent<SpriteRenderer>();
                shootingPlayerSpriteRendererShield = GameObject.Find("Player4/ShieldP4").GetComponent<SpriteRenderer>();
            }
            weaponAnimatorOtherPlayer = weaponAnimationOtherPlayer.GetComponent<Animator>();
            armorAnimatorOtherPlayer = armorAnimationOtherPlayer.GetComponent<Animator>();
            shieldAnimatorOtherPlayer = shieldAnimationOtherPlayer.GetComponent<Animator>();

            if (weaponType == "Healing Staff")
            {


                string myAnimation;

                weaponAnimatorOtherPlayer.SetTrigger("playerChop");
                armorAnimatorOtherPlayer.SetTrigger("playerChop");
                shieldAnimatorOtherPlayer.SetTrigger("playerChop");
                // Actions 2 and 3 send a green bolt from the caster to this member.
                if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 3)
                {
                    StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, greenBolt));
                    SoundManager.instance.RandomizeSfx(new[] { spellSound1, spellSound2 });
                }
                // The caster's weapon, armor and shield turn to face this member.
                if (transform.position.x < shootingPlayerPosition.x) {
                    shootingPlayerSpriteRendererWeapon.flipX = true;
                    shootingPlayerSpriteRendererArmor.flipX = true;
                    shootingPlayerSpriteRendererShield.flipX = true;
                }else {
                    shootingPlayerSpriteRendererWeapon.flipX = false;
                    shootingPlayerSpriteRendererArmor.flipX = false;
                    shootingPlayerSpriteRendererShield.flipX = false;
                }
                switch (UnityEngine.Random.Range(1, 4))
                {
                    case 1:
                        myAnimation = "Smoke1";
                        break;
                    case 2:
                        myAnimation = "Smoke2";
                        break;
                    default:
                        myAnimation = "Smoke3";
                        break;
                }

                // Actions 1 to 3 show small smoke at scale 0.25 on this member, while action 4
                // shows it at scale 2.0 on the caster.
                switch (GameManager.instance.actionNumber)
                {
                    case 1:
                        StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.healColor, 0.25f, transform.position));
                        break;
                    case 2:
                        StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.healColor, 0.25f, transform.position));
                        break;
                    case 3:
                        StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.healColor, 0.25f, transform.position));
                        break;
                    case 4:
                        StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.healColor, 2.0f, shootingPlayerPosition));
                        break;
                }
            }
            // The heal is scheduled for every weapon; DelayedOnMouseDownHeal then acts only for a
            // Healing Staff.
            Invoke("DelayedOnMouseDownHeal", 0.3f);

        }

    }
    /// <summary>
    /// Applies the Healing Staff effect chosen by actionNumber to this member. It uses the current
    /// combatant's magic level, weapon power and armor, and charges that combatant's action points
    /// through PlayerScript. Any other weapon type, or too few points for the action, changes
    /// nothing.
    /// </summary>
    public void DelayedOnMouseDownHeal() {
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                weaponType = GameManager.instance.playerOneWeaponType;
                magicLevel = GameManager.instance.playerOneMagicLevel;
                actionPoints = GameManager.instance.actionPoints;
                armor = GameManager.instance.playerOneArmor;
                weaponAnimationOtherPlayer = GameObject.Find("Player/Weapon");
                armorAnimationOtherPlayer = GameObject.Find("Player/Armor");
                shieldAnimationOtherPlayer = GameObject.Find("Player/Shield");
                PlayerScript = GameObject.Find("Player").GetComponent<Player>();
                shootingPlayerPosition = GameObject.Find("Player").transform.position;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponType = GameManager.instance.playerTwoWeaponType;
                magicLevel = GameManager.instance.playerTwoMagicLevel;
                actionPoints = GameManager.instance.actionPointsP2;
                armor = GameManager.instance.playerTwoArmor;
                weaponAnimationOtherPlayer = GameObject.Find("Player2/WeaponP2");
                armorAnimationOtherPlayer = GameObject.Find("Player2/ArmorP2");
                shieldAnimationOtherPlayer = GameObject.Find("Player2/ShieldP2");
                PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
                shootingPlayerPosition = GameObject.Find("Player2").transform.position;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponType = GameManager.instance.playerThreeWeaponType;
                magicLevel = GameManager.instance.playerThreeMagicLevel;
                actionPoints = GameManager.instance.actionPointsP3;
                armor = GameManager.instance.playerThreeArmor;
                weaponAnimationOtherPlayer = GameObject.Find("Player3/WeaponP3");
                armorAnimationOtherPlayer = GameObject.Find("Player3/ArmorP3");
                shieldAnimationOtherPlayer = GameObject.Find("Player3/ShieldP3");
                PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
                shootingPlayerPosition = GameObject.Find("Player3").transform.position;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponType = GameManager.instance.playerFourWeaponType;
                magicLevel = GameManager.instance.playerFourMagicLevel;
                actionPoints = GameManager.instance.actionPointsP4;
                armor = GameManager.instance.playerFourArmor;
                weaponAnimationOtherPlayer = GameObject.Find("Player4/WeaponP4");
                armorAnimationOtherPlayer = GameObject.Find("Player4/ArmorP4");
                shieldAnimationOtherPlayer = GameObject.Find("Player4/ShieldP4");
                PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
                shootingPlayerPosition = GameObject.Find("Player4").transform.position;
            }

            // Here robes add a flat bonus from 1 to 5 by tier, and other armor adds 0.
            // properWizardRobe with magic 3 and weapon power 4 heals 3 + 2 + 4 = 9.
            if (armor == "commonWizardRobe")
            {
                enhanceNecro = 1f;
            }
            else if (armor == "properWizardRobe")
            {
                enhanceNecro = 2f;
            }
            else if (armor == "rareWizardRobe")
            {
                enhanceNecro = 3f;
            }
            else if (armor == "exquisiteWizardRobe")
            {
                enhanceNecro = 4f;
            }
            else if (armor == "legendaryWizardRobe")
            {
                enhanceNecro = 5f;
            }
            else
            {
                enhanceNecro = 0f;
            }
            magicLevel = magicLevel + enhanceNecro;

            // Actions 1 to 4 cost 1, 2, 3 and 3 points; a heal the caster cannot pay for does nothing.
            if (weaponType == "Healing Staff" && (actionPoints >= GameManager.instance.actionNumber || actionPoints >= 3))
            {

                // Action 1 heals this member, the caster included, for 1 point, capped at the
                // maximum.
                if (GameManager.instance.actionNumber == 1)
                {
                    if ((playerHitPoints + (magicLevel + weaponDamage)) <= maxPlayerHitPoints)
                    { 
                        playerHitPoints += (magicLevel + weaponDamage);
                        hitTextString = "+" + Mathf.RoundToInt(magicLevel + weaponDamage);
                        hitTextColor = GameManager.instance.healColor;
                        HitTextFunction();
                    }
                    else
                    {
                        hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
                        hitTextColor = GameManager.instance.healColor;
                        HitTextFunction();
                        playerHitPoints = maxPlayerHitPoints;
                    }
                    PlayerScript.DecreaseAP();
                }

                else if (GameManager.instance.actionNumber == 2)
                {
                    // Action 2 costs 2 points and must target another member; clicking the caster
                    // only shows a hint and spends nothing.
                    if (gameObject.name != GameManager.instance.currentPlayerCombat)
                    {
                        if ((playerHitPoints + (magicLevel + weaponDamage)) <= maxPlayerHitPoints)
                        {
                            playerHitPoints += (magicLevel + weaponDamage);

                            hitTextString = "+" + Mathf.RoundToInt(magicLevel + weaponDamage);
                            hitTextColor = GameManager.instance.healColor;
                            HitTextFunction();
                        }
                        else
                        {
                            hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
                            hitTextColor = GameManager.instance.healColor;
                            HitTextFunction();

                            playerHitPoints = maxPlayerHitPoints;
                        }
                        PlayerScript.DecreaseAP();
                        PlayerScript.DecreaseAP();
                    }
                    else if (gameObject.name == GameManager.instance.currentPlayerCombat)
                    {
                        hitTextString = "Click another player";
                        hitTextColor = GameManager.instance.whiteColor;
                        HitTextFunction();
                    }
                }
                else if (GameManager.instance.actionNumber == 3)
                {
                    // Action 3 costs 3 points. It heals another member and sets that member's
                    // buffed weapon power to base power plus the heal, so base 6 with a heal of 9
                    // gives 15. RealStart clears the buff flag on every load.
                    if (gameObject.name != GameManager.instance.currentPlayerCombat)
                    {
                        if ((playerHitPoints + (magicLevel + weaponDamage)) <= maxPlayerHitPoints)
                        {
                            playerHitPoints += (magicLevel + weaponDamage);
                            hitTextString = "+" + Mathf.RoundToInt(magicLevel + weaponDamage);
                            hitTextColor = GameManager.instance.healColor;
                            HitTextFunction();
                        }
                        else
                        {
                            hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
                            hitTextColor = GameManager.instance.healColor;
                            HitTextFunction();
                            playerHitPoints = maxPlayerHitPoints;
                        }
                        if (gameObject.name == "Player")
                        {
                            GameManager.instance.playerOneWeaponPowerBuffed = GameManager.instance.playerOneWeaponPower + (magicLevel + weaponDamage);
                            GameManager.instance.playerOneBuffed = true;
                        }
                        else if (gameObject.name == "Player2")
                        {
                            GameManager.instance.playerTwoWeaponPowerBuffed = GameManager.instance.playerTwoWeaponPower + (magicLevel + weaponDamage);
                            GameManager.instance.playerTwoBuffed = true;
                        }
                        else if (gameObject.name == "Player3")
                        {
                            GameManager.instance.playerThreeWeaponPowerBuffed = GameManager.instance.playerThreeWeaponPower + (magicLevel + weaponDamage);
                            GameManager.instance.playerThreeBuffed = true;
                        }
                        else if (gameObject.name == "Player4")
                        {
                            GameManager.instance.playerFourWeaponPowerBuffed = GameManager.instance.playerFourWeaponPower + (magicLevel + weaponDamage);
                            GameManager.instance.playerFourBuffed = true;
                        }
                        PlayerScript.DecreaseAP();
                        PlayerScript.DecreaseAP();
                        PlayerScript.DecreaseAP();

                        hitTextString = "DMG Buffed!";
                        hitTextColor = GameManager.instance.buffColor;
                        HitTextFunction();
                    }
                    else if (gameObject.name == GameManager.instance.currentPlayerCombat)
                    {
                        hitTextString = "Can't buff self";
                        hitTextColor = GameManager.instance.whiteColor;
                        HitTextFunction();
                    }
                }
                else if (GameManager.instance.actionNumber == 4)
                {
                    // Action 4 costs 3 points and heals through the caster's HealAOE, so every
                    // member that qualifies, this one included, runs HealAction4.
                    print("line 2098 happened");
                    PlayerScript.HealAOE();
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                }


                // Local hit points are written back for every action, including refused ones.
                if (gameObject.name == "Player")
                {
                    GameManager.instance.playerHitPoints = this.playerHitPoints;
                }
                else if (gameObject.name == "Player2")
                {
                    GameManager.instance.playerTwoHitPoints = this.playerHitPoints;
                }
                else if (gameObject.name == "Player3")
                {
                    GameManager.instance.playerThreeHitPoints = this.playerHitPoints;
                }
                else if (gameObject.name == "Player4")
                {
                    GameManager.instance.playerFourHitPoints = this.playerHitPoints;
                }

                HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
                SoundManager.instance.RandomizeSfx(new[] { spellSound3, spellSound4 });
                if (!probablyMain)
                {
                    clickedHPBarScript.UpdateClickedHPBar();
                }
                // The caster's input is paused for 0.5 s by ReEnableEnabled; through PlayerScript
                // this sets the private flag on that instance.
                PlayerScript.enabled = false;
                StartCoroutine("ReEnableEnabled");
            }
    }
    public void BuffLost () {
        hitTextString = "Buff used";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
    public void BugText() {
        hitTextString = "Bug detected";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
        hitTextString = "Correcting bug";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
        hitTextString = "adding AP";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
    public IEnumerator ReEnableEnabled()
    {
        yield return new WaitForSeconds(0.5f);
        PlayerScript.enabled = true;
    }
    /// <summary>
    /// Releases the 0.3 s movement lock set in Update.
    /// </summary>
    public IEnumerator TempDisabled() {
        yield return new WaitForSeconds(0.3f);
        disabled = false;
    }
    /// <summary>
    /// Drops both block states so the next hit resolves normally.
    /// </summary>
    public void ReturnBlockNeutral()
    {
        attemptedBlock = false;
        blockNextAttack = false;
    }
    /// <summary>
    /// Heals by GameManager.instance.necroValue, capped at the maximum. At 40/100 with necroValue
    /// 25 the member reaches 65. At 80/100 it is set to 100 and shows +20. A heal landing exactly
    /// on the maximum also takes the capped branch.
    /// </summary>
    public void NecroHealSelf()
    {
        if ((playerHitPoints + GameManager.instance.necroValue) < maxPlayerHitPoints)
        {
            playerHitPoints += GameManager.instance.necroValue;
            hitTextString = "+" + Mathf.RoundToInt(GameManager.instance.necroValue);
            hitTextColor = GameManager.instance.healColor;
            HitTextFunction();
        }
        else
        {
            hitTextString = "+" + Mathf.RoundToInt(maxPlayerHitPoints - playerHitPoints);
            hitTextColor = GameManager.instance.healColor;
            HitTextFunction();
            playerHitPoints = maxPlayerHitPoints;

        }
        UpdateGameManagerHitpoints();
        HealthBarsScriptCurrentPlayer.UpdateCurrentPlayerHealth();
    }
    public void CantSummonNumber()
    {
        hitTextString = "Too many spawns!";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
    public void CantSummonBlocked()
    {
        hitTextString = "Position blocked!";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
    public void CantSummonDistance()
    {
        hitTextString = "Too far!";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
    /// <summary>
    /// Popup shown when SummonFunction finds too few action points for the chosen summon.
    /// </summary>
    public void NotEnoughAP()
    {
        hitTextString = "Not Enough AP!";
        hitTextColor = GameManager.instance.whiteColor;
        HitTextFunction();
    }
}
