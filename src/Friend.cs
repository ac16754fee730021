/*
 * Drives an allied unit on a turn-based grid: one of three hired mercs, a summoned unit, or
 * another placed unit. Start scales its hit points and damage from GameManager player stats,
 * registers it with GameManager and then runs MovingObject's setup. On the enemy phase, MoveEnemy
 * picks the nearest active Enemy and steps one tile toward it, while OnCantMove and RangedAttack
 * deal playerHitPointDamage whenever player one's action points are zero. On the players' turn,
 * Update keeps canAttack in step with the weapon-range sprite, OnMouseDown lets a Healing Staff
 * heal the unit, and the blast and AOE methods let player attacks damage it. The shared fields
 * hitTextString and hitTextColor carry each floating message into HitTextFunction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Current hit points live in enemyHp, capped by enemyMaxHp. Each path that changes them refreshes
/// the clicked health bar through clickedHPBarScript. Each damage path also checks for zero or
/// below, plays the die animation and deactivates the unit after deathDelay seconds.
/// </summary>
public class Friend : MovingObject
{
    /// <summary>
    /// Clip pairs passed to SoundManager.RandomizeSfx: the die sounds play on death and the spell
    /// sounds play with the green heal bolt. When this unit strikes, it uses enemyAttack1 and
    /// enemyAttack2 below.
    /// </summary>
    public AudioClip dieSound1;
    public AudioClip dieSound2;
    public AudioClip attackSound1;
    public AudioClip attackSound2;
    public AudioClip bladeSound1;
    public AudioClip bladeSound2;
    public AudioClip bluntSound1;
    public AudioClip bluntSound2;
    public AudioClip bowSound1;
    public AudioClip bowSound2;
    public AudioClip spellSound1;
    public AudioClip spellSound2;
    public AudioClip spellSound3;
    public AudioClip spellSound4;
    public Player PlayerScript;
    public bool skipWalk;
    public bool isSummoned;

    private bool friendly = true;
    /// <summary>
    /// Seconds between setting the die trigger and the Invoke of EnemyDeath, so the die animation
    /// plays before the object is deactivated.
    /// </summary>
    private float deathDelay = 1.2f;
    private float necroValue;
    /// <summary>
    /// Damage this unit deals to an Enemy through OnCantMove and RangedAttack. Start replaces the
    /// inspector value with a scaled amount, and the summoned path ignores it entirely.
    /// </summary>
    public float playerHitPointDamage;
    public float playerHitPointDamageStored;
    public float playerHitPointDamageActual;

    /// <summary>
    /// Starting hit points computed in Start. enemyMaxHp and enemyHp are both set from it, and
    /// afterwards only enemyHp changes.
    /// </summary>
    public float enemyActualHp;
    /// <summary>
    /// For non-summoned units the inspector value is a per-level base: Start multiplies it by
    /// player one's level, so the default 4 at level 3 gives 12. After Start it holds the current
    /// hit points.
    /// </summary>
    public float enemyHp = 4f;
    public float enemyMaxHp;

    /// <summary>
    /// Read as percentages. Bleed and stun resistance are compared with a random roll of 0 to 98.
    /// Fire and frost resistance scale damage by (100 - r) / 100 and block the effect at 100 or
    /// more, while sensitivity adds r percent to the damage.
    /// </summary>
    public float bleedSensitivity; //Bleed chance base modifier
    public float bleedResistance;
    public float stunSensitivity;
    public float stunResistance;
    public float fireSensitivity;
    public float fireResistance;
    public float frostSensitivity;
    public float frostResistance;

    /// <summary>
    /// Copied into GameManager.currentEnemyMoves each time MoveEnemy runs. Non-summoned units take
    /// GameManager.maxActionPoints in Start; summoned ones keep this default.
    /// </summary>
    public int currentEnemyMoves = 2;

    /// <summary>
    /// Set by FindTarget: true when the chosen target lies within attackRange world units.
    /// </summary>
    public bool targetInRange = false;

    public GameObject animation;
    public GameObject myChild;
    public GameObject[] enemies;
    public float dist;
    public float closestDist;
    public bool rangedEnemy = true; //Used for ranged attacks
    /// <summary>
    /// Compared in FindTarget with the straight-line distance to the chosen Enemy: a target 5.5
    /// units away is in range, one 6.5 away is not.
    /// </summary>
    public float attackRange = 6f; //Range for ranged attack
    public Enemy anEnemyScript;

    /// <summary>
    /// hitTextString and hitTextColor are shared scratch state. Callers set both and then call
    /// HitTextFunction, which wraps the string in bold tags before spawning the text.
    /// </summary>
    private string hitTextString = "Testing testing";
    private Color32 hitTextColor = new Color32(255, 255, 255, 255);

    public ClickedHealthBars clickedHPBarScript; //Used to update the clicked healthbar
    public ActionButtonMenu ActionButtonMenuScript;
    /// <summary>
    /// The acting player's weapon, armor and shield objects, found by hierarchy path in OnMouseDown
    /// and HealAction4. Their Animators receive the playerChop trigger.
    /// </summary>
    public GameObject weaponAnimation, armorAnimation, shieldAnimation;

    /// <summary>
    /// Status counters raised in this class: a Sword, Axe or Blunt hit in MeleeAction4 adds one
    /// bleed or stun, fire and ice blasts add one burn or freeze, and NecroBlast adds three.
    /// </summary>
    public int bleedCount;
    public int burnCount;
    public int freezeCount;
    public int stunCount;
    public int necroCount;

    //Components
    private Animator animator;
    private Animator weaponAnimator;
    private Animator armorAnimator;
    private Animator shieldAnimator;
    private Transform target;
    private GameObject[] targetsOnMap;
    private GameObject closestEnemy;
    private bool skipMove;

    public AudioClip enemyAttack1;
    public AudioClip enemyAttack2;
    public AudioClip enemyHurt;
    /// <summary>
    /// Renderer on the child object. Status effects tint it, and Start, MoveEnemy and Update set
    /// its sorting order for depth.
    /// </summary>
    public SpriteRenderer mySpriteRenderer;

    public GameObject clickedHPBar;
    /// <summary>
    /// Recomputed every frame by Update from the overlap of this object's sprite bounds with the
    /// WeaponRange sprite, and left unchanged while no WeaponRange object exists. It gates
    /// OnMouseDown, the AOE and blast methods and HealAction4, but not the distant blasts.
    /// </summary>
    public bool canAttack;
    private float weaponDamage;
    private GameObject weaponRange;
    private SpriteRenderer weaponRangeSprite, enemySprite;
    /// <summary>
    /// Skill level feeding the damage multiplier 1 + weaponLevel / 10 in the AOE and blast methods.
    /// OnMouseDown also fills it from the armor-scaled skill.
    /// </summary>
    private float weaponLevel;
    private int actionPoints;
    private string weaponType;
    private float meleeLevel;
    private float rangedLevel;
    private float magicLevel;
    private float playerLevel;
    /// <summary>
    /// Armor multipliers set by OnMouseDown as 1 + armorPower * 5 / 100, so armorPower 4 gives 1.2.
    /// Each click writes only the multiplier for the worn armor, and the others keep their earlier
    /// values (0 until first set). HealAction4 reuses enhanceNecro as a flat bonus of 0 to 5.
    /// </summary>
    private float enhanceRanged;
    private float enhanceFire;
    private float enhanceIce;
    private float enhanceNecro;
    private float enhanceMelee;
    private string armor;
    private float armorPower;

    //Text objects
    public Text hitText;
    public GameObject canvas;
    /// <summary>
    /// Scratch position used by HitTextFunction while it searches for a free spot above the unit.
    /// </summary>
    float xPos, yPos, zPos;
    Vector3 myPos;
    Vector3 myPosOnCanvas;
    /// <summary>
    /// Lets OnDisable skip the spawn-count decrement on the first disable of an undead or spirit
    /// unit.
    /// </summary>
    public bool disabledBefore = false;

    //Merc Projectile Touch Windup - moved to player as update isn't necessary for an illusion
    public GameObject attackProjectile, arrow, greenBolt, blueBolt, fireBolt;
    /// <summary>
    /// World position of the acting player, recorded by OnMouseDown. Heal bolts start here, and the
    /// action 4 smoke is centred here.
    /// </summary>
    public Vector3 shootingPlayerPosition;
    /// <summary>
    /// Scales the wait in ExplosionTrigger: the delay is hitDelay * 0.1 seconds, so 3 gives 0.3
    /// seconds.
    /// </summary>
    public float hitDelay;
    /// <summary>
    /// enemyHp at the moment of the click. DelayedFinalOnMouseDown uses it to show how much was
    /// healed.
    /// </summary>
    public float enemyHPatBeginning;
    /// <summary>
    /// The acting player's body-part renderers, turned to face this unit when a heal bolt is fired
    /// at it.
    /// </summary>
    public SpriteRenderer shootingPlayerSpriteRendererArmor, shootingPlayerSpriteRendererShield, shootingPlayerSpriteRendererWeapon;

    //Explosions
    public GameObject myExplosion;
    public SpriteRenderer myExplosionSpriteRenderer;
    public Animator myExplosionAnimator;

    /// <summary>
    /// Resources path of the RuntimeAnimatorController that Start loads into the Animator on the
    /// animation object.
    /// </summary>
    public string animatorNameInResources;

    /// <summary>
    /// Waits hitDelay * 0.1 seconds, then moves the shared explosion object to location, scales its
    /// sprite to mySize on x and y, tints it and fires the named animator trigger. Because one
    /// object serves every call, a later call takes the object over from an earlier one.
    /// </summary>
    protected IEnumerator ExplosionTrigger(string myAnimation, Color32 myColor, float mySize, Vector3 location)
    {
        yield return new WaitForSeconds(hitDelay * 0.1f);
        myExplosion.transform.position = location;
        myExplosionSpriteRenderer.transform.localScale = new Vector3(mySize, mySize, 1f);
        myExplosionSpriteRenderer.color = myColor;
        myExplosionAnimator.SetTrigger(myAnimation);
    }

    /// <summary>
    /// Spawns a copy of projectile at start and slides it to end at 20 units per second (1 /
    /// moveTime), one step per frame, then destroys it. For example, a 4-unit shot takes about 0.2
    /// seconds. Both ends are raised 0.2 units on y before use.
    /// </summary>
    protected IEnumerator SmoothProjectileMovement(Vector3 start, Vector3 end, GameObject projectile)
    {
        start.y += 0.2f;
        end.y += 0.2f;
        // This starting squared distance only decides whether the loop runs. If start and end
        // coincide, the copy is destroyed in the same call that spawned it.
        float sqrRemainingDistance = (start - end).sqrMagnitude;
        GameObject projectileObject = Instantiate(projectile, start, Quaternion.identity);
        // Atan of the slope gives an angle between -90 and 90 degrees, so the sprite is turned
        // along the line, and flipX mirrors it for leftward shots. Example: start (0,0) to end
        // (-2,2) has slope -1, a -45 degree turn, and the flip makes it point up and to the left.
        float degreesToRotate = (180 / 3.14159f) * Mathf.Atan((end.y - start.y)/(end.x - start.x));
        projectileObject.transform.Rotate(0, 0, degreesToRotate);
        if (end.x < start.x) { projectileObject.GetComponent<SpriteRenderer>().flipX = true; }
        Rigidbody2D rb2D = projectileObject.GetComponent<Rigidbody2D>();
        float moveTime = 0.05f;
        float inverseMoveTime = 1f / moveTime;

        // Each frame moves the projectile at most inverseMoveTime * deltaTime toward end through
        // the Rigidbody2D, then measures the remaining distance again from the transform.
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
    /// Spawns a floating Text on the canvas one unit above the unit. Each existing PopUpText whose
    /// screen position exactly equals the current candidate pushes the candidate up 0.5 units, so
    /// texts for the same spot stack. The string is wrapped in bold tags in place, so hitTextString
    /// must be set again before each call.
    /// </summary>
    public void HitTextFunction()
    {
        GameObject[] hitFloats = GameObject.FindGameObjectsWithTag("PopUpText");
        hitTextString = "<b>" + hitTextString + "</b>";
        xPos = this.gameObject.transform.position.x;
        yPos = this.gameObject.transform.position.y + 1f;
        zPos = this.gameObject.transform.position.z;
        foreach (GameObject floater in hitFloats)
        {
            myPos = new Vector3(xPos, yPos, zPos);
            myPosOnCanvas = Camera.main.WorldToScreenPoint(myPos);
            if (myPosOnCanvas == floater.transform.position)
            {
                yPos += 0.5f;
            }
        }
        myPos = new Vector3(xPos, yPos, zPos);
        myPosOnCanvas = Camera.main.WorldToScreenPoint(myPos);
        Text clone = Instantiate(hitText, myPosOnCanvas, Quaternion.identity) as Text;
        clone.transform.SetParent(canvas.transform);
        clone.transform.position = myPosOnCanvas;
        clone.text = hitTextString;
        clone.color = hitTextColor;
    }

    //Start overrides the virtual Start function of the base class.
    protected override void Start()
    {
        //name == name is actually name == name + (Clone) for clones and prefabs get the name Prefab + Clone. This is an exception.
        if (this.gameObject.name == "FriendMerc1Raider" && !GameManager.instance.merc1Active)
        {
            // A merc whose GameManager flag is off hides itself and stops here. None of the setup
            // below, the registration or base.Start runs for it.
            this.gameObject.SetActive(false);
            return;
        }
        if (this.gameObject.name == "FriendMerc2Captain" && !GameManager.instance.merc2Active)
        {
            this.gameObject.SetActive(false);
            return;
        }
        if (this.gameObject.name == "FriendMerc3Warrior" && !GameManager.instance.merc3Active)
        {
            this.gameObject.SetActive(false);
            return;
        }
        // Summoned units take their stats from the player currently in combat: hit points are
        // weapon power + magic level + level, and damage is half of magic level + weapon power.
        // Example: power 6, magic 4 and level 3 give 13 HP and 5 damage, or 26 HP and 10 damage
        // when GameManager.actionNumber is 4. If currentPlayerCombat matches none of the four
        // names, the stat fields keep their previous values.
        if (isSummoned)
        {
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                magicLevel = GameManager.instance.playerOneMagicLevel;
                playerLevel = GameManager.instance.playerOneLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                magicLevel = GameManager.instance.playerTwoMagicLevel;
                playerLevel = GameManager.instance.playerTwoLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                magicLevel = GameManager.instance.playerThreeMagicLevel;
                playerLevel = GameManager.instance.playerThreeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                magicLevel = GameManager.instance.playerFourMagicLevel;
                playerLevel = GameManager.instance.playerFourLevel;
            }
            enemyActualHp = weaponDamage + magicLevel + playerLevel;
            playerHitPointDamageActual = ((magicLevel + weaponDamage) / 2); //As weapon power increases necro hit damage increases. //Thus as using a stronger weapon the enemy has more HP, but healing itself with necro damage won't have diminishing returns from using a stronger weapon
            if (GameManager.instance.actionNumber == 4) { 
                enemyActualHp = (weaponDamage + magicLevel + playerLevel) * 2; 
                playerHitPointDamageActual = (magicLevel + weaponDamage); 
            }
            enemyMaxHp = enemyActualHp;
            enemyHp = enemyMaxHp;
            playerHitPointDamage = playerHitPointDamageActual;
            playerHitPointDamageStored = playerHitPointDamage; //for enhancement abilities that make it do more than 1x hit point damage
            CheckWhenSummoned();
        }
        else
        {
            enemyActualHp = enemyHp * GameManager.instance.playerOneLevel; //Don't need to check player instance since currentplayer is always player1 until the enemy turn which doesn't use this
            // Damage scales with half of player one's level, so a base of 2 at level 3 becomes 3.
            // Dividing by 2f gives a fractional factor such as 1.5.
            playerHitPointDamageActual = playerHitPointDamage * (GameManager.instance.playerOneLevel / 2f);
            enemyMaxHp = enemyActualHp;
            enemyHp = enemyMaxHp;
            playerHitPointDamage = playerHitPointDamageActual;
            playerHitPointDamageStored = playerHitPointDamage; //for enhancement abilities that make it do more than 1x hit point damage
            // Non-summoned units get a full set of moves from GameManager.maxActionPoints;
            // summoned units keep the field's default.
            currentEnemyMoves = GameManager.instance.maxActionPoints;
        }

        // An object named Explosion must exist in the scene. Its renderer and animator are cached
        // here for ExplosionTrigger.
        myExplosion = GameObject.Find("Explosion");
        myExplosionSpriteRenderer = myExplosion.GetComponent<SpriteRenderer>();
        myExplosionAnimator = myExplosion.GetComponent<Animator>();

        // Units other than the three mercs borrow the clicked health bar reference from an active
        // Enemy-tagged object and register with GameManager at once. The mercs look the bar up by
        // name and register after a one-second delay through DelayedAddFriendToList.
        if (this.gameObject.name != "FriendMerc1Raider" && this.gameObject.name != "FriendMerc2Captain" && this.gameObject.name != "FriendMerc3Warrior")
        {
            clickedHPBar = GameObject.FindGameObjectWithTag("Enemy").GetComponent<Enemy>().clickedHPBar;
            clickedHPBarScript = GetComponent<ClickedHealthBars>();
            mySpriteRenderer = myChild.GetComponent<SpriteRenderer>();
            print(mySpriteRenderer);
            print(mySpriteRenderer.sortingOrder);
            print(transform.position.y);
            // Lowers the child sprite's sorting order by the rounded value of y + 1, so units
            // higher on the map draw behind lower ones. Example: order 10 at y 2.4 becomes 10 - 3
            // = 7.
            mySpriteRenderer.sortingOrder = mySpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y + 1);
            print(mySpriteRenderer.sortingOrder);
            animator = animation.GetComponent<Animator>();
            // Resources.Load gives null for a missing path, and the as cast gives null for an
            // asset that is not a controller; either way the Animator is left without a
            // controller.
            animator.runtimeAnimatorController = Resources.Load(animatorNameInResources) as RuntimeAnimatorController;
            GameManager.instance.AddFriendToList(this);
        }
        else
        {
            clickedHPBar = GameObject.Find("ClickedHPBar");
            clickedHPBarScript = GetComponent<ClickedHealthBars>();
            mySpriteRenderer = myChild.GetComponent<SpriteRenderer>();
            mySpriteRenderer.sortingOrder = mySpriteRenderer.sortingOrder - Mathf.RoundToInt(transform.position.y + 1);
            animator = animation.GetComponent<Animator>();
            animator.runtimeAnimatorController = Resources.Load(animatorNameInResources) as RuntimeAnimatorController;
            StartCoroutine(DelayedAddFriendToList());
        }

        // The Canvas object found by name becomes the parent of every floating text from
        // HitTextFunction.
        canvas = GameObject.Find("Canvas");

        // base.Start runs last, after the stats and components above are in place.
        base.Start();
    }

    /// <summary>
    /// Waits one second before registering a merc with GameManager.
    /// </summary>
    IEnumerator DelayedAddFriendToList()
    {
        yield return new WaitForSeconds(1f);
        GameManager.instance.AddFriendToList(this);
    }

    /// <summary>
    /// When the unit is summoned, plays a smoke effect at half scale on its position, tinted with
    /// GameManager.necroColor. Start calls it at the end of the summoned setup.
    /// </summary>
    public void CheckWhenSummoned()
    {
        if (isSummoned)
        {
            string myAnimation = "";
            switch (Random.Range(1, 3))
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

            StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.necroColor, 0.5f, this.transform.position));
        }
    }

    /// <summary>
    /// Called through Invoke after deathDelay. It hides both the unit and the clicked health bar it
    /// holds.
    /// </summary>
    public void EnemyDeath()
    {
        this.gameObject.SetActive(false);
        clickedHPBar.SetActive(false);
    }

    /// <summary>
    /// Picks the nearest active object tagged "Enemy" as the target. 9999 is the starting distance,
    /// so targets farther than that are never chosen. If no active enemy is found, closestEnemy
    /// keeps the target from the previous call.
    /// </summary>
    public void FindTarget()
    {
        // Each call rescans the scene, so units spawned or killed since the last call are taken
        // into account.
        targetsOnMap = GameObject.FindGameObjectsWithTag("Enemy");
        closestDist = 9999;
        foreach (GameObject target in targetsOnMap)
        {
            dist = Vector3.Distance(target.transform.position, gameObject.transform.position);
            // Strict less-than keeps the first object found when two lie at the same distance.
            if (dist < closestDist && target.activeSelf == true)
            {
                closestEnemy = target;
                closestDist = dist;
            }
        }
        // Clearing empties only the array's slots; closestEnemy keeps its own reference.
        System.Array.Clear(targetsOnMap, 0, targetsOnMap.Length);
        target = closestEnemy.transform;
        // Distance is measured again from the chosen target, so targetInRange reflects
        // closestEnemy even when it carries over from an earlier call.
        dist = Vector3.Distance(target.transform.position, gameObject.transform.position);

        if (dist <= attackRange)
        {
            targetInRange = true;
        }
        else
        {
            targetInRange = false;
        }
    }

    /// <summary>
    /// Logs the unit's name, then hands the step to MovingObject's AttemptMove.
    /// </summary>
    protected override void AttemptMove<T>(int xDir, int yDir)
    {
        Debug.Log(gameObject.name + "has started AttemptMove");
        base.AttemptMove<T>(xDir, yDir);
    }

    /// <summary>
    /// Runs one enemy-phase step. It plays the walk animation unless skipWalk is set, which
    /// suppresses the walk once and is then cleared. Then it chooses the nearest target, re-enables
    /// the Animator that stun and freeze effects disable, and steps one tile toward the target.
    /// </summary>
    public void MoveEnemy()
    {
        if (skipWalk)
        {
            skipWalk = false;
        }
        else
        {
            animator.SetTrigger("enemyWalk");
        }
        // GameManager.currentEnemyMoves takes this unit's move count before the step.
        GameManager.instance.currentEnemyMoves = currentEnemyMoves;
        FindTarget();
        //Attack state: Summoned minions run towards and attack evil enemies
        animator.enabled = true;
        int xDir = 0;
        int yDir = 0;

        // Moves along y only when the x coordinates match within float.Epsilon; otherwise it moves
        // along x. Example: at (3,4) with the target at (5,2) the step is xDir 1, yDir 0; at (5,4)
        // it is xDir 0, yDir -1.
        if (Mathf.Abs(target.position.x - transform.position.x) < float.Epsilon)
            yDir = target.position.y > transform.position.y ? 1 : -1;
        else
            xDir = target.position.x > transform.position.x ? 1 : -1;
        AttemptMove<Enemy>(xDir, yDir);
        // The sprite faces the direction of travel, and a purely vertical step keeps the last
        // facing.
        if (xDir == 1)
        {
            mySpriteRenderer.flipX = false;
        }
        else if (xDir == -1)
        {
            mySpriteRenderer.flipX = true;
        }
        
        // Moving up lowers the sorting order and moving down raises it, in line with higher units
        // drawing behind lower ones.
        if (yDir == 1)
        {
            mySpriteRenderer.sortingOrder--;
        }
        else if (yDir == -1)
        {
            mySpriteRenderer.sortingOrder++;
        }
    }

    public void RangedAttack()
    {
        // Acts only while the unit is active and player one's action points are 0. The target must
        // carry an Enemy component.
        if (this.gameObject.activeSelf && GameManager.instance.actionPoints == 0)
        {
            // target comes from the latest FindTarget call and damage is the playerHitPointDamage
            // set in Start. No range check is made here.
            anEnemyScript = target.GetComponent<Enemy>();
            anEnemyScript.LoseHitPoints(playerHitPointDamage);
            animator.SetTrigger("enemyAttack");
            SoundManager.instance.RandomizeSfx(enemyAttack1, enemyAttack2);
        }
    }

    /// <summary>
    /// Runs with the component that blocked a step. Under the same gate on GameManager.actionPoints
    /// as RangedAttack, it deals the same damage and plays the same trigger and sound.
    /// </summary>
    protected override void OnCantMove<T>(T component)
    {
        if (this.gameObject.activeSelf && GameManager.instance.actionPoints == 0)
        {
            //Set hitComponent equal to whatever component that was passed in as Enemy.
            Enemy hitComponent = component as Enemy;
            //Deal damage to the enemy we are hitting.
            hitComponent.LoseHitPoints(playerHitPointDamage);

            //Set the attack trigger of the animation controller in order to play the attack animation.
            animator.SetTrigger("enemyAttack");
            SoundManager.instance.RandomizeSfx(enemyAttack1, enemyAttack2);
        }
    }

    /// <summary>
    /// Every frame the sorting order is rewritten as minus the rounded y, so y 3.4 gives -3 and y
    /// -2.6 gives 3. This replaces the adjustments made in Start and MoveEnemy.
    /// </summary>
    private void Update()
    {
        mySpriteRenderer.sortingOrder = Mathf.RoundToInt(transform.position.y) * -1;
        // The range indicator is looked up each frame. enemySprite is the SpriteRenderer on this
        // object itself, not the child renderer used for tinting.
        weaponRange = GameObject.FindGameObjectWithTag("WeaponRange");
        enemySprite = gameObject.GetComponent<SpriteRenderer>();
        if (weaponRange != null)
        {
            weaponRangeSprite = weaponRange.GetComponent<SpriteRenderer>();
            if (weaponRangeSprite.bounds.Intersects(enemySprite.bounds))
            {
                canAttack = true;
            }
            else { canAttack = false; }
        }
    }

    /// <summary>
    /// Handles a click on this unit. It loads the acting player's weapon, skills, action points,
    /// armor and body-part objects, and derives the armor multipliers and weaponLevel. Then, if
    /// canAttack is set, action points remain and GameManager.rangeActive is on, it applies the
    /// action chosen by GameManager.actionNumber. Only a Healing Staff is accepted; any other
    /// weapon shows a refusal and returns. On every path that does not return early, the Player
    /// script is switched off and turned back on half a second later.
    /// </summary>
    private void OnMouseDown()
    {
        //Use a refer-to function to determine who the current player is and add that players's weapon power and action points.

        enemyHPatBeginning = enemyHp;

        // Each branch reads that player's own action-point counter and finds objects by fixed
        // hierarchy names. GameObject.Find gives null for any path that is not present.
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            weaponDamage = GameManager.instance.playerOneWeaponPower;
            weaponType = GameManager.instance.playerOneWeaponType;
            meleeLevel = GameManager.instance.playerOneMeleeLevel;
            rangedLevel = GameManager.instance.playerOneRangedLevel;
            magicLevel = GameManager.instance.playerOneMagicLevel;
            actionPoints = GameManager.instance.actionPoints;
            //For armor animations
            armor = GameManager.instance.playerOneArmor;
            armorPower = GameManager.instance.playerOneArmorPower;
            weaponAnimation = GameObject.Find("Player/Weapon");
            armorAnimation = GameObject.Find("Player/Armor");
            shieldAnimation = GameObject.Find("Player/Shield");
            PlayerScript = GameObject.Find("Player").GetComponent<Player>();

            //Attack Projectiles - Shield animations not added because no shield animations exist for attacking
            shootingPlayerPosition = GameObject.Find("Player").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player/Weapon").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player/Armor").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player/Shield").GetComponent<SpriteRenderer>();

            // A stored buff replaces the weapon power for this click. Actions on friendlies do not
            // consume it.
            if (GameManager.instance.playerOneBuffed && weaponType != "Healing Staff") //Allow future support options
            {
                weaponDamage = GameManager.instance.playerOneWeaponPowerBuffed;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            weaponDamage = GameManager.instance.playerTwoWeaponPower;
            weaponType = GameManager.instance.playerTwoWeaponType;
            meleeLevel = GameManager.instance.playerTwoMeleeLevel;
            rangedLevel = GameManager.instance.playerTwoRangedLevel;
            magicLevel = GameManager.instance.playerTwoMagicLevel;
            actionPoints = GameManager.instance.actionPointsP2;
            //For armor animations
            armor = GameManager.instance.playerTwoArmor;
            armorPower = GameManager.instance.playerTwoArmorPower;
            weaponAnimation = GameObject.Find("Player2/WeaponP2");
            armorAnimation = GameObject.Find("Player2/ArmorP2");
            shieldAnimation = GameObject.Find("Player2/ShieldP2");
            PlayerScript = GameObject.Find("Player2").GetComponent<Player>();

            //Attack Projectiles - Shield animations not added because no shield animations exist for attacking
            shootingPlayerPosition = GameObject.Find("Player2").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player2/WeaponP2").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player2/ArmorP2").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player2/ShieldP2").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerTwoBuffed && weaponType != "Healing Staff") //Allow future support options
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPowerBuffed;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            weaponDamage = GameManager.instance.playerThreeWeaponPower;
            weaponType = GameManager.instance.playerThreeWeaponType;
            meleeLevel = GameManager.instance.playerThreeMeleeLevel;
            rangedLevel = GameManager.instance.playerThreeRangedLevel;
            magicLevel = GameManager.instance.playerThreeMagicLevel;
            actionPoints = GameManager.instance.actionPointsP3;
            //For armor animations
            armor = GameManager.instance.playerThreeArmor;
            armorPower = GameManager.instance.playerThreeArmorPower;
            weaponAnimation = GameObject.Find("Player3/WeaponP3");
            armorAnimation = GameObject.Find("Player3/ArmorP3");
            shieldAnimation = GameObject.Find("Player3/ShieldP3");
            PlayerScript = GameObject.Find("Player3").GetComponent<Player>();

            //Attack Projectiles - Shield animations not added because no shield animations exist for attacking
            shootingPlayerPosition = GameObject.Find("Player3").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player3/WeaponP3").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player3/ArmorP3").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player3/ShieldP3").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerThreeBuffed && weaponType != "Healing Staff") //Allow future support options
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPowerBuffed;
            }
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            weaponDamage = GameManager.instance.playerFourWeaponPower;
            weaponType = GameManager.instance.playerFourWeaponType;
            meleeLevel = GameManager.instance.playerFourMeleeLevel;
            rangedLevel = GameManager.instance.playerFourRangedLevel;
            magicLevel = GameManager.instance.playerFourMagicLevel;
            actionPoints = GameManager.instance.actionPointsP4;
            //For armor animations
            armor = GameManager.instance.playerFourArmor;
            armorPower = GameManager.instance.playerFourArmorPower;
            weaponAnimation = GameObject.Find("Player4/WeaponP4");
            armorAnimation = GameObject.Find("Player4/ArmorP4");
            shieldAnimation = GameObject.Find("Player4/ShieldP4");
            PlayerScript = GameObject.Find("Player4").GetComponent<Player>();

            //Attack Projectiles - Shield animations not added because no shield animations exist for attacking
            shootingPlayerPosition = GameObject.Find("Player4").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player4/WeaponP4").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player4/ArmorP4").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player4/ShieldP4").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerFourBuffed && weaponType != "Healing Staff") //Allow future support options
            {
                weaponDamage = GameManager.instance.playerFourWeaponPowerBuffed;
            }
        }

        // Each armor family sets one multiplier to 1 + armorPower * 5 / 100; for example
        // armorPower 3 gives 1.15. Tunics change nothing, while assassin tunics and half plate
        // both raise the ranged multiplier.
        if (armor == "commonWizardRobe" || armor == "properWizardRobe" || armor == "rareWizardRobe" || armor == "exquisiteWizardRobe" || armor == "legendaryWizardRobe")
        { enhanceNecro = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonIceRobe" || armor == "properIceRobe" || armor == "rareIceRobe" || armor == "exquisiteIceRobe" || armor == "legendaryIceRobe")
        { enhanceIce = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonFireRobe" || armor == "properFireRobe" || armor == "rareFireRobe" || armor == "exquisiteFireRobe" || armor == "legendaryFireRobe")
        { enhanceFire = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonTunic" || armor == "properTunic" || armor == "rareTunic" || armor == "exquisiteTunic" || armor == "LegendaryTunic")
            { }
        else if (armor == "commonAssasinsTunic" || armor == "properAssasinsTunic" || armor == "rareAssasinsTunic" || armor == "exquisiteAssasinsTunic" || armor == "legendaryAssasinsTunic")
        { enhanceRanged = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonHalfPlateArmor" || armor == "properHalfPlateArmor" || armor == "rareHalfPlateArmor" || armor == "exquisiteHalfPlateArmor" || armor == "legendaryHalfPlateArmor")
        { enhanceRanged = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonFullPlateArmor" || armor == "properFullPlateArmor" || armor == "rareFullPlateArmor" || armor == "exquisiteFullPlateArmor" || armor == "legendaryFullPlateArmor")
        { enhanceMelee = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonDragonArmor" || armor == "properDragonArmor" || armor == "rareDragonArmor" || armor == "exquisiteDragonArmor" || armor == "legendaryDragonArmor")
        { enhanceMelee = (1 + ((armorPower * 5) / 100)); }
        else if (armor == "commonGoldArmor" || armor == "properGoldArmor" || armor == "rareGoldArmor" || armor == "exquisiteGoldArmor" || armor == "legendaryGoldArmor" || armor == "legendaryArmor")
        { enhanceMelee = (1 + ((armorPower * 5) / 100)); }

        enemies = GameObject.FindGameObjectsWithTag("Enemy");

        weaponAnimator = weaponAnimation.GetComponent<Animator>();
        armorAnimator = armorAnimation.GetComponent<Animator>();
        shieldAnimator = shieldAnimation.GetComponent<Animator>();

        // weaponLevel is the skill that matches the weapon type, times the armor multiplier: melee
        // 5 with enhanceMelee 1.2 gives 6. An unlisted weapon type leaves the earlier weaponLevel.
        if (weaponType == "Sword" || weaponType == "Axe" || weaponType == "Blunt") { weaponLevel = meleeLevel * enhanceMelee; }
        else if (weaponType == "Bow" || weaponType == "Crossbow") { weaponLevel = rangedLevel * enhanceRanged; }
        else if (weaponType == "Fire Staff") { weaponLevel = magicLevel * enhanceFire; }
        else if (weaponType == "Ice Staff") { weaponLevel = magicLevel * enhanceIce; }
        else if (weaponType == "Necromancer's Staff" || weaponType == "Healing Staff") { weaponLevel = magicLevel * enhanceNecro; }

        // canAttack comes from Update's range check, and actionPoints is the acting player's
        // counter copied above.
        if (canAttack && actionPoints > 0 && GameManager.instance.rangeActive)
        {
            canAttack = true;
            weaponAnimator.SetTrigger("playerChop");
            armorAnimator.SetTrigger("playerChop");
            shieldAnimator.SetTrigger("playerChop");

            //Only the Healing Staff can act on friendlies
            if (GameManager.instance.actionNumber == 1)
            {
                // Actions 1 and 2 heal magic level + weapon power, capped at enemyMaxHp, and cost
                // one and two action points. Example with magic 4 and power 6 against 20 max: HP
                // 12 would reach 22, so it is set to 20; HP 8 becomes 18.
                if (weaponType == "Healing Staff") 
                {
                    if (enemyHp + magicLevel + weaponDamage <= enemyMaxHp) { enemyHp += magicLevel + weaponDamage; }
                    else { enemyHp = enemyMaxHp;  }
                    PlayerScript.DecreaseAP();
                }
                else 
                {
                    // The refusal returns before the Player script is switched off and before the
                    // turn-end check runs; no action point is spent.
                    hitTextString = "Can't do that on friendlies";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    return; 
                }
            }
            else if (GameManager.instance.actionNumber == 2)
            {
                if (weaponType == "Healing Staff") 
                {
                    if (enemyHp + magicLevel + weaponDamage <= enemyMaxHp) { enemyHp += magicLevel + weaponDamage; }
                    else { enemyHp = enemyMaxHp; }
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                }
                else 
                {
                    hitTextString = "Can't do that on friendlies";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    return; 
                }
            }
            else if (GameManager.instance.actionNumber == 3)
            {
                if (weaponType == "Healing Staff") 
                {
                    // Action 3 restores full hit points for two action points.
                    enemyHp = enemyMaxHp;
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                }
                else 
                {
                    hitTextString = "Can't do that on friendlies";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    return; 
                }
            }
            else if (GameManager.instance.actionNumber == 4)
            {
                if (weaponType == "Healing Staff") 
                {
                    // Action 4 hands the heal to Player.HealAOE and costs three action points;
                    // this method does not change the unit's own hit points directly here.
                    PlayerScript.HealAOE(); //Heals players and friendlies in range
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                    PlayerScript.DecreaseAP();
                }
                else 
                {
                    hitTextString = "Can't do that on friendlies";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    return; 
                }
            }
            // Visuals follow the heal. Actions 2 and 3 fire a greenBolt from the player to this
            // unit and turn the player's weapon, armor and shield sprites to face it.
            if (weaponType == "Healing Staff")
            {
                if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 3)
                {
                    StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, greenBolt));
                    SoundManager.instance.RandomizeSfx(spellSound1, spellSound2);
                    if (transform.position.x < shootingPlayerPosition.x) { 
                        shootingPlayerSpriteRendererWeapon.flipX = true;
                        shootingPlayerSpriteRendererArmor.flipX = true;
                        shootingPlayerSpriteRendererShield.flipX = true;
                    } //Flipping image for the projectile determined by direction the projectile is coming from
                    else { 
                        shootingPlayerSpriteRendererWeapon.flipX = false;
                        shootingPlayerSpriteRendererArmor.flipX = false;
                        shootingPlayerSpriteRendererShield.flipX = false;
                    }
                }
                string myAnimation = "";
                // Random.Range with int bounds excludes the maximum, so this picks 1, 2 or 3 with
                // equal chance.
                switch (Random.Range(1, 4))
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
                // Actions 1 to 3 show a small smoke on this unit. Action 4 shows a large one
                // centred on the player.
                switch (GameManager.instance.actionNumber){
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
                    StartCoroutine(ExplosionTrigger(myAnimation, GameManager.instance.healColor, 2f, shootingPlayerPosition));
                    break;              
                }
            }

            // The heal text and the health-bar refresh run 0.25 seconds later in
            // DelayedFinalOnMouseDown, which reads the enemyHPatBeginning saved at the top of this
            // method.
            Invoke("DelayedFinalOnMouseDown", 0.25f);
            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.SetTrigger("enemyDie");
                Invoke("EnemyDeath", deathDelay);
            }
            // The players' turn ends once all four action-point counters are zero.
            if (GameManager.instance.actionPoints == 0 && GameManager.instance.actionPointsP2 == 0 && GameManager.instance.actionPointsP3 == 0 && GameManager.instance.actionPointsP4 == 0)
            {
                GameManager.instance.playersTurn = false;
            }
        }
        else if (canAttack == false)
        {
            Debug.Log("canAttack == false");
        }
        //Update() checks whether the friendly is within weaponRange radius.

        PlayerScript.enabled = false;
        // The coroutine is started by name and turns the Player script back on after half a
        // second.
        StartCoroutine("ReEnableEnabled");
    }

    /// <summary>
    /// Turns the stored PlayerScript back on after 0.5 seconds.
    /// </summary>
    public IEnumerator ReEnableEnabled()
    {
        yield return new WaitForSeconds(0.5f);
        PlayerScript.enabled = true;
    }

    /// <summary>
    /// Shows the amount healed since the click in healColor, for example +8 when hit points went
    /// from 12 to 20, then refreshes the clicked health bar. A zero change still shows +0.
    /// </summary>
    public void DelayedFinalOnMouseDown()
    {
        animator.SetTrigger("enemyHurt");
        Debug.Log(gameObject + "has " + enemyHp + " left.");
        hitTextString = "+" + Mathf.RoundToInt(enemyHp - enemyHPatBeginning) + " ";
        hitTextColor = GameManager.instance.healColor;
        HitTextFunction();
        clickedHPBarScript.UpdateClickedHPBar();
    }

    /// <summary>
    /// Applies an area melee hit from the current player. Damage is weapon power times 1 + melee
    /// level / 10, so power 8 at level 5 deals 12. The extra effect depends on weaponType, which
    /// this method does not refresh, so it uses the value left by the last OnMouseDown on this
    /// unit.
    /// </summary>
    public void MeleeAction4() //All attacks on AOE refer to the AOE for all player turns. Thus currentPlayersTurn is not needed
    {
        if (canAttack) //You could actually leave this out. Can't AOE what you can't see basically
        {
            float enemyOldHp = enemyHp;
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
                weaponLevel = GameManager.instance.playerOneMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMeleeLevel;
            }
            float damageMultiplier = 1 + (weaponLevel / 10);

            enemyHp -= weaponDamage * damageMultiplier;
            if (weaponType == "Sword")
            {
                // Random.Range(0, 99) returns 0 to 98, so the effect lands when the roll beats the
                // resistance. Resistance 30 succeeds on 68 of 99 rolls, and 99 or more never
                // succeeds.
                if (Random.Range(0, 99) > bleedResistance) { bleedCount += 1; hitTextString = "Bleeding!"; hitTextColor = GameManager.instance.bleedColor; HitTextFunction(); mySpriteRenderer.color = GameManager.instance.bleedColor; }
                else { hitTextString = "Bleed Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            }
            else if (weaponType == "Axe" && Random.Range(0, 100) >= 50) //Whether or not you can stun
            {
                // Axes first roll Random.Range(0, 100) >= 50, a 50 in 100 chance. On success they
                // try a stun here; otherwise they fall through to the bleed branch below.
                if (Random.Range(0, 99) > stunResistance) 
                { 
                    stunCount += 1; 
                    hitTextString = "Stunned!"; 
                    hitTextColor = GameManager.instance.stunColor; 
                    HitTextFunction();
                    // The stun disables the Animator, which freezes the unit's animation until
                    // MoveEnemy enables it again.
                    animator.enabled = false;
                    mySpriteRenderer.color = GameManager.instance.stunColor;
                }
                else { hitTextString = "Stun Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            }
            else if (weaponType == "Axe")
            {
                if (Random.Range(0, 99) > bleedResistance)
                {
                    bleedCount += 1; 
                    hitTextString = "Bleeding!"; 
                    hitTextColor = GameManager.instance.bleedColor; 
                    HitTextFunction();
                    mySpriteRenderer.color = GameManager.instance.bleedColor;
                }
                else { hitTextString = "Bleed Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            }
            else if (weaponType == "Blunt")
            {
                if (Random.Range(0, 99) > stunResistance)
                {
                    stunCount += 1; 
                    hitTextString = "Stunned!"; 
                    hitTextColor = GameManager.instance.stunColor; 
                    HitTextFunction();
                    animator.enabled = false;
                    mySpriteRenderer.color = GameManager.instance.stunColor;
                }
                else { hitTextString = "Stun Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            }
            Debug.Log(gameObject + "has " + enemyHp + " left.");
            // The damage text is the signed change, so a drop from 20 to 8 shows -12 in
            // bleedColor.
            hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
            hitTextColor = GameManager.instance.bleedColor;
            HitTextFunction();
            clickedHPBarScript.UpdateClickedHPBar();
            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.SetTrigger("enemyDie");
                Invoke("EnemyDeath", deathDelay);
            }
            animator.SetTrigger("enemyHurt");
        }
        else if (canAttack == false)
        {
            Debug.Log("Not within AOE range");
        }
    }

    /// <summary>
    /// Area fire hit: half of weapon power times 1 + melee level / 10, scaled by (100 -
    /// fireResistance) / 100 and by 1 + fireSensitivity / 100. Example: power 8, level 5,
    /// resistance 25 and sensitivity 20 give 12 / 2 * 0.75 * 1.2 = 5.4.
    /// </summary>
    public void FireBlast()
    {
        if (canAttack) //You could actually leave this out. Can't AOE what you can't see basically
        {
            float enemyOldHp = enemyHp;
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
                weaponLevel = GameManager.instance.playerOneMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMeleeLevel;
            }
            float damageMultiplier = 1 + (weaponLevel / 10);

            enemyHp -= ((weaponDamage * damageMultiplier) / 2) * ((100 - fireResistance)/100) * (1 + fireSensitivity/100);
            // The burn has no roll: it always applies while resistance is below 100.
            if (fireResistance < 100)
            {
                burnCount += 1;
                hitTextString = "Burned";
                hitTextColor = GameManager.instance.burnColor;
                HitTextFunction();
                mySpriteRenderer.color = GameManager.instance.burnColor;
            }
            else { hitTextString = "Burn Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            Debug.Log(gameObject + "has " + enemyHp + " left.");
            hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
            hitTextColor = GameManager.instance.bleedColor;
            HitTextFunction();
            clickedHPBarScript.UpdateClickedHPBar();
            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.SetTrigger("enemyDie");
                Invoke("EnemyDeath", deathDelay);
            }
            animator.SetTrigger("enemyHurt");
        }
        else if (canAttack == false)
        {
            Debug.Log("Not within Fire AOE range");
        }
    }

    /// <summary>
    /// Area frost hit, computed like FireBlast but with frostResistance and frostSensitivity. Below
    /// 100 resistance the freeze always applies and disables the Animator, as a stun does.
    /// </summary>
    public void IceBlast()
    {
        if (canAttack) //You could actually leave this out. Can't AOE what you can't see basically
        {
            float enemyOldHp = enemyHp;
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
                weaponLevel = GameManager.instance.playerOneMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMeleeLevel;
            }
            float damageMultiplier = 1 + (weaponLevel / 10);

            enemyHp -= ((weaponDamage * damageMultiplier) / 2) * ((100 - frostResistance) / 100) * ( 1 + frostSensitivity/100);
            if (frostResistance < 100) 
            {
                freezeCount += 1;
                hitTextString = "Frozen!";
                hitTextColor = GameManager.instance.freezeColor;
                HitTextFunction();
                animator.enabled = false;
                mySpriteRenderer.color = GameManager.instance.freezeColor;
            }
            else { hitTextString = "Freeze Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
            Debug.Log(gameObject + "has " + enemyHp + " left.");
            hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
            hitTextColor = GameManager.instance.bleedColor;
            HitTextFunction();
            clickedHPBarScript.UpdateClickedHPBar();
            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.SetTrigger("enemyDie");
                Invoke("EnemyDeath", deathDelay);
            }
            animator.SetTrigger("enemyHurt");
        }
        else if (canAttack == false)
        {
            Debug.Log("Not within Ice AOE range");
        }
    }

    /// <summary>
    /// Area necro hit: full weapon power times 1 + melee level / 10, with no resistance applied,
    /// plus three necro counts and the necro tint. Example: power 8 at level 5 takes 12.
    /// </summary>
    public void NecroBlast()
    {
        if (canAttack) //You could actually leave this out. Can't AOE what you can't see basically
        {
            float enemyOldHp = enemyHp;
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
                weaponLevel = GameManager.instance.playerOneMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMeleeLevel;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMeleeLevel;
            }
            float damageMultiplier = 1 + (weaponLevel / 10);
            necroCount += 3;
            hitTextString = "Debuffed!";
            hitTextColor = GameManager.instance.necroColor;
            HitTextFunction();
            enemyHp -= (weaponDamage * damageMultiplier); //This isn't limited by chance since it'll apply a negative effect
            mySpriteRenderer.color = GameManager.instance.necroColor;
            Debug.Log(gameObject + "has " + enemyHp + " left.");
            hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
            hitTextColor = GameManager.instance.bleedColor;
            HitTextFunction();
            clickedHPBarScript.UpdateClickedHPBar();
            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.SetTrigger("enemyDie");
                Invoke("EnemyDeath", deathDelay);
            }
            animator.SetTrigger("enemyHurt");
        }
        else if (canAttack == false)
        {
            Debug.Log("Not within Necro AOE range");
        }
    }

    //Distant blasts apply regardless of the weapon range indicator
    public void DistantFireBlast()
    {
        // Unlike FireBlast, the damage is not halved: power 8, level 5, resistance 25 and
        // sensitivity 20 give 12 * 0.75 * 1.2 = 10.8.
        float enemyOldHp = enemyHp;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
            weaponLevel = GameManager.instance.playerOneMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            weaponDamage = GameManager.instance.playerTwoWeaponPower;
            weaponLevel = GameManager.instance.playerTwoMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            weaponDamage = GameManager.instance.playerThreeWeaponPower;
            weaponLevel = GameManager.instance.playerThreeMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            weaponDamage = GameManager.instance.playerFourWeaponPower;
            weaponLevel = GameManager.instance.playerFourMeleeLevel;
        }
        float damageMultiplier = 1 + (weaponLevel / 10);

        enemyHp -= ((weaponDamage * damageMultiplier) * ((100 - fireResistance) / 100) * (1 + fireSensitivity / 100));
        if (fireResistance < 100) 
        {
            burnCount += 1;
            mySpriteRenderer.color = GameManager.instance.burnColor;
            hitTextString = "Burned!";
            hitTextColor = GameManager.instance.burnColor;
            HitTextFunction();
        }
        else { hitTextString = "Burn Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
        Debug.Log(gameObject + "has " + enemyHp + " left.");
        hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
        hitTextColor = GameManager.instance.bleedColor;
        HitTextFunction();
        clickedHPBarScript.UpdateClickedHPBar();
        if (enemyHp <= 0)
        {
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.SetTrigger("enemyDie");
            Invoke("EnemyDeath", deathDelay);
        }
        animator.SetTrigger("enemyHurt");
    }

    /// <summary>
    /// Frost counterpart of DistantFireBlast: full damage scaled by frost resistance and
    /// sensitivity. Below 100 resistance a freeze applies and disables the Animator.
    /// </summary>
    public void DistantIceBlast()
    {
        float enemyOldHp = enemyHp;
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            weaponDamage = GameManager.instance.playerOneWeaponPower; //No range bonus
            weaponLevel = GameManager.instance.playerOneMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player2")
        {
            weaponDamage = GameManager.instance.playerTwoWeaponPower;
            weaponLevel = GameManager.instance.playerTwoMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player3")
        {
            weaponDamage = GameManager.instance.playerThreeWeaponPower;
            weaponLevel = GameManager.instance.playerThreeMeleeLevel;
        }
        else if (GameManager.instance.currentPlayerCombat == "Player4")
        {
            weaponDamage = GameManager.instance.playerFourWeaponPower;
            weaponLevel = GameManager.instance.playerFourMeleeLevel;
        }
        float damageMultiplier = 1 + (weaponLevel / 10);

        enemyHp -= ((weaponDamage * damageMultiplier) * ((100 - frostResistance) / 100)) * (1 + frostSensitivity/100);
        if (frostResistance < 100) 
        {
            freezeCount += 1;
            animator.enabled = false;
            mySpriteRenderer.color = GameManager.instance.freezeColor;
            hitTextString = "Frozen!";
            hitTextColor = GameManager.instance.freezeColor;
            HitTextFunction();
        }
        else { hitTextString = "Freeze Resisted!"; hitTextColor = GameManager.instance.whiteColor; HitTextFunction(); }
        Debug.Log(gameObject + "has " + enemyHp + " left.");
        hitTextString = Mathf.RoundToInt(enemyHp - enemyOldHp) + " ";
        hitTextColor = GameManager.instance.bleedColor;
        HitTextFunction();
        clickedHPBarScript.UpdateClickedHPBar();
        if (enemyHp <= 0)
        {
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.SetTrigger("enemyDie");
            Invoke("EnemyDeath", deathDelay);
        }
        animator.SetTrigger("enemyHurt");
    }

    /// <summary>
    /// Takes damage from enemies: subtracts loss, shows it rounded with a minus sign and refreshes
    /// the bar, so a loss of 4.6 shows -5. At zero or below, a merc also clears its GameManager
    /// active flag, so the next run of its Start hides it.
    /// </summary>
    public void LoseHitPoints(float loss)
    {       
        animator.SetTrigger("enemyHurt");
        enemyHp -= loss;        
        hitTextString = "-" + Mathf.RoundToInt(loss);
        hitTextColor = GameManager.instance.bleedColor;
        HitTextFunction();
        clickedHPBarScript.UpdateClickedHPBar();
        if (enemyHp <= 0)
        {
            if (this.gameObject.name == "FriendMerc1Raider")
            {
                GameManager.instance.merc1Active = false;
            }
            else if (this.gameObject.name == "FriendMerc2Captain")
            {
                GameManager.instance.merc2Active = false;
            }
            else if (this.gameObject.name == "FriendMerc3Warrior")
            {
                GameManager.instance.merc3Active = false;
            }
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.SetTrigger("enemyDie");
            Invoke("EnemyDeath", deathDelay);
        }
    }

    /// <summary>
    /// Calls HealAction4 on every Player-tagged object. Objects without a Player component are
    /// treated as Friend units, and each Friend's own canAttack decides whether it is healed.
    /// </summary>
    public void HealAOE()
    {
        GameObject[] targetsInRange = GameObject.FindGameObjectsWithTag("Player");
        foreach (GameObject target in targetsInRange)
        {
            if (target.GetComponent<Player>() == null)
            {
                Friend FriendScript = target.GetComponent<Friend>();
                FriendScript.HealAction4();
            }
            else
            {
                Player PlayerScript = target.GetComponent<Player>();
                PlayerScript.HealAction4();
            }
        }
    }

    /// <summary>
    /// Area heal on this unit from the current player. The amount is weapon power + magic level + a
    /// flat robe bonus of 0 to 5 by tier, capped at enemyMaxHp. Example: power 6, magic 4 and a
    /// rare robe heal 13, and at 15 of 20 HP the text shows +5 and HP fills up. The health bar is
    /// refreshed even when canAttack is false.
    /// </summary>
    public void HealAction4()
    {
        if (canAttack)
        {
            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                magicLevel = GameManager.instance.playerOneMagicLevel;
                actionPoints = GameManager.instance.actionPoints;
                //For armor animations
                armor = GameManager.instance.playerOneArmor;
                weaponAnimation = GameObject.Find("Player/Weapon");
                armorAnimation = GameObject.Find("Player/Armor");
                shieldAnimation = GameObject.Find("Player/Shield");
                PlayerScript = GameObject.Find("Player").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                magicLevel = GameManager.instance.playerTwoMagicLevel;
                actionPoints = GameManager.instance.actionPointsP2;
                //For armor animations
                armor = GameManager.instance.playerTwoArmor;
                weaponAnimation = GameObject.Find("Player2/WeaponP2");
                armorAnimation = GameObject.Find("Player2/ArmorP2");
                shieldAnimation = GameObject.Find("Player2/ShieldP2");
                PlayerScript = GameObject.Find("Player2").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                magicLevel = GameManager.instance.playerThreeMagicLevel;
                actionPoints = GameManager.instance.actionPointsP3;
                //For armor animations
                armor = GameManager.instance.playerThreeArmor;
                weaponAnimation = GameObject.Find("Player3/WeaponP3");
                armorAnimation = GameObject.Find("Player3/ArmorP3");
                shieldAnimation = GameObject.Find("Player3/ShieldP3");
                PlayerScript = GameObject.Find("Player3").GetComponent<Player>();
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                magicLevel = GameManager.instance.playerFourMagicLevel;
                actionPoints = GameManager.instance.actionPointsP4;
                //For armor animations
                armor = GameManager.instance.playerFourArmor;
                weaponAnimation = GameObject.Find("Player4/WeaponP4");
                armorAnimation = GameObject.Find("Player4/ArmorP4");
                shieldAnimation = GameObject.Find("Player4/ShieldP4");
                PlayerScript = GameObject.Find("Player4").GetComponent<Player>();
            }
            // Here enhanceNecro is a flat addition, not the multiplier that OnMouseDown stores in
            // the same field.
            if (armor == "commonWizardRobe")
            { enhanceNecro = 1; }
            else if (armor == "properWizardRobe")
            { enhanceNecro = 2; }
            else if (armor == "rareWizardRobe")
            { enhanceNecro = 3; }
            else if (armor == "exquisiteWizardRobe")
            { enhanceNecro = 4; }
            else if (armor == "legendaryWizardRobe")
            { enhanceNecro = 5; }
            else
            { enhanceNecro = 0; }
            magicLevel = magicLevel + enhanceNecro;
            weaponAnimator = weaponAnimation.GetComponent<Animator>();
            armorAnimator = armorAnimation.GetComponent<Animator>();
            shieldAnimator = shieldAnimation.GetComponent<Animator>();
            // The acting player's weapon, armor and shield play their attack animation once for
            // each unit healed.
            weaponAnimator.SetTrigger("playerChop");
            armorAnimator.SetTrigger("playerChop");
            shieldAnimator.SetTrigger("playerChop");
            if (enemyHp + magicLevel + weaponDamage <= enemyMaxHp)
            {
                enemyHp += magicLevel + weaponDamage;
                hitTextString = "+" + Mathf.RoundToInt(magicLevel + weaponDamage);
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
            }
            else
            {
                // The shown amount is computed before enemyHp is set to the cap, so it is the
                // actual gain.
                hitTextString = "+" + Mathf.RoundToInt(enemyMaxHp - enemyHp);
                enemyHp = enemyMaxHp;
                hitTextColor = GameManager.instance.healColor;
                HitTextFunction();
            }
        }
        clickedHPBarScript.UpdateClickedHPBar();
    }

    /// <summary>
    /// Counts down GameManager.numberOfSpawns for undead and spirit units, matched by exact name
    /// with or without (Clone). The first disable only sets disabledBefore, and each later one
    /// decrements the count. Unity calls OnDisable on SetActive(false), so EnemyDeath and the early
    /// exits in Start both reach it.
    /// </summary>
    public void OnDisable()
    {
        if (this.gameObject.name == "FriendUndead1(Clone)" || this.gameObject.name == "FriendUndead1" || this.gameObject.name == "FriendUndead2(Clone)" || this.gameObject.name == "FriendUndead2" || this.gameObject.name == "FriendSpirit1(Clone)" || this.gameObject.name == "FriendSpirit1")
        {
            if (disabledBefore)
            {
                GameManager.instance.numberOfSpawns--;
            }
            else if (!disabledBefore)
            {
                disabledBefore = true;
            }
        }
    }
}
