using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on every clickable character, including the players; only the component whose object
/// matches GameManager.instance.clickedGameObject writes to the shared top bar, so all instances
/// can safely share the same UI references.
/// </summary>
public class ClickedHealthBars : MonoBehaviour {

    //this script is used to keep track of whereever our player has clicked in the game on our different enemies so that their hp bar
    //will show up in the UI at the top of the screen and we can monitor how much hp our enemies have left. it also changes the asset image from
    //the default of ur dude to whichever dude we have clicked on

    public Button clickedTargetImageButton;

    public Image clickedTargetImage;

    public string currentArmor;

    public Sprite enemyImage;

    public GameObject clickedHPBar; //the hp bar that we re click on or hover over to see what their hit points are

    public GameObject HPBarFillingClicked; //filled hp bar used to show what percentage of their hp they have left

    public Text HitPointTextClicked; //text

    public Text NameTextClicked; //text that appears next the image of our clicked target so we know what it is


    //these are variables used to call the script in the enemy since it is needed to get their hp values
    public string enemyText;
    private float totalHP;
    private float currentHP;
    private Enemy myEnemyScript;
    private Friend myFriendScript;
    private ResourceHolderScript resourceHolderScript;
    public Player playerScript;

    void Start() {

        // Friends spawned from prefabs carry the "(Clone)" suffix, so both the spawned and scene
        // names are listed; a new friend type must be added here and in the matching list in
        // UpdateClickedHPBar.
        if (gameObject.name == "FriendUndead1(Clone)" || gameObject.name == "FriendUndead1" || gameObject.name == "FriendUndead2(Clone)" || gameObject.name == "FriendUndead2" || gameObject.name == "FriendSpirit1(Clone)" || gameObject.name == "FriendSpirit1") {

            //friends take their hp bar UI references from an enemy
            ClickedHealthBars cl = GameObject.FindGameObjectWithTag("Enemy").GetComponent<ClickedHealthBars>();

            // These references are copied from whichever object is tagged "Enemy", so at least one
            // enemy with this component must already exist and have resolved its references when a
            // friend starts.
            clickedTargetImage = cl.clickedTargetImage;
            clickedHPBar = cl.clickedHPBar;
            NameTextClicked = cl.NameTextClicked;
            HitPointTextClicked = cl.HitPointTextClicked;
            HPBarFillingClicked = cl.HPBarFillingClicked;

            myFriendScript = gameObject.GetComponent<Friend>();
        }
        else if (gameObject.name == "FriendMerc1Raider" || gameObject.name == "FriendMerc2Captain" || gameObject.name == "FriendMerc3Warrior") {

            // Mercenary friends keep their own inspector references for the bar and only take the
            // portrait Image from the assigned button.
            myFriendScript = gameObject.GetComponent<Friend>();

            print("***********this is happening");

            clickedTargetImage = clickedTargetImageButton.GetComponent<Image>();


        }

        else if (GameObject.Find("ClickTargetImageButton") == null) {

            // Once the named UI objects can no longer be found (for example when they are
            // inactive), the references cached in GameManager by an earlier instance are reused
            // instead.
            clickedTargetImage = GameManager.instance.storedClickedTargetImage;
            clickedHPBar = GameManager.instance.storedClickedHPBar;
            NameTextClicked = GameManager.instance.storedNameTextClicked;
            HitPointTextClicked = GameManager.instance.storedHitPointTextClicked;
            HPBarFillingClicked = GameManager.instance.storedHPBarFillingClicked;

        }

        else {

            // The first instance that can find the UI by name caches every reference in
            // GameManager, so later instances can still reach the bar while it is hidden.
            clickedTargetImage = GameObject.Find("ClickTargetImageButton").GetComponent<Image>();
            GameManager.instance.storedClickedTargetImage = clickedTargetImage;

            clickedHPBar = GameObject.Find("ClickedHPBar");
            GameManager.instance.storedClickedHPBar = clickedHPBar;

            NameTextClicked = GameObject.Find("NameTextClicked").GetComponent<Text>();
            GameManager.instance.storedNameTextClicked = NameTextClicked;

            HitPointTextClicked = GameObject.Find("HitPointTextClicked").GetComponent<Text>();
            GameManager.instance.storedHitPointTextClicked = HitPointTextClicked;

            HPBarFillingClicked = GameObject.Find("HPBarFillingClicked");
            GameManager.instance.storedHPBarFillingClicked = HPBarFillingClicked;
        }

        // Players skip this lookup, so myEnemyScript stays null for them; UpdateClickedHPBar only
        // reads it in the final else branch, which players never reach.
        if (gameObject.tag != "Player") {
            myEnemyScript = gameObject.GetComponent<Enemy>();
        }


    }


    /// <summary>
    /// Looked up on each click rather than in Start, so the spawned ResourceHolder clone only has
    /// to exist by the time something is clicked.
    /// </summary>
    void OnMouseDown() {

        // player & player 2 just attack when you click on an enemy or friend.  this is to allow players to control
        //who they want to attack.

        resourceHolderScript = GameObject.Find("ResourceHolder(Clone)").GetComponent<ResourceHolderScript>();




        // If currentPlayerCombat matches none of these names, playerScript keeps its earlier
        // value, and the first click then fails on a null reference.
        if (GameManager.instance.currentPlayerCombat == "Player") {

            playerScript = GameObject.Find("Player").GetComponent<Player>();

        }

        else if (GameManager.instance.currentPlayerCombat == "Player2") {

            playerScript = GameObject.Find("Player2").GetComponent<Player>();
        }

        else if (GameManager.instance.currentPlayerCombat == "Player3") {

            playerScript = GameObject.Find("Player3").GetComponent<Player>();

        }

        else if (GameManager.instance.currentPlayerCombat == "Player4") {

            playerScript = GameObject.Find("Player4").GetComponent<Player>();

        }

        //we disable and then re-enable the player script so that the movement will stop when we are attacking and will continue
        //when we are not.  this way, the player will not automatically continue running at the enemy or whatever location we clicked on
        playerScript.enabled = false;
        playerScript.StartCoroutine(ReEnableEnabled());

        GameManager.instance.clickedGameObject = gameObject;
        UpdateClickedHPBar();
    }


    /// <summary>
    /// Runs on the player's object, so the player script is turned back on even if this character
    /// is disabled or destroyed within the half second.
    /// </summary>
    protected IEnumerator ReEnableEnabled() {
        yield return new WaitForSeconds(0.5f);
        playerScript.enabled = true;
    }




    //HP Bar stuff
    public void UpdateClickedHPBar() {

        //we dont need to find whether it is a player or enemy because here we are just updating the hp bar at the top

        //if this is not the gameobject we clicked on, end
        if (GameManager.instance.clickedGameObject != gameObject) {
            return;
        }

        // Clicking the character that is currently in control hides the bar instead of showing its
        // own health.
        if (gameObject.name == GameManager.instance.currentPlayerCombat) {

            clickedHPBar.SetActive(false);

        }

        else {

            //we move the position of the HP bar depending on if we are in landscape mode or portrait.  if we dont do this, then
            //the HP bar will show up at the top middle of our screen which is only minorly off center in portrait and almost off screen in landscape
            //modifying it here for both landscape and portrait assures that it is always centered on our screen
            clickedHPBar.SetActive(true);

            if (Input.deviceOrientation == DeviceOrientation.LandscapeRight || Input.deviceOrientation == DeviceOrientation.LandscapeLeft) {

                // Places the bar 224 units below the full screen height; other orientations such
                // as FaceUp or Unknown put it at y = 120 below.
                clickedHPBar.transform.position = new Vector3(clickedHPBar.transform.position.x,
                    Screen.height - 224, clickedHPBar.transform.position.z);
                print("*****Device orientation should be DeviceOreintation.LandscapeLeft/Right: " + Input.deviceOrientation + " and is at: " + clickedHPBar.transform.position);
                print("Screen.currentResolution.height: " + Screen.currentResolution.height);
                print("Screen.currentResolution.width: " + Screen.currentResolution.width);

            }


            else if (Input.deviceOrientation == DeviceOrientation.Portrait || Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown) {

                clickedHPBar.transform.position = new Vector3(clickedHPBar.transform.position.x,
                    120, clickedHPBar.transform.position.z);
                print("*****Device orientation should be DeviceOreintation.Portrait/PortraitUpsideDown: " + Input.deviceOrientation + " and is at: " + clickedHPBar.transform.position);
                print("Screen.currentResolution.height: " + Screen.currentResolution.height);
                print("Screen.currentResolution.width: " + Screen.currentResolution.width);


            }

            // Scale follows the shorter screen side against 800; for example 1080x1920 gives
            // 1080/800 = 1.35. It is capped at 3.2, which a shorter side above 2560 would exceed,
            // but the value is never applied to the bar.
            float scaleValue;
            if (Screen.currentResolution.width <= Screen.currentResolution.height) {

                scaleValue = Screen.currentResolution.width / 800f;
            }

            else {
                scaleValue = Screen.currentResolution.height / 800f;

            }

            //the hp bar was going off screen when it was scaling larger than this so it kind of acts as a max scale size
            if (scaleValue > 3.2f) {
                scaleValue = 3.2f;
            }


            // Outside landscape this puts the bar back at y = 120; the landscape position set above
            // is kept.
            if (Input.deviceOrientation != DeviceOrientation.LandscapeRight && Input.deviceOrientation != DeviceOrientation.LandscapeLeft) {
                clickedHPBar.transform.position = new Vector3(clickedHPBar.transform.position.x,
                    120, clickedHPBar.transform.position.z);
            }



            //the UI text number appears on the right of the image of who we have clicked on - this changes the number text and the image

            if (gameObject.name == "Player") {

                //use the below variables in case we have any info about giving armour to our pets and making the TextClickedGameobject display it too

                currentArmor = GameManager.instance.playerOneArmor;

                totalHP = GameManager.instance.maxPlayerHitPoints;
                currentHP = GameManager.instance.playerHitPoints;

                // Only the four players set currentArmor, so for friends and enemies it keeps its
                // last value, which is null by default and matches no armour below.
                NameTextClicked.text = "The Hero";

            }


            else if (gameObject.name == "Player2") {

                currentArmor = GameManager.instance.playerTwoArmor;

                totalHP = GameManager.instance.maxPlayerTwoHitPoints;
                currentHP = GameManager.instance.playerTwoHitPoints;

                NameTextClicked.text = "The Follower";

            }

            //new 3rd and 4th players

            else if (gameObject.name == "Player3") {

                currentArmor = GameManager.instance.playerThreeArmor;

                totalHP = GameManager.instance.maxPlayerThreeHitPoints;
                currentHP = GameManager.instance.playerThreeHitPoints;

                NameTextClicked.text = "The Acolyte";

            }

            else if (gameObject.name == "Player4") {

                currentArmor = GameManager.instance.playerFourArmor;

                totalHP = GameManager.instance.maxPlayerFourHitPoints;
                currentHP = GameManager.instance.playerFourHitPoints;

                NameTextClicked.text = "The Companion";

            }




            //friends use the friend script
            else if (gameObject.name == "FriendUndead1(Clone)" || gameObject.name == "FriendUndead1" || gameObject.name == "FriendUndead2(Clone)" || gameObject.name == "FriendUndead2" || gameObject.name == "FriendSpirit1(Clone)" || gameObject.name == "FriendSpirit1" || gameObject.name == "FriendMerc1Raider" || gameObject.name == "FriendMerc2Captain" || gameObject.name == "FriendMerc3Warrior") {

                // Friends and enemies show their inspector-assigned sprite and name, while players
                // show an armour picture chosen further down.
                clickedTargetImage.sprite = enemyImage;
                NameTextClicked.text = enemyText;
                currentHP = myFriendScript.enemyHp;
                totalHP = myFriendScript.enemyMaxHp;

            }

            else {

                clickedTargetImage.sprite = enemyImage;
                NameTextClicked.text = enemyText;
                currentHP = myEnemyScript.enemyHp;
                totalHP = myEnemyScript.enemyMaxHp;

            }

            // Armour keys are compared by exact, case-sensitive text: "LegendaryTunic" starts with
            // a capital letter unlike its siblings, and any key not listed leaves the previous
            // sprite showing.
            if (currentArmor == "commonWizardRobe") {
                clickedTargetImage.sprite = resourceHolderScript.commonWizardRobe;
            }

            else if (currentArmor == "properWizardRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ProperWizardRobe;
            }

            else if (currentArmor == "rareWizardRobe") {
                clickedTargetImage.sprite = resourceHolderScript.RareWizardRobe;
            }

            else if (currentArmor == "exquisiteWizardRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteWizardRobe;
            }

            else if (currentArmor == "legendaryWizardRobe") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryWizardRobe;
            }


            else if (currentArmor == "commonIceRobe") {
                clickedTargetImage.sprite = resourceHolderScript.commonIceMageRobe;
            }

            else if (currentArmor == "properIceRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ProperIceMageRobe;
            }

            else if (currentArmor == "rareIceRobe") {
                clickedTargetImage.sprite = resourceHolderScript.RareIceRobe;
            }

            else if (currentArmor == "exquisiteIceRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteIceRobe;
            }

            else if (currentArmor == "legendaryIceRobe") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryIceRobe;
            }


            else if (currentArmor == "commonFireRobe") {
                clickedTargetImage.sprite = resourceHolderScript.commonFireMageRobe;
            }

            else if (currentArmor == "properFireRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ProperFireMageRobe;
            }

            else if (currentArmor == "rareFireRobe") {
                clickedTargetImage.sprite = resourceHolderScript.RareFireRobe;
            }

            else if (currentArmor == "exquisiteFireRobe") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteFireRobe;
            }

            else if (currentArmor == "legendaryFireRobe") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryFireRobe;
            }



            else if (currentArmor == "commonTunic") {
                clickedTargetImage.sprite = resourceHolderScript.commonTunic;
            }

            else if (currentArmor == "properTunic") {
                clickedTargetImage.sprite = resourceHolderScript.ProperTunic;
            }

            else if (currentArmor == "rareTunic") {
                clickedTargetImage.sprite = resourceHolderScript.RareTunic;
            }

            else if (currentArmor == "exquisiteTunic") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteTunic;
            }

            else if (currentArmor == "LegendaryTunic") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryTunic;
            }

            else if (currentArmor == "commonAssasinsTunic") {
                clickedTargetImage.sprite = resourceHolderScript.commonAssasinsTunic;
            }

            else if (currentArmor == "properAssasinsTunic") {
                clickedTargetImage.sprite = resourceHolderScript.ProperAssasinsTunic;
            }

            else if (currentArmor == "rareAssasinsTunic") {
                clickedTargetImage.sprite = resourceHolderScript.RareAssasinsTunic;
            }


            else if (currentArmor == "exquisiteAssasinsTunic") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteAssasinsTunic;
            }


            else if (currentArmor == "legendaryAssasinsTunic") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryAssasinsTunic;
            }



            else if (currentArmor == "commonHalfPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.commonHalfPlateArmor;
            }

            else if (currentArmor == "properHalfPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ProperHalfPlateArmor;
            }

            else if (currentArmor == "rareHalfPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.RareHalfPlateArmor;
            }

            else if (currentArmor == "exquisiteHalfPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteHalfPlateArmor;
            }

            else if (currentArmor == "legendaryHalfPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryHalfPlateArmor;
            }

            else if (currentArmor == "commonFullPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.commonFullPlateArmor;
            }

            else if (currentArmor == "properFullPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ProperFullPlateArmor;
            }

            else if (currentArmor == "rareFullPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.RareFullPlateArmor;
            }


            else if (currentArmor == "exquisiteFullPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteFullPlateArmor;
            }


            else if (currentArmor == "legendaryFullPlateArmor") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryFullPlateArmor;
            }


            else if (currentArmor == "commonDragonArmor") {
                clickedTargetImage.sprite = resourceHolderScript.commonDragonArmor;
            }

            else if (currentArmor == "properDragonArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ProperDragonArmor;
            }

            else if (currentArmor == "rareDragonArmor") {
                clickedTargetImage.sprite = resourceHolderScript.RareDragonArmor;
            }


            else if (currentArmor == "exquisiteDragonArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteDragonArmor;
            }

            else if (currentArmor == "legendaryDragonArmor") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryDragonArmor;
            }



            else if (currentArmor == "commonGoldArmor") {
                clickedTargetImage.sprite = resourceHolderScript.commonGoldArmor;
            }

            else if (currentArmor == "properGoldArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ProperGoldArmor;
            }

            else if (currentArmor == "rareGoldArmor") {
                clickedTargetImage.sprite = resourceHolderScript.RareGoldArmor;
            }


            else if (currentArmor == "exquisiteGoldArmor") {
                clickedTargetImage.sprite = resourceHolderScript.ExquisiteGoldArmor;
            }


            else if (currentArmor == "legendaryGoldArmor") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryGoldArmor;
            }



            else if (currentArmor == "legendaryArmor") {
                clickedTargetImage.sprite = resourceHolderScript.LegendaryArmor;
            }




            // A dead target hides the bar, but the fill and text below are still written, so the
            // bar shows 0 if it is opened again.
            if (currentHP <= 0) {
                clickedHPBar.SetActive(false);
            }

            // Fill width is the fraction of health left, so 30 of 120 gives an x scale of 0.25; a
            // totalHP of 0 would give an infinite or NaN scale.
            HPBarFillingClicked.transform.localScale = new Vector3((currentHP / totalHP), 1f, 1f);

            // Any health between 0 and 0.5 would round to 0, so it is shown as 1 to keep a living
            // target from appearing dead.
            if (Mathf.RoundToInt(currentHP) == 0 && currentHP > 0) {
                HitPointTextClicked.text = "HP 1/" + Mathf.RoundToInt(totalHP);
            }

            else if (currentHP <= 0) {
                HitPointTextClicked.text = "HP 0/" + Mathf.RoundToInt(totalHP);
            }

            else {
                HitPointTextClicked.text = "HP " + Mathf.RoundToInt(currentHP) + "/" + Mathf.RoundToInt(totalHP);
            }
        }



    }



}
