/*
 * Drives one enemy through a turn-based fight: Start scales its health, damage and moves per turn
 * from the players' levels, and each enemy turn MoveEnemy ticks status effects and then shoots at,
 * steps toward or strikes the nearest Player-tagged object. Clicks arrive through OnMouseDown,
 * which reads the acting player's weapon, skills and armour from GameManager, rolls hits and
 * status effects by action number and spends action points. Area attacks reach other enemies
 * through MeleeAction4, FireBlast, IceBlast, NecroBlast and the Distant variants. Pop-up text goes
 * through the shared hitTextString and hitTextColor fields, which must be set right before each
 * HitTextFunction call. Every lethal path schedules EnemyDeath, which grants XP once, hides the
 * enemy and, when no active Enemy-tagged object remains, starts the staggered reward calls.
 */
using UnityEngine;
using System.Collections;

//Enemy inherits from MovingObject, our base class for objects that can move, Player also inherits from this.
public class Enemy : MovingObject
{	
	/// <summary>
	/// With increaseWidth, chooses in Update which enlarged collider shape is used during the
	/// players' turn; with both false, Update leaves the collider alone.
	/// </summary>
	public bool increaseHeight;
	public bool increaseWidth;
    /// <summary>
    /// Player acting on this enemy: set on each click in OnMouseDown and used again by
    /// ReEnableEnabled, but overwritten by DelayedRangedAttack with the shot target's Player
    /// component.
    /// </summary>
    public Player PlayerScript;
    bool friendly = false;
    /// <summary>
    /// One-shot flag: when set, the next walking step in MoveEnemy skips the walk trigger and
    /// clears the flag.
    /// </summary>
    public bool skipWalk = false;
    public bool alreadyAttackedRanged = false;

	/// <summary>
	/// Scaled in Start into the damage this enemy deals per attack; MoveEnemy halves it while
	/// cursed and restores it from playerHitPointDamageStored.
	/// </summary>
	public float playerHitPointDamage;
	/// <summary>
	/// Uncursed damage after scaling; it also feeds the XP formula in EnemyDeath.
	/// </summary>
	public float playerHitPointDamageStored;
	public float playerHitPointDamageActual;
	/// <summary>
	/// Scaled health computed in Start and not changed afterwards in this class; the alive checks
	/// in MoveEnemy read it.
	/// </summary>
	public float enemyActualHp = 0;
	/// <summary>
	/// Full health after scaling; bleed and burn ticks remove a tenth of it, and XP is derived from
	/// it.
	/// </summary>
	public float enemyMaxHp = 0;
	/// <summary>
	/// Holds the inspector base health until Start, then current health; every damage path
	/// subtracts from it and treats zero or less as lethal.
	/// </summary>
	public float enemyHp = 4f;
	/// <summary>
	/// Distance in world units within which FindTarget marks the target in range; only ranged
	/// enemies act on it.
	/// </summary>
	public float attackRange = 6f;
	/// <summary>
	/// Horizontal distance from the enemy's centre at which its projectile spawns, mirrored toward
	/// the target's side.
	/// </summary>
	public float projectileOffset;
	/// <summary>
	/// Seconds between the lethal hit and EnemyDeath, leaving time for the die animation.
	/// </summary>
	float deathDelay = 1.2f;
	/// <summary>
	/// Sensitivities raise hit chances and, when above zero, add a second stack of their effect;
	/// fire and frost sensitivity also add that percent to damage.
	/// </summary>
	public float bleedSensitivity;
	/// <summary>
	/// Resistances are compared with a roll of 0 to 98, or with 100 for guaranteed effects; fire
	/// and frost resistance also cut damage by that percent, so 100 blocks both the damage and the
	/// effect.
	/// </summary>
	public float bleedResistance;
	public float stunSensitivity;
	public float stunResistance;
	public float fireSensitivity;
	public float fireResistance;
	public float frostSensitivity;
	public float frostResistance;
	/// <summary>
	/// Damage of the last action-1 necromancer hit, handed to GameManager for the player's self
	/// heal.
	/// </summary>
	float necroValue;

	/// <summary>
	/// Set by FindTarget; a ranged enemy shoots instead of walking only while this is true.
	/// </summary>
	public bool targetInRange = false;
	/// <summary>
	/// Child object that carries the sprite and the Animator; Start reads both from it.
	/// </summary>
	public GameObject animation;
    /// <summary>
    /// Active Enemy-tagged objects gathered on each click, used by the fire and ice action 4 loops.
    /// </summary>
    public GameObject[] enemies;
    /// <summary>
    /// Shared scratch distance, overwritten by FindTarget and by the area loops.
    /// </summary>
    public float dist;
    public float closestDist;
    /// <summary>
    /// Holds each neighbour's script during the area loops in OnMouseDown.
    /// </summary>
    public Enemy anEnemyScript;
    /// <summary>
    /// Health bar script; Start takes it from this enemy's own object or from the copy stored in
    /// GameManager, and every damage path refreshes it.
    /// </summary>
    public ClickedHealthBars clickedHPBarScript;
    /// <summary>
    /// Found on the Camera object only when the last enemy dies; the three reward Delay methods
    /// call through it.
    /// </summary>
    public ActionButtonMenu ActionButtonMenuScript;
    public GameObject weaponAnimation;
    public GameObject armorAnimation;
    public GameObject shieldAnimation;
    public bool alreadyDead = false;    //True once the death has been processed
    /// <summary>
    /// Set whenever a lethal path schedules EnemyDeath; the melee move check in MoveEnemy reads it.
    /// </summary>
    public bool alreadyDead2 = false;

    /// <summary>
    /// Seconds between the four chops of Flurry, 2 seconds in all at the default 0.5.
    /// </summary>
    public float flurryDelay = 0.5f;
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
    public AudioClip iceExplosion1;
    public AudioClip iceExplosion2;
    public AudioClip fireExplosion1;
    public AudioClip fireExplosion2;

    public GameObject hitTextHolder; //UI components

    /// <summary>
    /// Reset at the start of MoveEnemy and set by OnCantMove, so a blocked step in the same call
    /// suppresses the walk trigger.
    /// </summary>
    public bool isAttacking = false; //For animation

    // Variables for enemy and player stats
    private Animator animator;          //Variable of type Animator to store a reference to the enemy's Animator component
    private Animator weaponAnimator;
    private Animator armorAnimator;
    private Animator shieldAnimator;
    private Transform target;           //Transform to attempt to move toward each turn.
    private GameObject[] targetsOnMap;  // Targets to search and loop the players 4
    /// <summary>
    /// Kept between FindTarget calls; the loop only replaces it with a closer active player.
    /// </summary>
    private GameObject closestPlayer;   // To sort out the closest player
    private bool skipMove;              //Boolean to determine whether or not enemy should skip a turn or move this turn.
    /// <summary>
    /// Start raises or fixes this from the players' levels, and MoveEnemy copies it to GameManager
    /// every turn.
    /// </summary>
    public int currentEnemyMoves = 2;           //Number of moves this enemy gets per turn
	/// <summary>
	/// Ranged enemies get one move per turn and shoot from range; melee enemies walk and strike by
	/// bumping into their target.
	/// </summary>
	public bool rangedEnemy = true;

	/// <summary>
	/// Pair picked at random by SoundManager for this enemy's own attacks, melee and ranged.
	/// </summary>
	public AudioClip enemyAttack1;
	public AudioClip enemyAttack2;
	public AudioClip enemyHurt;
	private SpriteRenderer mySpriteRenderer;

	//ForAttackInRange
	public bool canAttack = false;
	/// <summary>
	/// weaponDamage through armorPower cache the clicking player's stats; OnMouseDown and the area
	/// methods reload them from GameManager before each use.
	/// </summary>
	float weaponDamage;
    float xPos;
    float yPos;
    float zPos;
    Vector3 myPos;
    Vector3 myPosOnCanvas;
    /// <summary>
    /// hitTextString and hitTextColor are the input of HitTextFunction: callers set both, then call
    /// it.
    /// </summary>
    string hitTextString = "Testing testing";
    Color32 hitTextColor = new Color32(255, 255, 255, 255);
    /// <summary>
    /// weaponRange and weaponRangeSprite are looked up again every frame in Update.
    /// </summary>
    GameObject weaponRange;
	SpriteRenderer weaponRangeSprite;
	SpriteRenderer enemySprite;
	/// <summary>
	/// Skill level scaled by the armour enhancement; standard damage is weaponDamage times 1 plus a
	/// tenth of it.
	/// </summary>
	float weaponLevel;
	/// <summary>
	/// Action points of the clicking player, checked before an attack goes ahead.
	/// </summary>
	int actionPoints;
	string weaponType;
	float meleeLevel;
	float rangedLevel;
	float magicLevel;
	float enhanceRanged;
	float enhanceFire;
	float enhanceIce;
	float enhanceNecro;
	float enhanceMelee;
	string armor;
	float armorPower;
    /// <summary>
    /// Shared health bar, hidden when this enemy dies.
    /// </summary>
    public GameObject clickedHPBar;
    /// <summary>
    /// Prefab that HitTextFunction clones for each pop-up.
    /// </summary>
    public UnityEngine.UI.Text hitText;
    public GameObject canvas;

    /// <summary>
    /// Projectile this enemy fires in RangedAttack; arrow and the three bolts are the players'
    /// projectiles fired at it.
    /// </summary>
    public GameObject attackProjectile;
    public GameObject arrow;
    public GameObject greenBolt;
    public GameObject blueBolt;
    public GameObject fireBolt;
    /// <summary>
    /// Position of the clicking player: start point of player projectiles and centre of the fire
    /// and ice action 3 effects.
    /// </summary>
    public Vector3 shootingPlayerPosition;

    /// <summary>
    /// Seconds before GettingHit shows the damage: 0.3 when a projectile flies and 0.1 for other
    /// staff actions, while melee weapons leave the previous value.
    /// </summary>
    public float hitDelay;
    /// <summary>
    /// Remaining turns of each effect. MoveEnemy removes one per call: bleed and burn deal a tenth
    /// of max health, necro halves this enemy's damage, and freeze or stun skips the move.
    /// </summary>
    public int bleedCount;
    public int burnCount;
    public int freezeCount;
    public int stunCount;
    public int necroCount;

    public SpriteRenderer shootingPlayerSpriteRendererArmor;
    public SpriteRenderer shootingPlayerSpriteRendererShield;
    public SpriteRenderer shootingPlayerSpriteRendererWeapon;

	/// <summary>
	/// Single scene object named Explosion, shared by all enemies; ExplosionTrigger moves and
	/// replays it, so only the latest call is visible.
	/// </summary>
	public GameObject myExplosion;
	public SpriteRenderer myExplosionSpriteRenderer;
	public Animator myExplosionAnimator;

    /// <summary>
    /// Name of the RuntimeAnimatorController loaded from a Resources folder in Start.
    /// </summary>
    public string animatorNameInResources;

    /// <summary>
    /// Set as soon as a click deals lethal damage, before the death animation, so further clicks
    /// and MoveEnemy stop at once.
    /// </summary>
    public bool enemyAlreadyDead;

    //For Enemies spawned as friends.
    public BoxCollider2D myBoxCollider;
    /// <summary>
    /// Offset used with the taller collider shapes.
    /// </summary>
    public Vector2 heightOffset = new Vector2(0, .5f);
    public Vector2 OffsetNormal = new Vector2(0, 0);
    public Vector2 heightSize = new Vector2(1, 2);
    public Vector2 sizeNormal = new Vector2(1, 1);
    /// <summary>
    /// The width-only shape keeps the current offset, so it grows equally to both sides.
    /// </summary>
    public Vector2 widthSize = new Vector2(2, 1);
    public Vector2 widthAndHeightSize = new Vector2(2, 2);


    //Start overrides the virtual Start function of the base class.
    protected override void Start ()
	{
        //_________Enemies scale with Player. Lower = easier
        print("All player levels accumulated: " + (GameManager.instance.playerOneLevel + GameManager.instance.playerTwoLevel + GameManager.instance.playerThreeLevel + GameManager.instance.playerFourLevel));
        // Melee enemies gain one move for each level-sum threshold they pass: levels summing to 70
        // turn 2 moves into 4, and a sum above 79 gives 5.
        if (!rangedEnemy)
        {
          if ((GameManager.instance.playerOneLevel + GameManager.instance.playerTwoLevel + GameManager.instance.playerThreeLevel + GameManager.instance.playerFourLevel) > 15)
          {
                currentEnemyMoves = currentEnemyMoves + 1;
          }
          if ((GameManager.instance.playerOneLevel + GameManager.instance.playerTwoLevel + GameManager.instance.playerThreeLevel + GameManager.instance.playerFourLevel) > 60)
          {
                currentEnemyMoves = currentEnemyMoves + 1;
          }
          if ((GameManager.instance.playerOneLevel + GameManager.instance.playerTwoLevel + GameManager.instance.playerThreeLevel + GameManager.instance.playerFourLevel) > 79)
          {
                currentEnemyMoves = currentEnemyMoves + 1;
          }
        }
        // Ranged enemies always get a single move, whatever the levels.
        if (rangedEnemy)
        {
            currentEnemyMoves = 1;
        }

        // Health scales linearly with player one's level: base 4, level 3 and DebugHPValue 1 give
        // 12.
        enemyActualHp =(enemyHp * (GameManager.instance.playerOneLevel / 1) * GameManager.instance.DebugHPValue);

        if (GameManager.instance.playerOneLevel > 1 && GameManager.instance.P3ActiveForever)
        {
                enemyActualHp = enemyActualHp * Random.Range(1f, 2f);
        }

        // The Pyramid scene overrides both rules above.
        if (GameManager.instance.nextScene == "Pyramid") //Every enemy has two moves
        {currentEnemyMoves = 2;  }

        enemyActualHp = Mathf.RoundToInt(enemyActualHp);
        // Damage scales with player one's level divided by 2 or 3, because integer Random.Range
        // excludes 4: base 5 at level 6 gives 15 or 10 before DebugDMGValue.
        playerHitPointDamageActual = (playerHitPointDamage * (GameManager.instance.playerOneLevel / Random.Range(2,4)) * GameManager.instance.DebugDMGValue) ;
        playerHitPointDamageActual = Mathf.RoundToInt(playerHitPointDamageActual);

		// From here on enemyHp holds current health, and the inspector base is no longer
		// available.
		enemyMaxHp = enemyActualHp;
		enemyHp = enemyMaxHp;
		playerHitPointDamage = playerHitPointDamageActual;
		// The stored copy lets MoveEnemy undo the curse's halving.
		playerHitPointDamageStored = playerHitPointDamage;

        if (GameObject.Find("ClickedHPBar") == null) //Use the stored bar when it is not found
        {
            clickedHPBar = GameManager.instance.storedClickedHPBar;
            clickedHPBarScript = GameManager.instance.storedClickedHPBarScript;
        }
        else
        {
            clickedHPBar = GameObject.Find("ClickedHPBar");
            GameManager.instance.storedClickedHPBar = clickedHPBar;
            // The script comes from this enemy's own object. The pair is stored so that enemies
            // starting after the bar is hidden can still reach it, because GameObject.Find skips
            // inactive objects.
            clickedHPBarScript = GetComponent<ClickedHealthBars>();
            GameManager.instance.storedClickedHPBarScript = clickedHPBarScript;
        }

        GameManager.instance.AddEnemyToList (this);
        // Sprite and animator live on the animation child, not on this object.
        mySpriteRenderer = animation.GetComponent<SpriteRenderer>();
        animator = animation.GetComponent<Animator>();  //Get a component reference to the Enemy's Animator component
        //The animator controller is loaded from Resources by name
        animator.runtimeAnimatorController = Resources.Load(animatorNameInResources) as RuntimeAnimatorController;
        // Lower objects draw in front: at y 3 the sorting order drops by 3.
        mySpriteRenderer.sortingOrder -= Mathf.RoundToInt(transform.position.y);
        mySpriteRenderer.flipX = true;
		myExplosion = GameObject.Find("Explosion");
		myExplosionSpriteRenderer = myExplosion.GetComponent<SpriteRenderer>();
		myExplosionAnimator = myExplosion.GetComponent<Animator>();

        // Canvas and HitTextHolder are found by name for HitTextFunction.
        canvas = GameObject.Find("Canvas");
        hitTextHolder = GameObject.Find("HitTextHolder");
        myBoxCollider = gameObject.GetComponent<BoxCollider2D>();
        // Picks an initial target so targetInRange is valid before the first MoveEnemy.
        FindTarget();       

        base.Start ();  //Call the Start function of the MovingObject base class.
	}

	/// <summary>
	/// Coroutine that flies a clone of the projectile prefab from start to end at 20 units per
	/// second, one step per frame, and then destroys it. It applies no damage; callers schedule
	/// damage separately with Invoke.
	/// </summary>
	protected IEnumerator SmoothProjectileMovement (Vector3 start, Vector3 end, GameObject projectile) {

		//Elevate the arrow and the line
		start.y += 0.2f;
		// Both ends are raised by the same amount, so the slope and angle stay the same.
		end.y += 0.2f;
		//Save the squared distance between start and end in sqrRemainingDistance.
		float sqrRemainingDistance = (start - end).sqrMagnitude;
		//Clone the projectile and call it projectileObject, it is destroyed once it arrives.
		GameObject projectileObject = Instantiate(projectile, start, Quaternion.identity ) as GameObject ;

		//_____Rotate arrow to point to the target
		//The angle is the arc tangent of (opposite / adjacent), converted from radians to degrees (57.29578).
		float degreesToRotate = 57.29578f * Mathf.Atan((end.y - start.y) / (end.x - start.x)) ;
		// Atan only returns -90 to 90 degrees, so a leftward shot gets the tilt of its mirror
		// image and is turned around by flipX below; a purely vertical shot divides by zero, and
		// the result is plus or minus 90.
		projectileObject.transform.Rotate(0f, 0f, degreesToRotate);
		if(end.x < start.x)
		{
		    projectileObject.GetComponent<SpriteRenderer> ().flipX = true;
		}
		//GetComponent returns the Rigidbody 2D of the projectileObject
		Rigidbody2D rb2D = projectileObject.GetComponent <Rigidbody2D> ();
		//moveTime equals 0.05s.
		float moveTime = 0.05f;
		//We assign 1 / moveTime because it's more efficient to use the reciprocal in calc than float division
		float inverseMoveTime = 1f / moveTime;
		//sqrRemainingDistance > float.Epsilon is our main while loop for moving the projectile
		while (sqrRemainingDistance > float.Epsilon)
		{
			//MoveTowards calculates a position between 2 points by a max distance of inverseMoveTime * Time.deltaTime.
			Vector3 newPosition = Vector3.MoveTowards (projectileObject.transform.position, end, inverseMoveTime * Time.deltaTime);

			//Move the rigidbody to the new position as a Vector2.
			rb2D.MovePosition ((Vector2)newPosition);

			//Recalculate the remaining distance, squared to avoid a square root calculation.
			sqrRemainingDistance = (projectileObject.transform.position - end).sqrMagnitude;

			//Return:null pauses the coroutine and continues next frame
			yield return null;
		}
		//After we're done we destroy our projectiles.
		Destroy (projectileObject);	
	}


	/// <summary>
	/// Wraps hitTextString in bold and starts one unit above the enemy. It moves up half a unit for
	/// each existing PopUpText whose screen position equals the candidate exactly, then clones the
	/// prefab onto the Canvas with hitTextColor.
	/// </summary>
	public void HitTextFunction () //Spawns a hit text that doesn't overlap others
	{	
		GameObject[] hitTexts = GameObject.FindGameObjectsWithTag ("PopUpText");
		// The string is changed in place, so callers must assign a fresh hitTextString before each
		// call.
		hitTextString = "<b>" + hitTextString + "</b>";
		xPos = transform.position.x;
		yPos = transform.position.y + 1f; //We change this value if another already occupies that space.
		zPos = transform.position.z;
        foreach (GameObject hitText in hitTexts)
        {
            // As a side effect, every existing pop-up is moved under HitTextHolder.
            hitText.transform.parent = hitTextHolder.transform;
            myPos = new Vector3 (xPos, yPos, zPos); //Updates the position of this hitText compared to the rest that spawn.
            myPosOnCanvas = Camera.main.WorldToScreenPoint (myPos);
            // Only exact equality counts, so a text that has drifted slightly does not push the
            // new one up.
            if (myPosOnCanvas == hitText.transform.position) //Another hit text already occupies this position
            {
                yPos += 0.5f;
            }
        }
        myPos = new Vector3(xPos, yPos, zPos);
        myPosOnCanvas = Camera.main.WorldToScreenPoint(myPos);
        // The clone is placed in screen space on the Canvas at the computed point.
        UnityEngine.UI.Text newHitText = Instantiate (hitText, myPosOnCanvas, Quaternion.identity) as UnityEngine.UI.Text;
		newHitText.transform.SetParent (canvas.transform);
		newHitText.transform.position = myPosOnCanvas;
		newHitText.text = hitTextString;
		newHitText.color = hitTextColor;
    }

    public void EnemyDeath() {
        // The alreadyDead guard makes this run once per enemy, even when several lethal paths each
        // Invoke it.
        if (!alreadyDead) { 
           // XP is half of max health plus stored damage: 20 and 6 give 13, shown rounded, while
           // XPtoBeGained receives the unrounded value.
           hitTextString = "XP +" + Mathf.RoundToInt((enemyMaxHp + playerHitPointDamageStored)/2);
            hitTextColor = GameManager.instance.whiteColor; //Do this here not in hitText or it will affect all other hits
            HitTextFunction();
            GameManager.instance.XPtoBeGained = GameManager.instance.XPtoBeGained + ((enemyMaxHp + playerHitPointDamageStored) / 2);
            alreadyDead = true;
            // Deactivating first matters: FindGameObjectsWithTag returns only active objects, so
            // this enemy is no longer counted below.
            gameObject.SetActive(false);
            // Hides the shared bar; later enemies reach it through the reference stored in
            // GameManager.
            clickedHPBar.SetActive(false);


            //To find the reward panel at the end.
            GameObject[] remainingEnemies = GameObject.FindGameObjectsWithTag ("Enemy");
            // Zero means this was the last enemy, so the win is flagged and the reward steps run
            // 1, 3 and 5 seconds later.
            if (remainingEnemies.Length == 0)
            {
                ActionButtonMenuScript = GameObject.Find("Camera").GetComponent<ActionButtonMenu>();
                GameManager.instance.win = true;
                ActionButtonMenuScript.RewardTime();
                Invoke("RewardXPDelay", 1f);
                Invoke("RewardGoldDelay", 3f);
                Invoke("RewardItemDelay", 5f);
            }
            System.Array.Clear(remainingEnemies, 0, remainingEnemies.Length);

        }
    }
	/// <summary>
	/// The three Delay methods exist as Invoke targets and forward to the ActionButtonMenu found in
	/// EnemyDeath.
	/// </summary>
	public void RewardXPDelay()
	{
        ActionButtonMenuScript.RewardXP();
    }
    public void RewardGoldDelay() {
        ActionButtonMenuScript.RewardGold();
    }
    public void RewardItemDelay() {
        ActionButtonMenuScript.RewardItem();
    }

    /// <summary>
    /// Picks the nearest active Player-tagged object and sets targetInRange against attackRange.
    /// Players at 3 and 5 units give the one at 3, which is in range at the default 6. Friends hit
    /// through DelayedRangedAttack must carry this tag too, since target comes only from here.
    /// </summary>
    public void FindTarget() {
        //Target closest Player
        targetsOnMap = GameObject.FindGameObjectsWithTag("Player");

        //Iterate over all Targets for targets    
        closestDist = 9999f;
        foreach (GameObject go in targetsOnMap)
        {
            dist = Vector3.Distance(go.transform.position, gameObject.transform.position);
            if (dist < closestDist && go.activeSelf)
            {
                closestPlayer = go;
                closestDist = dist;
            }
        }
        print(gameObject + " final target: " + closestPlayer);
        System.Array.Clear(targetsOnMap, 0, targetsOnMap.Length);
        // If no active player is found, closestPlayer keeps its previous pick.
        target = closestPlayer.transform;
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
	/// Forwards unchanged to MovingObject.
	/// </summary>
	protected override void AttemptMove <T> (int xDir, int yDir) { //Made protected for enemy version

		base.AttemptMove <T> (xDir, yDir);
	}
	
	public void MoveEnemy () //Method called by gameManager for each enemy on the floor
	{
        // enemyAlreadyDead is set on the lethal click, so a dying enemy takes no turn during its
        // death delay.
        if (enemyAlreadyDead)
        {
            return;
        }

    isAttacking = false; //So we stop going to the attack delay
    // Publishes this enemy's move count to the shared GameManager field each turn.
    GameManager.instance.currentEnemyMoves = currentEnemyMoves;

    // Retargets every turn, so the enemy follows whichever player is closest now.
    FindTarget();

        /////////////////___CombatPopUp___
		if (bleedCount > 0)
		{
			// Each tick uses up one stack. Bleed and burn both remove a tenth of max health per
			// tick, and both can run in the same turn.
			bleedCount--;
			mySpriteRenderer.color = GameManager.instance.bleedColor;
			// The shown number is rounded and at least 1, but the real loss is the unrounded
			// tenth: max health 24 shows -2 and removes 2.4.
			int bleedDamage = Mathf.RoundToInt(enemyMaxHp / 10);
			if (bleedDamage <=0)
			{
				bleedDamage = 1;
			}
			hitTextString = "-" + bleedDamage;
			hitTextColor = GameManager.instance.bleedColor;
			HitTextFunction();
			enemyHp = enemyHp - (enemyMaxHp / 10);
			animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
			Debug.Log (gameObject + " bleeds " + (enemyMaxHp / 10) + " HP and has " + enemyHp + " left.");
			Debug.Log ("Bleedcount left: " + bleedCount);
			clickedHPBarScript.UpdateClickedHPBar();
			// A tick can kill; EnemyDeath is scheduled, but the rest of this turn still runs.
			if (enemyHp <= 0)
			{
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
                alreadyDead2 = true;
                Invoke("EnemyDeath", deathDelay);
            }
			if (bleedCount == 0) {
				// Colour returns to white only when the last stack ends.
				mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
			}
		}
		if (burnCount > 0) {
			burnCount--;
			mySpriteRenderer.color = GameManager.instance.burnColor;
			// Unlike the bleed text, the burn text has no minimum of 1.
			hitTextString = "-" + Mathf.RoundToInt(enemyMaxHp / 10);
			hitTextColor = GameManager.instance.burnColor;
			HitTextFunction();
			enemyHp = enemyHp - (enemyMaxHp / 10);
			animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
			Debug.Log (gameObject + " burns " + (enemyMaxHp / 10) + " HP and has " + enemyHp + " left.");
			Debug.Log ("Burncount left: " + burnCount);
			clickedHPBarScript.UpdateClickedHPBar();
			if (enemyHp <= 0)
			{
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
                alreadyDead2 = true;
                Invoke("EnemyDeath", deathDelay);
            }
			if (burnCount == 0)
			{
				mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
			}
		}
		// The text shows the count before the decrement, so 3 stacks show x3, x2 and x1, and the
		// damage is halved in the turn the last stack is used as well.
		if (necroCount > 0) {

			hitTextString = "x" + necroCount;
			necroCount--;
			hitTextColor = GameManager.instance.necroColor;
			HitTextFunction();
            // A stored 10 becomes 5; the else branch restores 10 once no stacks remain.
            playerHitPointDamage = (playerHitPointDamageStored / 2);
			if (necroCount == 0)
			{
				mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
			}
		} else { playerHitPointDamage = playerHitPointDamageStored;
		}


		// Freeze is used up before stun, so stun stacks wait while the enemy is frozen. Either one
		// skips all movement and stops the animator, which holds the current frame.
		if (freezeCount > 0)
		{
			freezeCount--;
			mySpriteRenderer.color = GameManager.instance.freezeColor;
			animator.enabled = false;
			if (freezeCount == 0)
			{
				mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
				hitTextString = "Unfrozen!";
				hitTextColor = GameManager.instance.healColor;
				HitTextFunction();
			}
		}
		else if (stunCount > 0)
		{
			stunCount--;
			mySpriteRenderer.color = GameManager.instance.stunColor;
			animator.enabled = false;
			if (stunCount == 0)
			{
				mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
				hitTextString = "Unstunned!";
				hitTextColor = GameManager.instance.healColor;
				HitTextFunction();
			}
		} 
		else { /////////////////___Movement___
        // Reached only when neither freeze nor stun is active; restarts the animator after a
        // freeze or stun.
        animator.enabled = true;
        //Declare variables for X and Y axis move directions, these range from -1 to 1.
        //These values allow us to choose between the cardinal directions: up, down, left and right.
        int xDir = 0;
		int yDir = 0;

		// A ranged enemy in range shoots instead of stepping; out of range it walks like a melee
		// enemy.
		if (rangedEnemy && targetInRange)
            {
                if (enemyHp > 0 && !enemyAlreadyDead)
                {
					RangedAttack();
				}
			}
        else
        {
				alreadyAttackedRanged = false;

            /////////////////___MeleeEnemy___

            //If the difference in x is (almost) zero, we are in the same column as the target.
                if (Mathf.Abs (target.position.x - transform.position.x) < float.Epsilon)
                    {
	                    //Checking if the y of target is greater than this.position.y if so move 1 else -1.
	                    yDir = target.position.y > transform.position.y ? 1 : -1;
                    }
			//Otherwise move horizontally toward the target.
                else
	                {  //If the target.position.x is > transform.position.x, the x movement is 1 else -1
	                    // One axis per step: x first, and y only once the columns line up. From
	                    // (2,5) toward (4,1) the enemy steps right, and after reaching x 4 it
	                    // steps down.
	                    xDir = target.position.x > transform.position.x ? 1 : -1; 
	                }
				
				//Check if we are alive
                if (enemyHp > 0 && !alreadyDead2)
                {AttemptMove<Player>(xDir, yDir);}
			
				//Chose a direction
				if (xDir == 1)
					{
						// Vertical steps leave the facing unchanged.
						mySpriteRenderer.flipX = false; 
					}
				else if (xDir == -1)
					{
						mySpriteRenderer.flipX = true;
					}
				
				//Trigger a walking animation
				if (!isAttacking)
				{
					if (skipWalk)
					{
						skipWalk = false;
					}
					else
	                	animator.SetTrigger("enemyWalk"); //set the trigger for the Enemy animator to transition to the walking animation.
				}
				// Re-sorts after the step so the new row draws in the right order.
				mySpriteRenderer.sortingOrder = Mathf.RoundToInt(transform.position.y) * -1;

				// Recolours by priority necro, bleed, burn, freeze, stun, because the ticks above
				// may have left any tint or reset it to white.
				if (necroCount > 0)			mySpriteRenderer.color = GameManager.instance.necroColor;
				else if (bleedCount > 0)	mySpriteRenderer.color = GameManager.instance.bleedColor;
				else if (burnCount > 0)		mySpriteRenderer.color = GameManager.instance.burnColor;
				else if (freezeCount >0)
				{
					mySpriteRenderer.color = GameManager.instance.freezeColor;
					animator.enabled = false;
				}
				else if (stunCount > 0)
				{
					mySpriteRenderer.color = GameManager.instance.stunColor;
					animator.enabled = false;
				}
				else mySpriteRenderer.color = new Color32 (255, 255, 255, 255);
			
			}
        }
    }
	public void RangedAttack () //Enemy shoots a projectile at its target and deals damage shortly after.
	{  
		// Fires only while GameManager.actionPoints, which OnMouseDown reads as player one's pool,
		// is zero.
		if (gameObject.activeSelf && (GameManager.instance.actionPoints == 0)  )
		{
			// The spawn point sits projectileOffset to the side that faces the target.
			Vector3 shootingPosition = new Vector3((transform.position.x + projectileOffset), transform.position.y, transform.position.z);
			if (transform.position.x < target.transform.position.x)
			{
				mySpriteRenderer.flipX = false;
				shootingPosition= new Vector3((transform.position.x + projectileOffset), transform.position.y, transform.position.z);
			}
			else
			{
				mySpriteRenderer.flipX = true;
				shootingPosition= new Vector3((transform.position.x - projectileOffset), transform.position.y, transform.position.z);
			}
			// The projectile is only visual; the damage comes from DelayedRangedAttack.
			StartCoroutine (SmoothProjectileMovement (shootingPosition, target.transform.position, attackProjectile));
			animator.SetTrigger ("enemyAttack");

     		if (transform.position.x < target.transform.position.x)
			{
				mySpriteRenderer.flipX = false;
			}
			else
			{
				mySpriteRenderer.flipX = true;
			}
			SoundManager.instance.RandomizeSfx (enemyAttack1, enemyAttack2);
			// At 20 units per second, a target at the default range of 6 is reached in 0.3
			// seconds, when the damage lands.
			Invoke("DelayedRangedAttack", 0.3f); //Match with shooting speed.

		}
    }

    /// <summary>
    /// Damages whatever target holds when the delay ends, with the damage in force at that moment,
    /// halved if cursed. Friends are recognised only by these exact object names, some also with
    /// the (Clone) suffix; any other target must have a Player component.
    /// </summary>
    public void DelayedRangedAttack()
    {
        //Friends that fight for the players can be hit too
        if (target.name == "FriendUndead1(Clone)"   || target.name == "FriendUndead1" ||
            target.name == "FriendUndead2(Clone)"   || target.name == "FriendUndead2" || 
            target.name == "FriendSpirit1(Clone)"   || target.name == "FriendSpirit1" ||
            target.name == "FriendMerc1Raider"      ||  
            target.name == "FriendMerc2Captain"     || 
            target.name == "FriendMerc3Warrior"  )
        {
            // A Friend takes the same damage a player would.
            Friend hitThisFriend = target.GetComponent<Friend>();
            hitThisFriend.LoseHitPoints(playerHitPointDamage);
        }
        else
        {
            PlayerScript = target.GetComponent<Player>();
            PlayerScript.LoseHitPoints(playerHitPointDamage);
        }
    }
	/// <summary>
	/// Called when a step is blocked. Deals this enemy's damage to the blocking Player or Friend
	/// under the same action-point gate as RangedAttack.
	/// </summary>
	protected override void OnCantMove <T>(T component)
	{
		// Tells MoveEnemy not to play the walk animation for this step.
		isAttacking = true;
		
        mySpriteRenderer.sortingOrder = Mathf.RoundToInt(transform.position.y) * -1;

        //The component is the object Enemy is attempting to move into.
        if (gameObject.activeSelf && (GameManager.instance.actionPoints == 0))
        {
			// The string in GameManager decides which cast is used, not the component's own type.
			if (GameManager.instance.theOneUnderAttack == "Player")
			{
           		Player hitPlayer = component as Player;
           		hitPlayer.LoseHitPoints(playerHitPointDamage);
			}
			else if (GameManager.instance.theOneUnderAttack == "Friend")
	    	{
			    Friend hitFriend = component as Friend;
				hitFriend.LoseHitPoints(playerHitPointDamage);

			}

            animator.SetTrigger("enemyAttack");
            if (transform.position.x < target.transform.position.x)
            {
                mySpriteRenderer.flipX = false;
            }
            else {
                mySpriteRenderer.flipX = true;
            }
			SoundManager.instance.RandomizeSfx(enemyAttack1, enemyAttack2);
        }
	}

    /// <summary>
    /// Restores the normal 1 by 1 collider; Update does the same whenever it is not the players'
    /// turn.
    /// </summary>
    public void setBoxColliderSmall()
    {
        myBoxCollider.offset = OffsetNormal;
        myBoxCollider.size = sizeNormal;
    }

    void Update() { //Enlarges the collider during the players' turn and checks whether the enemy is in weapon range
        
        if (increaseWidth || increaseHeight)
        { 
            // The larger shapes apply only during the players' turn, so clicks register over a
            // bigger area; otherwise the collider is reset.
            if (GameManager.instance.playersTurn)
            { 
                if (increaseWidth && increaseHeight)
                {
                    // Tall shapes grow upward from the bottom edge: size 2 at offset 0.5 spans
                    // -0.5 to 1.5, the same bottom as size 1 at offset 0.
                    myBoxCollider.offset = heightOffset;
                    myBoxCollider.size = widthAndHeightSize;
                }
                else if (increaseHeight)
                {
                    myBoxCollider.offset = heightOffset;
                    myBoxCollider.size = heightSize;
                }
                else if (increaseWidth)
                {
                    myBoxCollider.size = widthSize;
                }
            }
            else
            { 
                myBoxCollider.offset = OffsetNormal;
                myBoxCollider.size = sizeNormal;
            }
        }

        // Keeps the draw order in step with y every frame.
        mySpriteRenderer.sortingOrder = Mathf.RoundToInt(transform.position.y) * -1;

		// Only the first WeaponRange-tagged object is used.
		weaponRange = GameObject.FindGameObjectWithTag("WeaponRange");
        // The overlap test uses the SpriteRenderer on this enemy's own object, not the animated
        // child's.
        enemySprite = gameObject.GetComponent<SpriteRenderer> ();
        // With no WeaponRange object present, canAttack keeps its last value.
        if (weaponRange != null)
        {
			weaponRangeSprite = weaponRange.GetComponent<SpriteRenderer>();
			if (weaponRangeSprite.bounds.Intersects(enemySprite.bounds))
				{   
					canAttack = true;
				}
            else 
            {
                canAttack = false; //This means that when the player is not highlighting anything that can be attacked , it can't be attacked!
            }
        }
    }
	void OnMouseDown() //Combat interactions on enemy's section.
	{	
        //beforeHit stores the health before the attack so the difference can be shown.
        float beforeHit = enemyHp;
		// Set to true only when an action-1 roll misses; the result step then shows Miss! instead
		// of damage.
		bool hitSucceeded = false;
        if (enemyAlreadyDead)
        {
            return;
        }
        if (GameObject.Find("RewardPanel") != null)
        {
            return; //Don't do anything if the user has won
        }

        // Loads the clicking player's stats. Player is player one and Player2 to Player4 are the
        // others, each with its own action-point pool and child object names.
        if (GameManager.instance.currentPlayerCombat == "Player")
        {
            weaponDamage = GameManager.instance.playerOneWeaponPower ;
            weaponType = GameManager.instance.playerOneWeaponType;
            meleeLevel = GameManager.instance.playerOneMeleeLevel;
            rangedLevel = GameManager.instance.playerOneRangedLevel;
            magicLevel = GameManager.instance.playerOneMagicLevel;
            actionPoints = GameManager.instance.actionPoints;
            armor = GameManager.instance.playerOneArmor;
            armorPower = GameManager.instance.playerOneArmorPower;
			weaponAnimation = GameObject.Find ("Player/Weapon");
			armorAnimation = GameObject.Find ("Player/Armor");
			shieldAnimation = GameObject.Find ("Player/Shield");
			PlayerScript = GameObject.Find ("Player").GetComponent<Player>();
            shootingPlayerPosition = GameObject.Find("Player").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player/Weapon").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player/Armor").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player/Shield").GetComponent<SpriteRenderer>();

            // A buff replaces weapon power for every weapon except the Healing Staff; LoseBuff
            // below clears it after the attack.
            if (GameManager.instance.playerOneBuffed && weaponType != "Healing Staff")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPowerBuffed;
                print("weaponDamage = GameManager.instance.playerOneWeaponPowerBuffed: " + weaponDamage + " = " + GameManager.instance.playerOneWeaponPowerBuffed);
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
            armor = GameManager.instance.playerTwoArmor;
            armorPower = GameManager.instance.playerTwoArmorPower;
            weaponAnimation = GameObject.Find("Player2/WeaponP2");
            armorAnimation = GameObject.Find("Player2/ArmorP2");
            shieldAnimation = GameObject.Find("Player2/ShieldP2");
			PlayerScript = GameObject.Find ("Player2").GetComponent<Player>();
            shootingPlayerPosition = GameObject.Find("Player2").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player2/WeaponP2").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player2/ArmorP2").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player2/ShieldP2").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerTwoBuffed && weaponType != "Healing Staff")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPowerBuffed;
                print("weaponDamage = GameManager.instance.playerTwoWeaponPowerBuffed: " + weaponDamage + " = " + GameManager.instance.playerTwoWeaponPowerBuffed);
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
            armor = GameManager.instance.playerThreeArmor;
            armorPower = GameManager.instance.playerThreeArmorPower;
            weaponAnimation = GameObject.Find("Player3/WeaponP3");
            armorAnimation = GameObject.Find("Player3/ArmorP3");
            shieldAnimation = GameObject.Find("Player3/ShieldP3");
			PlayerScript = GameObject.Find ("Player3").GetComponent<Player>();
            shootingPlayerPosition = GameObject.Find("Player3").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player3/WeaponP3").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player3/ArmorP3").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player3/ShieldP3").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerThreeBuffed && weaponType != "Healing Staff")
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
            armor = GameManager.instance.playerFourArmor;
            armorPower = GameManager.instance.playerFourArmorPower;
            weaponAnimation = GameObject.Find("Player4/WeaponP4");
            armorAnimation = GameObject.Find("Player4/ArmorP4");
            shieldAnimation = GameObject.Find("Player4/ShieldP4");
			PlayerScript = GameObject.Find ("Player4").GetComponent<Player>();
            shootingPlayerPosition = GameObject.Find("Player4").transform.position;
            shootingPlayerSpriteRendererWeapon = GameObject.Find("Player4/WeaponP4").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererArmor = GameObject.Find("Player4/ArmorP4").GetComponent<SpriteRenderer>();
            shootingPlayerSpriteRendererShield = GameObject.Find("Player4/ShieldP4").GetComponent<SpriteRenderer>();

            if (GameManager.instance.playerFourBuffed && weaponType != "Healing Staff")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPowerBuffed;
            }
        }

        //Player unlocked. Busy with enemy.
        PlayerScript.blockedMove = false;
        ///// Armor enhancements
        enhanceNecro = 0;
        enhanceRanged = 0;
        enhanceFire = 0;
        enhanceIce = 0;
        enhanceMelee = 0;
        if (armor == "commonWizardRobe" || armor == "properWizardRobe" || armor == "rareWizardRobe" || armor == "exquisiteWizardRobe" || armor == "legendaryWizardRobe")
        {
            // Each armour family boosts one weapon class by 5% per point of armour power, so power
            // 4 gives 1.2. Zero means no boost and is turned into 1 below for the matching weapon.
            enhanceNecro = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonIceRobe" || armor == "properIceRobe" || armor == "rareIceRobe" || armor == "exquisiteIceRobe" || armor == "legendaryIceRobe")
        {
            enhanceIce = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonFireRobe" || armor == "properFireRobe" || armor == "rareFireRobe" || armor == "exquisiteFireRobe" || armor == "legendaryFireRobe")
        {
            enhanceFire = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonTunic" || armor == "properTunic" || armor == "rareTunic" || armor == "exquisiteTunic" || armor == "LegendaryTunic")
        {}
        else if (armor == "commonAssasinsTunic" || armor == "properAssasinsTunic" || armor == "rareAssasinsTunic" || armor == "exquisiteAssasinsTunic" || armor == "legendaryAssasinsTunic")
        {
            // Assassin's tunics and half plate both boost bows and crossbows.
            enhanceRanged = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonHalfPlateArmor" || armor == "properHalfPlateArmor" || armor == "rareHalfPlateArmor" || armor == "exquisiteHalfPlateArmor" || armor == "legendaryHalfPlateArmor")
        {
            enhanceRanged = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonFullPlateArmor" || armor == "properFullPlateArmor" || armor == "rareFullPlateArmor" || armor == "exquisiteFullPlateArmor" || armor == "legendaryFullPlateArmor")
        {
            // Full plate, dragon and gold armour boost melee weapons.
            enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonDragonArmor" || armor == "properDragonArmor" || armor == "rareDragonArmor" || armor == "exquisiteDragonArmor" || armor == "legendaryDragonArmor")
        {
            enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
        }
        else if (armor == "commonGoldArmor" || armor == "properGoldArmor" || armor == "rareGoldArmor" || armor == "exquisiteGoldArmor" || armor == "legendaryGoldArmor" || armor == "legendaryArmor")
        {
            enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
            print("enhanceMelee: " + enhanceMelee);
        }

        // Collected now for the fire and ice action 4 loops; this enemy is included.
        enemies = GameObject.FindGameObjectsWithTag ("Enemy");
		weaponAnimator = weaponAnimation.GetComponent<Animator>();
		armorAnimator = armorAnimation.GetComponent<Animator>();
		shieldAnimator = shieldAnimation.GetComponent<Animator>();

        //Weapon level depends on the type of weapon held.
        if (weaponType == "Sword" || weaponType == "Axe" || weaponType == "Blunt")
        {
            // Melee level 5 with full plate of power 2 gives 5 times 1.1, so weaponLevel is 5.5. A
            // weapon type outside these lists keeps weaponLevel from an earlier click.
            if(enhanceMelee == 0) {enhanceMelee = 1;	}
            weaponLevel = meleeLevel * enhanceMelee;
        }
        else if (weaponType == "Bow" || weaponType == "Crossbow")
        {
            print("enhanceRanged: " + enhanceRanged);
            if (enhanceRanged == 0) { enhanceRanged = 1; }
            print("enhanceRanged: " + enhanceRanged);
            print("rangedLevel: " + rangedLevel);
            print("weaponLevel: " + weaponLevel);
            weaponLevel = rangedLevel * enhanceRanged;
            print("weaponLevel: " + weaponLevel);
            print("weaponDamage: " + weaponDamage);
        }
        else if (weaponType == "Fire Staff")
        {
            if(enhanceFire == 0)	{enhanceFire	= 1;	}
            weaponLevel = magicLevel * enhanceFire;
        }
        else if (weaponType == "Ice Staff")
        {
            if(enhanceIce == 0)		{enhanceIce		= 1;	}
            weaponLevel = magicLevel * enhanceIce;
        }
        else if (weaponType == "Necromancer's Staff" || weaponType == "Healing Staff")
        {
            if(enhanceNecro == 0)	{enhanceNecro	= 1;	}
            weaponLevel = magicLevel * enhanceNecro;
        }
        print("weaponLevel = " + weaponLevel);

        //This is where the damage formula can be found.
		if (canAttack && (actionPoints > 0) && GameManager.instance.rangeActive) //And you have enough action points and it was pressed
		{
			canAttack = true;
            // Turns the player's equipment sprites toward this enemy.
            if (transform.position.x < shootingPlayerPosition.x)
            {
                shootingPlayerSpriteRendererWeapon.flipX = true;
                shootingPlayerSpriteRendererArmor.flipX = true;
                shootingPlayerSpriteRendererShield.flipX = true;
            }
            else {
                shootingPlayerSpriteRendererWeapon.flipX = false;
                shootingPlayerSpriteRendererArmor.flipX = false;
                shootingPlayerSpriteRendererShield.flipX = false;
            }

                // The chop animation plays for every weapon type.
                weaponAnimator.SetTrigger("playerChop");
                armorAnimator.SetTrigger("playerChop");
                shieldAnimator.SetTrigger("playerChop");

                if (weaponType == "Sword")  {
                    SoundManager.instance.RandomizeSfx(bladeSound1, bladeSound2);
                }
                else if (weaponType == "Bow" || weaponType == "Crossbow")
                {
                    SoundManager.instance.RandomizeSfx(bowSound1, bowSound2);
                }
                else if (weaponType == "Axe" || weaponType == "Blunt")
                {
                    SoundManager.instance.RandomizeSfx(bluntSound1, bluntSound2);
                }
                else if (weaponType == "Fire Staff")
                {
                    SoundManager.instance.RandomizeSfx(spellSound1);
                }
                else if (weaponType == "Ice Staff")
                {
                    SoundManager.instance.RandomizeSfx(spellSound2, spellSound3);
                }
                else if (weaponType == "Necromancer's Staff" || weaponType == "Healing Staff")
                {
                    SoundManager.instance.RandomizeSfx(spellSound2, spellSound3);
                }
                // Any attack uses up a pending buff.
                LoseBuff();

            // Action 1 costs 1 point and is the only action with a miss roll. The special weapon
            // branches are tried first, and a failed special roll falls through to the plain hit
            // at the end.
            if (GameManager.instance.actionNumber == 1)
			{
					PlayerScript.DecreaseAP(); //Goes down from whoever's turn it is
					// Special sword hit: it triggers when a roll of 0 to 99 is below twice the
					// weapon level plus damage plus sensitivity, so level 5 and damage 10 give
					// 20%. It always lands for weaponDamage times (1 + level/10), 10 × 1.5 = 15,
					// and then bleed needs a 0 to 98 roll above bleedResistance.
					if (weaponType == "Sword" && Random.Range(0,100) < ((weaponLevel*2)+ weaponDamage + bleedSensitivity))
					{
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
						if (Random.Range(0,99)>bleedResistance)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
							// Any positive sensitivity adds a second stack, so one hit can bleed
							// for two turns.
							if (bleedSensitivity > 0)
							{
									bleedCount++;
									hitTextString = "Bleeding!";
									hitTextColor = GameManager.instance.bleedColor;
									HitTextFunction();
									mySpriteRenderer.color = GameManager.instance.bleedColor;
							}
						}
						else
						{
							hitTextString = "Bleed Resisted!";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
						}
					}
				    else if (weaponType == "Axe" && Random.Range(0,200) < ((weaponLevel*2) + weaponDamage + ((bleedSensitivity+stunSensitivity)/2)))
				    {
						// The axe rolls 0 to 199, which halves the special chance (a threshold of
						// 20 becomes 10%), but one hit can apply both bleed and stun, each checked
						// against its own resistance.
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
						if (Random.Range(0,99)>bleedResistance)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
							if (bleedSensitivity > 0)
							{
								bleedCount++;
								hitTextString = "Bleeding!";
								hitTextColor = GameManager.instance.bleedColor;
								HitTextFunction();
								mySpriteRenderer.color = GameManager.instance.bleedColor;
							}
						}
						else
						{
							hitTextString = "Bleed Resisted!";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
						}
						if (Random.Range(0,99)>stunResistance)
						{
							stunCount++;
							mySpriteRenderer.color = GameManager.instance.stunColor;
							hitTextString = "Stunned!";
							hitTextColor = GameManager.instance.stunColor;
							HitTextFunction();
							hitTextString = "-1 move";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
							if (stunSensitivity > 0)
							{
								stunCount++;
								mySpriteRenderer.color = GameManager.instance.stunColor;
								hitTextString = "Stunned!";
								hitTextColor = GameManager.instance.stunColor;
								HitTextFunction();
								hitTextString = "-1 move";
								hitTextColor = GameManager.instance.whiteColor;
								HitTextFunction();
							}
						}
						else
						{
							hitTextString = "Stun Resisted!";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
						}
					}
				    else if (weaponType == "Blunt" && Random.Range(0,100) < ((weaponLevel*2)+ weaponDamage + stunSensitivity))
				    {
						// The blunt stun also halts the animator at once, without waiting for
						// MoveEnemy.
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
						if (Random.Range(0,99)>stunResistance)
						{
							stunCount++;
							hitTextString = "Stunned!";
							hitTextColor = GameManager.instance.stunColor;
							HitTextFunction();
							hitTextString = "-1 move";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
							animator.enabled = false;
							mySpriteRenderer.color = GameManager.instance.stunColor;
							if (stunSensitivity > 0)
							{
								stunCount++;
								mySpriteRenderer.color = GameManager.instance.stunColor;
								hitTextString = "Stunned!";
								hitTextColor = GameManager.instance.stunColor;
								HitTextFunction();
								hitTextString = "-1 move";
								hitTextColor = GameManager.instance.whiteColor;
								HitTextFunction();
							}
						}
						else
						{
							hitTextString = "Stun Resisted!";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
						}
					}
					else if(weaponType == "Fire Staff")
					{
						// Staff hit roll: 0 to 99 plus twice the magic level must exceed 30. Magic
						// level 16 or more never misses, and level 0 misses on the 31 rolls from 0
						// to 30.
						if (Random.Range(0, 100) + magicLevel*2 > 30)
						{
							// Damage is cut by the resistance percent and raised by the
							// sensitivity percent: 10 damage, level 5, resistance 20 and
							// sensitivity 0 give 10 × 1.5 × 0.8 = 12. Resistance 100 deals nothing
							// and blocks the burn.
							enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)) * ((100 - fireResistance)/100) )* (1+(fireSensitivity/100));
							if (fireResistance < 100)
							{
								burnCount++;
								hitTextString = "Burned!";
								hitTextColor = GameManager.instance.burnColor;
								HitTextFunction();
								mySpriteRenderer.color = GameManager.instance.burnColor;
								if (fireSensitivity > 0)
								{
									burnCount++;
									hitTextString = "Burned!";
									hitTextColor = GameManager.instance.burnColor;
									HitTextFunction();
									mySpriteRenderer.color = GameManager.instance.burnColor;
								}
							}
							else 
							{
								hitTextString = "Burn Resisted!";
								hitTextColor = GameManager.instance.whiteColor;
								HitTextFunction();
							}
						}
	                        else
	                        {
		                        hitSucceeded = true;
	                        }
					}
					else if(weaponType == "Ice Staff")
					{
						if (Random.Range(0, 100) + magicLevel*2 > 30)
						{
							// Same formula as fire, with frost values; each freeze stack costs the
							// enemy one turn in MoveEnemy.
							enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)) * ((100 - frostResistance)/100) )* (1+(frostSensitivity/100));
							if (frostResistance < 100)
							{
								freezeCount++;
								hitTextString = "Frozen!";
								hitTextColor = GameManager.instance.freezeColor;
								HitTextFunction();
								hitTextString = "-1 move";
								hitTextColor = GameManager.instance.whiteColor;
								HitTextFunction();
								animator.enabled = false;
								mySpriteRenderer.color = GameManager.instance.freezeColor;
								if (frostSensitivity > 0)
								{
									freezeCount++;
									hitTextString = "Frozen!";
									hitTextColor = GameManager.instance.freezeColor;
									HitTextFunction();
									hitTextString = "-1 move";
									hitTextColor = GameManager.instance.whiteColor;
									HitTextFunction();
									animator.enabled = false;
									mySpriteRenderer.color = GameManager.instance.freezeColor;
								}
							}
							else 
							{
								hitTextString = "Freeze Resisted!";
								hitTextColor = GameManager.instance.whiteColor;
								HitTextFunction();
							}
						}
	                        else
	                        {
		                        hitSucceeded = true;
	                        }
					}
					else if(weaponType == "Bow" && Random.Range(0,200) < ((weaponLevel*2) + weaponDamage + bleedSensitivity) && Random.Range(0,99) > bleedResistance) //Can bleed
					{print(Random.Range(0,200));
						// Bow and crossbow need both the special roll and the bleed roll; if
						// either fails, the plain hit below is tried instead, and a bleed resisted
						// this way shows no Resisted text.
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
						bleedCount++;
						hitTextString = "Bleeding!";
						hitTextColor = GameManager.instance.bleedColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.bleedColor;
						if (bleedSensitivity > 0)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
						}
					}
					else if(weaponType == "Crossbow" && Random.Range(0,200) < ((weaponLevel*2) + weaponDamage + bleedSensitivity) && Random.Range(0,99) > bleedResistance) //Can bleed
					{
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
						bleedCount++;
						hitTextString = "Bleeding!";
						hitTextColor = GameManager.instance.bleedColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.bleedColor;
						if (bleedSensitivity > 0)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
						}
					}
					else if(weaponType == "Healing Staff")
					{
						// The Healing Staff never misses and removes weaponLevel, not weapon
						// damage.
						enemyHp = enemyHp - weaponLevel ;
					}
					else if(weaponType == "Necromancer's Staff")
				    {
					    if (Random.Range(0, 100) + magicLevel*2 > 30)
						{
							// Necro hits for half the standard damage, so 10 damage at level 5
							// gives 7.5, and hands the amount to GameManager.necroValue before
							// NecroHealSelf.
							necroValue = ((weaponDamage * (1+(weaponLevel/10)))/2);
							enemyHp = enemyHp - necroValue ;
							GameManager.instance.necroValue = necroValue;
							PlayerScript.NecroHealSelf();

						}
	                        else
	                        {
		                        hitSucceeded = true;
	                        }
				    }
				    else if(weaponType == "Sword" || weaponType == "Axe" || weaponType == "Blunt" || weaponType == "Bow" || weaponType == "Crossbow")
				    {
					    // Plain hit: the roll adds twice meleeLevel for melee weapons and twice
					    // rangedLevel for bows, with the same above-30 rule as the staffs.
					    if (Random.Range(0, 100)+((weaponType == "Bow" || weaponType == "Crossbow") ? rangedLevel : meleeLevel)*2 > 30)
						{
							print("enemyHp -=: " + (weaponDamage * (1+(weaponLevel/10))));
						enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
							}
	                        else
	                        {
		                        hitSucceeded = true;
	                        }
				    }
			}
			else if (GameManager.instance.actionNumber == 2)
			{
				// Action 2 costs 2 points and never misses. Physical weapons deal standard damage
				// and bleed unless resistance is 100 or more, while fire and ice staffs deal
				// double.
				if(weaponType == "Sword" || weaponType == "Bow" || weaponType == "Crossbow" || weaponType == "Axe" || weaponType == "Blunt")
				{
					enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
					if (bleedResistance < 100)
					{
						bleedCount++;
						hitTextString = "Bleeding!";
						hitTextColor = GameManager.instance.bleedColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.bleedColor;
						if (bleedSensitivity > 0)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
						}
					}
					else
					{
						hitTextString = "Bleed Resisted!";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
					}
				}
				else if(weaponType == "Fire Staff")
				{
					// Twice the action-1 formula: 10 damage at level 5 with no resistance gives
					// 30.
					enemyHp = enemyHp - (2*weaponDamage * (1+(weaponLevel/10)) * ((100 - fireResistance)/100)) * (1+(fireSensitivity/100));
					if (fireResistance < 100)
					{
						burnCount++;
						hitTextString = "Burned!";
						hitTextColor = GameManager.instance.burnColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.burnColor;
						if (fireSensitivity > 0)
						{
							burnCount++;
							hitTextString = "Burned!";
							hitTextColor = GameManager.instance.burnColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.burnColor;
						}
					}
					else 
					{
						hitTextString = "Burn Resisted!";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
					}
				}
				else if(weaponType == "Ice Staff")
				{
					// Frost resistance 100 gives zero damage and no freeze, but the points below
					// are still spent.
					enemyHp = enemyHp - (2*weaponDamage * (1+(weaponLevel/10)) * ((100 - frostResistance)/100)) * (1+(frostSensitivity/100));
					if (frostResistance < 100)
					{
						freezeCount++;
						hitTextString = "Frozen!";
						hitTextColor = GameManager.instance.freezeColor;
						HitTextFunction();
						hitTextString = "-1 move";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
						animator.enabled = false;
						mySpriteRenderer.color = GameManager.instance.freezeColor;
						if (frostSensitivity > 0)
						{
							freezeCount++;
							hitTextString = "Frozen!";
							hitTextColor = GameManager.instance.freezeColor;
							HitTextFunction();
							hitTextString = "-1 move";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
							animator.enabled = false;
							mySpriteRenderer.color = GameManager.instance.freezeColor;
						}
					}
					else 
					{
						hitTextString = "Freeze Resisted!";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
					}
				}
				else if(weaponType == "Healing Staff")
				{
					// The Healing Staff refuses actions 2, 3 and 4 and returns before any point is
					// spent, which skips the rest of this method, including the player-script
					// pause.
					hitTextString = "Can't heal enemies";
					hitTextColor = GameManager.instance.whiteColor;
					Invoke ("HitTextFunction",1); //Adds 1 sec to delay.
					return;
				}
				// Points are spent after the effects, one call per point.
				PlayerScript.DecreaseAP();
				PlayerScript.DecreaseAP();
			}
			else if (GameManager.instance.actionNumber == 3)
			{
				// Action 3 costs 3 points. Physical weapons always hit and stun unless
				// stunResistance is 100 or more, while the staffs hand over to the player's area
				// blasts.
				if(weaponType == "Sword" || weaponType == "Bow" || weaponType == "Crossbow" || weaponType == "Axe" || weaponType == "Blunt")
				{
					enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)));
					if (stunResistance < 100)
					{
						stunCount++;
						hitTextString = "Stunned";
						hitTextColor = GameManager.instance.stunColor;
						HitTextFunction();
						hitTextString = "-1 move";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.stunColor;
						if (stunSensitivity > 0)
						{
							stunCount++;
							hitTextString = "Stunned";
							hitTextColor = GameManager.instance.stunColor;
							HitTextFunction();
							hitTextString = "-1 move";
							hitTextColor = GameManager.instance.whiteColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.stunColor;
						}
					}
					else
					{
						hitTextString = "Stun Resisted!";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
					}
				}
				else if(weaponType == "Fire Staff")
				{
					// The player script runs the blast itself; this enemy only adds the visuals
					// below.
					PlayerScript.FireBlast();
				}
				else if(weaponType == "Ice Staff")
				{
					PlayerScript.IceBlast();
				}
				else if(weaponType == "Healing Staff")
				{
					hitTextString = "Can't heal enemies";
					hitTextColor = GameManager.instance.whiteColor;
					Invoke ("HitTextFunction",1); //Adds 1 sec to delay.
					return;
				}
				else if(weaponType == "Necromancer's Staff")
				{
					PlayerScript.NecroBlast();
				}
				PlayerScript.DecreaseAP();
				PlayerScript.DecreaseAP();
				PlayerScript.DecreaseAP();

			}
			else if (GameManager.instance.actionNumber == 4)
			{
				// Action 4: physical melee weapons flurry, fire and ice staffs burst around this
				// enemy, and bows volley.
				if(weaponType == "Sword" || weaponType == "Axe" || weaponType == "Blunt")
				{
                    // Flurry only animates four chops on the player; MeleeAOE supplies the damage.
                    StartCoroutine("Flurry");
					PlayerScript.MeleeAOE();
				}
				else if(weaponType == "Fire Staff")
				{
					foreach(GameObject go in enemies)
					{
						anEnemyScript = go.GetComponent<Enemy>();
						dist = Vector3.Distance(go.transform.position, gameObject.transform.position);
						print("Distant explosion found: " + go + " at a distance of:" + dist + ".");
						// Every enemy within 2.9 units of this one, this one included at distance
						// 0, takes a DistantFireBlast, which does no range check of its own.
						if (dist < 2.9)
						{
							anEnemyScript.DistantFireBlast();
						}
					}
				}
				else if(weaponType == "Ice Staff")
				{
					foreach(GameObject go in enemies)
					{
						anEnemyScript = go.GetComponent<Enemy>();
						dist = Vector3.Distance(go.transform.position, gameObject.transform.position);
						print("Distant explosion found: " + go + " at a distance of:" + dist + ".");
						if (dist < 2.9)
						{
							anEnemyScript.DistantIceBlast();
						}
					}
				}
				else if(weaponType == "Bow" || weaponType == "Crossbow")
				{
					// Volley: four times standard damage, so 10 at level 5 gives 60, with a
					// guaranteed bleed unless resistance is 100 or more.
					enemyHp = enemyHp - (weaponDamage * (1+(weaponLevel/10)) * 4);
					if (bleedResistance < 100)
					{
						bleedCount++;
						hitTextString = "Bleeding!";
						hitTextColor = GameManager.instance.bleedColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.bleedColor;
						if (bleedSensitivity > 0)
						{
							bleedCount++;
							hitTextString = "Bleeding!";
							hitTextColor = GameManager.instance.bleedColor;
							HitTextFunction();
							mySpriteRenderer.color = GameManager.instance.bleedColor;
						}
					}
					else
					{
						hitTextString = "Bleed Resisted!";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
					}
				}
				else if(weaponType == "Healing Staff")
				{
					hitTextString = "Can't heal enemies";
					hitTextColor = GameManager.instance.whiteColor;
					Invoke ("HitTextFunction",1); //Adds 1 sec to delay.
					return;
				}
				// Action 4 costs 3 points, like action 3.
				PlayerScript.DecreaseAP();
				PlayerScript.DecreaseAP();
				PlayerScript.DecreaseAP();

			}
            //Projectile animations
			if(weaponType == "Bow" || weaponType == "Crossbow") {
				// hitDelay of 0.3 lines GettingHit up with the arrow's flight.
				StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, arrow) );
                hitDelay = 0.3f;
            }
            else if (weaponType == "Necromancer's Staff")
            {
				// Bolts fly only for the listed actions; the other actions use the short 0.1
				// delay.
				if (GameManager.instance.actionNumber == 1 || GameManager.instance.actionNumber == 2)
				{
					StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, greenBolt));
					hitDelay = 0.3f;
				}
				else hitDelay = 0.1f;
            }
            else if (weaponType == "Ice Staff")
            {
				if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 4)
				{
					StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, blueBolt));
					hitDelay = 0.3f;
				}
				else hitDelay = 0.1f;
			}
            else if (weaponType == "Fire Staff")
            {
				if (GameManager.instance.actionNumber == 2 || GameManager.instance.actionNumber == 4)
				{
					StartCoroutine(SmoothProjectileMovement(shootingPlayerPosition, transform.position, fireBolt));
					hitDelay = 0.3f;
				}
				else hitDelay = 0.1f;
			}

			string whichExplosion;
			// Integer Random.Range excludes the maximum, so this picks 1, 2 or 3.
			switch (Random.Range(1,4))
			{
			case 1: whichExplosion = "Explosion1";
				break;
			case 2: whichExplosion = "Explosion2";
				break;
			case 3: whichExplosion = "Explosion3";
				break;
			default: whichExplosion = "Explosion3";
				break;
			}
			string whichSmoke;
			switch (Random.Range(1,3))
			{
			case 1: whichSmoke = "Smoke1";
				break;
			case 2: whichSmoke = "Smoke2";
				break;
			default: whichSmoke = "Smoke3";
				break;
			}
			// Physical weapons show white smoke on actions 2 to 4 only.
			if(weaponType == "Sword" || weaponType == "Axe" || weaponType == "Blunt")
			{
				switch (GameManager.instance.actionNumber)
				{
				case 1:
					break;
				case 2: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				case 3: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				case 4: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				}
			}
			else if(weaponType == "Bow" || weaponType == "Crossbow")
			{
				switch (GameManager.instance.actionNumber)
				{
				case 1:
					break;
				case 2: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				case 3: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				case 4: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.whiteColor, 0.25f, transform.position));
					break;
				}
			}
			else if(weaponType == "Necromancer's Staff")
			{
				switch (GameManager.instance.actionNumber)
				{
				case 1: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.necroColor, 0.5f, transform.position));
					break;
				case 2:
					break;
				case 3: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.necroColor, 1.5f, transform.position));
					SoundManager.instance.RandomizeSfx3(fireExplosion1, fireExplosion2);
					break;
				case 4:
					break;
				}
			}
			else if(weaponType == "Fire Staff")
			{
				switch (GameManager.instance.actionNumber)
				{
				case 1: StartCoroutine(ExplosionTrigger(whichExplosion, GameManager.instance.whiteColor, 0.5f, transform.position));
					break;
				case 2: StartCoroutine(ExplosionTrigger(whichExplosion, GameManager.instance.whiteColor, 0.5f, transform.position));
					break;
				// The action 3 fire and ice effects centre on the shooting player at scale 1.5.
				case 3: StartCoroutine(ExplosionTrigger(whichExplosion, GameManager.instance.whiteColor, 1.5f, shootingPlayerPosition));
					//Explosion centred on the player
					SoundManager.instance.RandomizeSfx3(fireExplosion1, fireExplosion2);
					break;
				case 4: StartCoroutine(ExplosionTrigger(whichExplosion, GameManager.instance.whiteColor, 1.5f, transform.position));
					SoundManager.instance.RandomizeSfx3(fireExplosion1, fireExplosion2);
					break;
				}
			}
			else if(weaponType == "Ice Staff")
			{
				switch (GameManager.instance.actionNumber)
				{
				case 1: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.freezeColor, 0.5f, transform.position));
					break;
				case 2: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.freezeColor, 0.5f, transform.position));
					break;
				case 3: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.freezeColor, 1.5f, shootingPlayerPosition));
					SoundManager.instance.RandomizeSfx3(iceExplosion1, iceExplosion2);
					break;
				case 4: StartCoroutine(ExplosionTrigger(whichSmoke, GameManager.instance.freezeColor, 1.5f, transform.position));
					SoundManager.instance.RandomizeSfx3(iceExplosion1, iceExplosion2);
					break;
				}
			}


            // A miss is shown now; a hit is shown by GettingHit after hitDelay.
            if (hitSucceeded)
            {
                hitTextString = "Miss!";
                hitTextColor = GameManager.instance.whiteColor;
                HitTextFunction();
            }
            else
            {

                // Holds the negative change, such as -15 for a 15-point hit; GettingHit displays
                // whatever hitTextString holds when it runs.
                hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
                hitTextColor = GameManager.instance.bleedColor;


                if (enemyHp <= 0)
                {
                    // Marked dead now, so no new click or enemy turn uses this enemy while the
                    // death plays out.
                    enemyAlreadyDead = true;
                }
                Invoke ("GettingHit", hitDelay);
            }
            // The players' turn ends only when all four pools are empty.
            if (GameManager.instance.actionPoints == 0 && GameManager.instance.actionPointsP2 == 0 && GameManager.instance.actionPointsP3 == 0 && GameManager.instance.actionPointsP4 == 0 )
			{
						GameManager.instance.playersTurn = false;//Out of action points ends the players' turn
			}
		}
		if (!canAttack)
        {
             Debug.Log ("canAttack == false");
		}
		// Pauses the acting player's script for 0.5 seconds on every click, hit or not; the
		// re-enable coroutine runs on this enemy.
		PlayerScript.enabled = false;
		StartCoroutine("ReEnableEnabled");
	}
    /// <summary>
    /// Paired with the pause at the end of OnMouseDown.
    /// </summary>
    public IEnumerator ReEnableEnabled()
    {
		yield return new WaitForSeconds(0.5f);
        PlayerScript.enabled = true;
    }
	/// <summary>
	/// Removes the acting player's buff, first through BuffLost and then through the GameManager
	/// flag; does nothing when no buff is set.
	/// </summary>
	public void LoseBuff()
	{
		if (GameManager.instance.currentPlayerCombat == "Player")
		{
			if (GameManager.instance.playerOneBuffed)
			{
				GameObject.Find ("Player").GetComponent<Player>().BuffLost();
				GameManager.instance.playerOneBuffed = false;
			}
		}
		else if (GameManager.instance.currentPlayerCombat == "Player2")
		{
			if (GameManager.instance.playerTwoBuffed)
			{
				GameObject.Find ("Player2").GetComponent<Player>().BuffLost();
				GameManager.instance.playerTwoBuffed = false;
			}
		}
		else if (GameManager.instance.currentPlayerCombat == "Player3")
		{
			if (GameManager.instance.playerThreeBuffed)
			{
				GameObject.Find ("Player3").GetComponent<Player>().BuffLost();
				GameManager.instance.playerThreeBuffed = false;
			}
		}
		else if (GameManager.instance.currentPlayerCombat == "Player4")
		{
			if (GameManager.instance.playerFourBuffed)
			{
				GameObject.Find ("Player4").GetComponent<Player>().BuffLost();
				GameManager.instance.playerFourBuffed = false;
			}
		}
	}
    public void EnemyDeathSound() {
        SoundManager.instance.RandomizeSfx3(dieSound1, dieSound2);
    }
    /// <summary>
    /// Invoked after hitDelay so the hurt animation and damage text line up with the projectile;
    /// OnMouseDown has already reduced the health.
    /// </summary>
    public void GettingHit()
    {
        animator.SetTrigger("enemyHurt"); //Enemies blink but don't stop moving

        Debug.Log(gameObject + "has " + enemyHp + " left.");
        /////////////////___CombatPopUp___
        HitTextFunction();
        clickedHPBarScript.UpdateClickedHPBar();

        // Death check for a lethal click; EnemyDeath runs deathDelay later.
        if (enemyHp <= 0)
        {
            EnemyDeathSound();
            animator.enabled = true;
            animator.SetTrigger("enemyDie");
            alreadyDead2 = true;
            Invoke("EnemyDeath", deathDelay);
        }
    }

    /// <summary>
    /// Area melee damage on this enemy for the current player. It never misses, but acts only while
    /// canAttack is set by the weapon-range overlap.
    /// </summary>
    public void MeleeAction4()
    {

        if (canAttack)
        {
            float beforeHit = enemyHp;

            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                weaponLevel = GameManager.instance.playerOneMeleeLevel;
                weaponType = GameManager.instance.playerOneWeaponType;
                armorPower = GameManager.instance.playerOneArmorPower;
                armor = GameManager.instance.playerOneArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMeleeLevel;
                weaponType = GameManager.instance.playerTwoWeaponType;
                armor = GameManager.instance.playerTwoArmor;
                armorPower = GameManager.instance.playerTwoArmorPower;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMeleeLevel;
                weaponType = GameManager.instance.playerThreeWeaponType;
                armorPower = GameManager.instance.playerThreeArmorPower;
                armor = GameManager.instance.playerThreeArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMeleeLevel;
                weaponType = GameManager.instance.playerFourWeaponType;
                armorPower = GameManager.instance.playerFourArmorPower;
                armor = GameManager.instance.playerFourArmor;
            }

            // Only the melee armour families count here; any other armour leaves the factor at 1.
            enhanceMelee = 1;
            if (armor == "commonFullPlateArmor" || armor == "properFullPlateArmor" || armor == "rareFullPlateArmor" || armor == "exquisiteFullPlateArmor" || armor == "legendaryFullPlateArmor")
            {
                enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
            }
            else if (armor == "commonDragonArmor" || armor == "properDragonArmor" || armor == "rareDragonArmor" || armor == "exquisiteDragonArmor" || armor == "legendaryDragonArmor")
            {
                enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
            }
            else if (armor == "commonGoldArmor" || armor == "properGoldArmor" || armor == "rareGoldArmor" || armor == "exquisiteGoldArmor" || armor == "legendaryGoldArmor" || armor == "legendaryArmor")
            {
                enhanceMelee = 1 + ((armorPower * 5) / 100); //20% at most.
            }

            // The enhancement multiplies inside the level term: 10 damage, level 5 and factor 1.2
            // give 10 × 1.6 = 16.
            enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceMelee) / 10)));
            // weaponType is reloaded above for the current player and picks the status effect.
            if (weaponType == "Sword")
            {
                if (Random.Range(0,99) > bleedResistance)
                {
                    bleedCount++;
                    hitTextString = "Bleeding!";
                    hitTextColor = GameManager.instance.bleedColor;
                    HitTextFunction();
                    mySpriteRenderer.color = GameManager.instance.bleedColor;
                    if (bleedSensitivity > 0)
                    {
                        bleedCount++;
                        hitTextString = "Bleeding!";
                        hitTextColor = GameManager.instance.bleedColor;
                        HitTextFunction();
                        mySpriteRenderer.color = GameManager.instance.bleedColor;
                    }
                }
                else
                {
                    hitTextString = "Bleed Resisted!";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                }
            }
            else if (weaponType == "Axe" && Random.Range(0, 100) >= 50)//Half of the axe hits stun instead of bleed.
            {
                if (Random.Range(0,99)>stunResistance)
                {
                    stunCount++;
                    hitTextString = "Stunned!";
                    hitTextColor = GameManager.instance.stunColor;
                    HitTextFunction();
                    hitTextString = "-1 move";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    animator.enabled = false;
                    mySpriteRenderer.color = GameManager.instance.stunColor;
                    if (stunSensitivity > 0)
                    {
                        stunCount++;
                        hitTextString = "Stunned!";
                        hitTextColor = GameManager.instance.stunColor;
                        HitTextFunction();
                        hitTextString = "-1 move";
                        hitTextColor = GameManager.instance.whiteColor;
                        HitTextFunction();
                        animator.enabled = false;
                        mySpriteRenderer.color = GameManager.instance.stunColor;
                    }
                }
                else
                {
                    hitTextString = "Stun Resisted!";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                }
            }
            else if (weaponType == "Axe")
            {
				// The other half of axe hits try bleed.
				if (Random.Range(0,99)>bleedResistance)
				{
					bleedCount++;
					hitTextString = "Bleeding!";
					hitTextColor = GameManager.instance.bleedColor;
					HitTextFunction();
					mySpriteRenderer.color = GameManager.instance.bleedColor;
					if (bleedSensitivity > 0)
					{
						bleedCount++;
						hitTextString = "Bleeding!";
						hitTextColor = GameManager.instance.bleedColor;
						HitTextFunction();
						mySpriteRenderer.color = GameManager.instance.bleedColor;
					}
				}
				else
				{
					hitTextString = "Bleed Resisted!";
					hitTextColor = GameManager.instance.whiteColor;
					HitTextFunction();
				}
			}
			else if (weaponType == "Blunt")
			{
				if (Random.Range(0,99)>stunResistance)
				{
					stunCount++;
					hitTextString = "Stunned!";
					hitTextColor = GameManager.instance.stunColor;
					HitTextFunction();
					hitTextString = "-1 move";
					hitTextColor = GameManager.instance.whiteColor;
					HitTextFunction();
					animator.enabled = false;
					mySpriteRenderer.color = GameManager.instance.stunColor;
					if (stunSensitivity > 0)
					{
						stunCount++;
						hitTextString = "Stunned!";
						hitTextColor = GameManager.instance.stunColor;
						HitTextFunction();
						hitTextString = "-1 move";
						hitTextColor = GameManager.instance.whiteColor;
						HitTextFunction();
						animator.enabled = false;
						mySpriteRenderer.color = GameManager.instance.stunColor;
					}
				}
				else
				{
					hitTextString = "Stun Resisted!";
					hitTextColor = GameManager.instance.whiteColor;
					HitTextFunction();
				}
			}
			Debug.Log (gameObject + "has " + enemyHp + " left.");
			// The damage text follows the status texts, and then the bar is refreshed.
			hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
			hitTextColor = GameManager.instance.bleedColor;
			HitTextFunction();
			clickedHPBarScript.UpdateClickedHPBar();

			if (enemyHp <= 0)
			{
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
			alreadyDead2 = true;
			Invoke ("EnemyDeath", deathDelay);
			}
			animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
		}
		else if (!canAttack)
		{
            Debug.Log ("Not within AOE range");
		}
	}

	/// <summary>
	/// Fire area damage on this enemy for the current player, gated by canAttack, with fire
	/// enhancement multiplied into the level term: level 4, factor 1.2, 10 damage and sensitivity
	/// 50 give 10 × 1.48 × 1.5 = 22.2.
	/// </summary>
	public void FireBlast()
	{
        if (canAttack)
		{
			float beforeHit = enemyHp;

			if (GameManager.instance.currentPlayerCombat == "Player")
			{
				weaponDamage = GameManager.instance.playerOneWeaponPower;
				weaponLevel = GameManager.instance.playerOneMagicLevel;
				armorPower = GameManager.instance.playerOneArmorPower;
				armor = GameManager.instance.playerOneArmor;
			}
			else if (GameManager.instance.currentPlayerCombat == "Player2")
			{
				weaponDamage = GameManager.instance.playerTwoWeaponPower;
				weaponLevel = GameManager.instance.playerTwoMagicLevel;
				armor = GameManager.instance.playerTwoArmor;
				armorPower = GameManager.instance.playerTwoArmorPower;
			}
			else if (GameManager.instance.currentPlayerCombat == "Player3")
			{
				weaponDamage = GameManager.instance.playerThreeWeaponPower;
				weaponLevel = GameManager.instance.playerThreeMagicLevel;
				armorPower = GameManager.instance.playerThreeArmorPower;
				armor = GameManager.instance.playerThreeArmor;
			}
			else if (GameManager.instance.currentPlayerCombat == "Player4")
			{
				weaponDamage = GameManager.instance.playerFourWeaponPower;
				weaponLevel = GameManager.instance.playerFourMagicLevel;
				armorPower = GameManager.instance.playerFourArmorPower;
				armor = GameManager.instance.playerFourArmor;
			}

			enhanceFire = 1;
			if (armor == "commonFireRobe" || armor == "properFireRobe" || armor == "rareFireRobe" || armor == "exquisiteFireRobe" || armor == "legendaryFireRobe")
			{
				enhanceFire = 1 + ((armorPower*5)/100); //20% at most.
			}

            enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceFire)/10)) * ((100 - fireResistance)/100))* (1+(fireSensitivity/100));
			// Burn is applied without a roll whenever resistance is below 100.
			if (fireResistance < 100)
			{
				burnCount++;
				hitTextString = "Burned";
				hitTextColor = GameManager.instance.burnColor;
				HitTextFunction(); mySpriteRenderer.color = GameManager.instance.burnColor;

				if (fireSensitivity > 0)
				{
					burnCount++;
					hitTextString = "Burned";
					hitTextColor = GameManager.instance.burnColor;
					HitTextFunction();
					mySpriteRenderer.color = GameManager.instance.burnColor;
				}
			} else {
				hitTextString = "Burn Resisted!";
				hitTextColor = GameManager.instance.whiteColor;
				HitTextFunction();
			}
			Debug.Log (gameObject + "has " + enemyHp + " left.");
			hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
			hitTextColor = GameManager.instance.bleedColor;
			HitTextFunction();
			clickedHPBarScript.UpdateClickedHPBar();

			if (enemyHp <= 0)
			{
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
			alreadyDead2 = true;
			Invoke ("EnemyDeath", deathDelay);
			}
			animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
		}
		else if(!canAttack) {
            Debug.Log("Not within Fire AOE range");
		}
	}

    /// <summary>
    /// Ice counterpart of FireBlast with frost values and freeze stacks; frozen enemies lose their
    /// next MoveEnemy turns.
    /// </summary>
    public void IceBlast()
    {
        if (canAttack)
        {
            float beforeHit = enemyHp;

            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                weaponLevel = GameManager.instance.playerOneMagicLevel;
                armorPower = GameManager.instance.playerOneArmorPower;
                armor = GameManager.instance.playerOneArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMagicLevel;
                armor = GameManager.instance.playerTwoArmor;
                armorPower = GameManager.instance.playerTwoArmorPower;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMagicLevel;
                armorPower = GameManager.instance.playerThreeArmorPower;
                armor = GameManager.instance.playerThreeArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMagicLevel;
                armorPower = GameManager.instance.playerFourArmorPower;
                armor = GameManager.instance.playerFourArmor;
            }

            enhanceIce = 1;
            if (armor == "commonIceRobe" || armor == "properIceRobe" || armor == "rareIceRobe" || armor == "exquisiteIceRobe" || armor == "legendaryIceRobe")
            {
                enhanceIce = 1 + ((armorPower * 5) / 100); //20% at most.
            }

            // 10 damage, level 5, no boost and resistance 50 give 10 × 1.5 × 0.5 = 7.5.
            enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceIce)/10)) * ((100 - frostResistance) / 100))* (1+(frostSensitivity/100));
            if (frostResistance < 100)
            {
                freezeCount++;
                hitTextString = "Frozen!";
                hitTextColor = GameManager.instance.freezeColor;
                HitTextFunction();
                hitTextString = "-1 move";
                hitTextColor = GameManager.instance.whiteColor;
                HitTextFunction();
                animator.enabled = false;
                mySpriteRenderer.color = GameManager.instance.freezeColor;
                if (frostSensitivity > 0)
                {
                    freezeCount++;
                    hitTextString = "Frozen!";
                    hitTextColor = GameManager.instance.freezeColor;
                    HitTextFunction();
                    hitTextString = "-1 move";
                    hitTextColor = GameManager.instance.whiteColor;
                    HitTextFunction();
                    animator.enabled = false;
                    mySpriteRenderer.color = GameManager.instance.freezeColor;
                }
            }
            else
            {
                hitTextString = "Freeze Resisted!";
                hitTextColor = GameManager.instance.whiteColor;
                HitTextFunction();
            }
            Debug.Log (gameObject + "has " + enemyHp + " left.");
            hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
            hitTextColor = GameManager.instance.bleedColor;
            HitTextFunction();
			clickedHPBarScript.UpdateClickedHPBar();

            if (enemyHp <= 0)
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
            alreadyDead2 = true;
            Invoke ("EnemyDeath", deathDelay);
            }
            animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
        }
		else if(!canAttack) {
            Debug.Log("Not within Ice AOE range");
		}
	}

    /// <summary>
    /// Curse from the necromancer's area blast: adds stacks equal to half the magic level, rounded,
    /// so level 6 adds 3, then deals half the boosted standard damage, 8 for 10 damage at level 6.
    /// No resistance applies.
    /// </summary>
    public void NecroBlast()
    {
        if (canAttack)
        {
            float beforeHit = enemyHp;

            if (GameManager.instance.currentPlayerCombat == "Player")
            {
                weaponDamage = GameManager.instance.playerOneWeaponPower;
                weaponLevel = GameManager.instance.playerOneMagicLevel;
                armorPower = GameManager.instance.playerOneArmorPower;
                armor = GameManager.instance.playerOneArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player2")
            {
                weaponDamage = GameManager.instance.playerTwoWeaponPower;
                weaponLevel = GameManager.instance.playerTwoMagicLevel;
                armor = GameManager.instance.playerTwoArmor;
                armorPower = GameManager.instance.playerTwoArmorPower;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player3")
            {
                weaponDamage = GameManager.instance.playerThreeWeaponPower;
                weaponLevel = GameManager.instance.playerThreeMagicLevel;
                armorPower = GameManager.instance.playerThreeArmorPower;
                armor = GameManager.instance.playerThreeArmor;
            }
            else if (GameManager.instance.currentPlayerCombat == "Player4")
            {
                weaponDamage = GameManager.instance.playerFourWeaponPower;
                weaponLevel = GameManager.instance.playerFourMagicLevel;
                armorPower = GameManager.instance.playerFourArmorPower;
                armor = GameManager.instance.playerFourArmor;
            }

            enhanceNecro = 1;
            if (armor == "commonWizardRobe" || armor == "properWizardRobe" || armor == "rareWizardRobe" || armor == "exquisiteWizardRobe" || armor == "legendaryWizardRobe")
			{
				enhanceNecro = 1 + ((armorPower*5)/100); //20% at most.
			}

				// Stacks add to any curse already running, and the text shows the new total.
				necroCount = necroCount + Mathf.RoundToInt(weaponLevel/2);
				hitTextString = "Cursed x" + necroCount + "!";
				hitTextColor = GameManager.instance.necroColor;
				HitTextFunction();
				hitTextString = "DMG debuffed";
				hitTextColor =GameManager.instance.whiteColor;
				HitTextFunction();
				mySpriteRenderer.color = GameManager.instance.necroColor;

			enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceNecro)/10))/2);
			mySpriteRenderer.color = GameManager.instance.necroColor;
            Debug.Log(gameObject + "has " + enemyHp + " left.");
			hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
			hitTextColor = GameManager.instance.bleedColor;
			HitTextFunction();
            /////////////////___CombatPopUp___

            clickedHPBarScript.UpdateClickedHPBar();

            if (enemyHp <= 0) 
            {
                SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
                animator.enabled = true;
                animator.SetTrigger("enemyDie");
            alreadyDead2 = true;
            Invoke ("EnemyDeath", deathDelay);
            }
            animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
        }
		else if(!canAttack) {
            Debug.Log("Not within Necro AOE range");

		}
	}
	/// <summary>
	/// Like FireBlast but without the canAttack gate; the loop in OnMouseDown limits it to enemies
	/// within 2.9 units.
	/// </summary>
	public void DistantFireBlast()
	{ //Called for every enemy near the one that was hit.
		float beforeHit = enemyHp;

		if (GameManager.instance.currentPlayerCombat == "Player")
		{
			weaponDamage = GameManager.instance.playerOneWeaponPower;
			weaponLevel = GameManager.instance.playerOneMagicLevel;
			armorPower = GameManager.instance.playerOneArmorPower;
			armor = GameManager.instance.playerOneArmor;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player2")
		{
			weaponDamage = GameManager.instance.playerTwoWeaponPower;
			weaponLevel = GameManager.instance.playerTwoMagicLevel;
			armor = GameManager.instance.playerTwoArmor;
			armorPower = GameManager.instance.playerTwoArmorPower;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player3")
		{
			weaponDamage = GameManager.instance.playerThreeWeaponPower;
			weaponLevel = GameManager.instance.playerThreeMagicLevel;
			armorPower = GameManager.instance.playerThreeArmorPower;
			armor = GameManager.instance.playerThreeArmor;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player4")
		{
			weaponDamage = GameManager.instance.playerFourWeaponPower;
			weaponLevel = GameManager.instance.playerFourMagicLevel;
			armorPower = GameManager.instance.playerFourArmorPower;
			armor = GameManager.instance.playerFourArmor;
		}
		enhanceFire = 1;
		if (armor == "commonFireRobe" || armor == "properFireRobe" || armor == "rareFireRobe" || armor == "exquisiteFireRobe" || armor == "legendaryFireRobe")
		{
			enhanceFire = 1 + ((armorPower*5)/100); //20% at most.
		}

        enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceFire)/10)) * ((100 - fireResistance)/100))* (1+(fireSensitivity/100));
		if (fireResistance < 100)
		{
			burnCount++;
			mySpriteRenderer.color = GameManager.instance.burnColor;
			hitTextString = "Burned!";
			hitTextColor = GameManager.instance.burnColor;
			HitTextFunction();
			if (fireSensitivity > 0)
			{
				burnCount++;
				mySpriteRenderer.color = GameManager.instance.burnColor;
				hitTextString = "Burned!";
				hitTextColor = GameManager.instance.burnColor;
				HitTextFunction();
			}
		} else {
			hitTextString = "Burn Resisted!";
			hitTextColor = GameManager.instance.whiteColor;
			HitTextFunction();
		}
		Debug.Log (gameObject + "has " + enemyHp + " left.");
		hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
		hitTextColor = GameManager.instance.bleedColor;
		HitTextFunction();
		clickedHPBarScript.UpdateClickedHPBar();

		if (enemyHp <= 0)
		{
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.enabled = true;
            animator.SetTrigger("enemyDie");
        alreadyDead2 = true;
        Invoke ("EnemyDeath", deathDelay);
		}
		animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
	}
	/// <summary>
	/// Like IceBlast but without the canAttack gate; the loop in OnMouseDown limits it to enemies
	/// within 2.9 units.
	/// </summary>
	public void DistantIceBlast()
	{ //Called for every enemy near the one that was hit.
		float beforeHit = enemyHp;

		if (GameManager.instance.currentPlayerCombat == "Player")
		{
			weaponDamage = GameManager.instance.playerOneWeaponPower;
			weaponLevel = GameManager.instance.playerOneMagicLevel;
			armorPower = GameManager.instance.playerOneArmorPower;
			armor = GameManager.instance.playerOneArmor;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player2")
		{
			weaponDamage = GameManager.instance.playerTwoWeaponPower;
			weaponLevel = GameManager.instance.playerTwoMagicLevel;
			armor = GameManager.instance.playerTwoArmor;
			armorPower = GameManager.instance.playerTwoArmorPower;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player3")
		{
			weaponDamage = GameManager.instance.playerThreeWeaponPower;
			weaponLevel = GameManager.instance.playerThreeMagicLevel;
			armorPower = GameManager.instance.playerThreeArmorPower;
			armor = GameManager.instance.playerThreeArmor;
		}
		else if (GameManager.instance.currentPlayerCombat == "Player4")
		{
			weaponDamage = GameManager.instance.playerFourWeaponPower;
			weaponLevel = GameManager.instance.playerFourMagicLevel;
			armorPower = GameManager.instance.playerFourArmorPower;
			armor = GameManager.instance.playerFourArmor;
		}
		enhanceIce = 1;
		if (armor == "commonIceRobe" || armor == "properIceRobe" || armor == "rareIceRobe" || armor == "exquisiteIceRobe" || armor == "legendaryIceRobe")
		{
			enhanceIce = 1 + ((armorPower*5)/100); //20% at most.
		}

        enemyHp = enemyHp - (weaponDamage * (1 + ((weaponLevel*enhanceIce)/10)) * ((100 - frostResistance)/100))* (1+(frostSensitivity/100));
		if (frostResistance < 100)
		{
			freezeCount++;
			animator.enabled = false;
			mySpriteRenderer.color = GameManager.instance.freezeColor;
			hitTextString = "Frozen!";
			hitTextColor = GameManager.instance.freezeColor;
			HitTextFunction();
			hitTextString = "-1 move";
			hitTextColor = GameManager.instance.whiteColor;
			// The -1 move text is shown once, after the second Frozen when sensitivity adds the
			// extra stack.
			if (frostSensitivity > 0)
			{
				freezeCount++;
				animator.enabled = false;
				mySpriteRenderer.color = GameManager.instance.freezeColor;
				hitTextString = "Frozen!";
				hitTextColor = GameManager.instance.freezeColor;
				HitTextFunction();
				hitTextString = "-1 move";
				hitTextColor = GameManager.instance.whiteColor;
			}
			HitTextFunction();
		} else {
			hitTextString = "Freeze Resisted!";
			hitTextColor = GameManager.instance.whiteColor;
			HitTextFunction();
		}
		Debug.Log (gameObject + "has " + enemyHp + " left.");
		hitTextString = Mathf.RoundToInt(enemyHp - beforeHit) + " ";
		hitTextColor = GameManager.instance.bleedColor;
		HitTextFunction();
		clickedHPBarScript.UpdateClickedHPBar();

		if (enemyHp <= 0)
		{
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.enabled = true;
            animator.SetTrigger("enemyDie");
        alreadyDead2 = true;
        Invoke ("EnemyDeath", deathDelay);
		}
		animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
	}
	/// <summary>
	/// Entry point for other scripts: subtracts the loss with no resistance or rounding, shows it
	/// rounded, and schedules death when health reaches zero or less.
	/// </summary>
	public void LoseHitPoints (float loss) //public because other scripts deal damage to enemies.
	{
		animator.SetTrigger ("enemyHurt"); //Enemies blink but don't stop moving
		enemyHp = enemyHp - loss;
		hitTextString = "-" + Mathf.RoundToInt(loss);
		hitTextColor = GameManager.instance.bleedColor;
		HitTextFunction();
		clickedHPBarScript.UpdateClickedHPBar();
		print(enemyHp);
		print(loss);
		if (enemyHp <= 0)
		{
            SoundManager.instance.RandomizeSfx(dieSound1, dieSound2);
            animator.enabled = true;
            animator.SetTrigger("enemyDie");
			alreadyDead2 = true;
			Invoke ("EnemyDeath", deathDelay);
		}
	}

	/// <summary>
	/// After a tenth of hitDelay, 0.03 seconds for a projectile hit, moves the shared explosion
	/// object half a unit above the location, then scales and tints it and triggers the named
	/// animation.
	/// </summary>
	protected IEnumerator ExplosionTrigger (string myAnimation, Color32 myColor, float mySize, Vector3 location) 
	{ 
		yield return new WaitForSeconds (hitDelay*0.1f);
		Vector3 elevatedLocation = new Vector3(location.x, location.y + 0.5f, location.z);
		myExplosion.transform.position = elevatedLocation;
        myExplosionSpriteRenderer.transform.localScale = new Vector3(mySize, mySize, 1);
		myExplosionSpriteRenderer.color = myColor;

		myExplosionAnimator.SetTrigger (myAnimation);
	} 
	/// <summary>
	/// Animation-only coroutine: four chops of the acting player's equipment, flipped left and
	/// right in turn, flurryDelay apart; the damage comes separately from PlayerScript.MeleeAOE.
	/// </summary>
	protected IEnumerator Flurry()
	{
        weaponAnimator.SetTrigger("playerChop");
        armorAnimator.SetTrigger("playerChop");
        shieldAnimator.SetTrigger("playerChop");

        // Only melee weapons play a sound here.
        if (weaponType == "Sword")
        {
            SoundManager.instance.RandomizeSfx(bladeSound1, bladeSound2);
        }
        else if (weaponType == "Axe" || weaponType == "Blunt")
        {
            SoundManager.instance.RandomizeSfx(bluntSound1, bluntSound2);
        }

        shootingPlayerSpriteRendererWeapon.flipX = true;
        shootingPlayerSpriteRendererArmor.flipX = true;
        shootingPlayerSpriteRendererShield.flipX = true;
        yield return new WaitForSeconds(flurryDelay);
     
        weaponAnimator.SetTrigger("playerChop");
        armorAnimator.SetTrigger("playerChop");
        shieldAnimator.SetTrigger("playerChop");
        if (weaponType == "Sword")
        {
            SoundManager.instance.RandomizeSfx(bladeSound1, bladeSound2);
        }
        else if (weaponType == "Axe" || weaponType == "Blunt")
        {
            SoundManager.instance.RandomizeSfx(bluntSound1, bluntSound2);
        }

        shootingPlayerSpriteRendererWeapon.flipX = false;
        shootingPlayerSpriteRendererArmor.flipX = false;
        shootingPlayerSpriteRendererShield.flipX = false;

        yield return new WaitForSeconds(flurryDelay);
     
		weaponAnimator.SetTrigger ("playerChop");
		armorAnimator.SetTrigger ("playerChop");
		shieldAnimator.SetTrigger ("playerChop");
        if (weaponType == "Sword")
        {
            SoundManager.instance.RandomizeSfx(bladeSound1, bladeSound2);
        }
        else if (weaponType == "Axe" || weaponType == "Blunt")
        {
            SoundManager.instance.RandomizeSfx(bluntSound1, bluntSound2);
        }

        shootingPlayerSpriteRendererWeapon.flipX = true;
        shootingPlayerSpriteRendererArmor.flipX = true;
        shootingPlayerSpriteRendererShield.flipX = true;
        yield return new WaitForSeconds(flurryDelay);
     
        weaponAnimator.SetTrigger ("playerChop");
		armorAnimator.SetTrigger ("playerChop");
		shieldAnimator.SetTrigger ("playerChop");
        if (weaponType == "Sword")
        {
            SoundManager.instance.RandomizeSfx(bladeSound1, bladeSound2);
        }
        else if (weaponType == "Axe" || weaponType == "Blunt")
        {
            SoundManager.instance.RandomizeSfx(bluntSound1, bluntSound2);
        }

        shootingPlayerSpriteRendererWeapon.flipX = false;
        shootingPlayerSpriteRendererArmor.flipX = false;
        shootingPlayerSpriteRendererShield.flipX = false;
        yield return new WaitForSeconds(flurryDelay);
    }
} 
