using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenuScript : MonoBehaviour {

    public GameObject mainMenu;
	public GameObject saveMenu;
	public GameObject mainCamera;
	public GameObject mainHUD;
	public GameObject deleteSaveMenu;
	public Button delete1Button;
    public Button delete2Button;
    public Button delete3Button;
    public Text slot1Text;
    public Text slot2Text;
    public Text slot3Text;
    public float Slot1lvlToShow;
    public float Slot2lvlToShow;
    public float Slot3lvlToShow;
	public Armor armorScript;
	public Weapon WeaponScript;
	public Shield ShieldScript;
	public SpriteRenderer armorSpriteRenderer;
	public SpriteRenderer weaponSpriteRenderer;
	public SpriteRenderer shieldSpriteRenderer;
	public GameObject player;
	public Player playerScript;

	// Use this for initialization
	void Start () {

		mainMenu = GameObject.Find ("MainMenu");
		mainMenu.SetActive (false);
		mainCamera = GameObject.Find ("Main Camera");

		//for the armor/weapon/shield objects we get their scripts.
		armorScript = GameObject.Find ("Armor").GetComponent<Armor>();
		WeaponScript = GameObject.Find("Weapon").GetComponent<Weapon>();
		ShieldScript = GameObject.Find("Shield").GetComponent<Shield>();


		//we log the sprite renderers of the equipment
		armorSpriteRenderer = GameObject.Find("Armor").GetComponent<SpriteRenderer> (); 
		weaponSpriteRenderer = GameObject.Find("Weapon").GetComponent<SpriteRenderer> ();
		shieldSpriteRenderer = GameObject.Find("Shield").GetComponent<SpriteRenderer> ();

        //next we find and log the player object.
        player = GameObject.FindGameObjectWithTag ("Player");
		playerScript = player.GetComponent <Player>();

		// saveMenu and deleteSaveMenu are not looked up here, so both must be assigned in the
		// inspector or this throws before the branch below runs.
		saveMenu.SetActive (false);
		deleteSaveMenu.SetActive (false);
		
        // we detect if we're looking at the main menu or not
        // - - if we are then we do all these things. if we're not. we don't do all these things and the camera stays on the player.

		if (GameManager.instance.dungeonDone) //- - - if we're not seeing the main menu
		{
			mainMenu.SetActive (false);
			mainHUD.SetActive (true);

		}
		else
		{
            //if we're seeing the main menu
			mainHUD.SetActive (false);
			OpenSaveMenu ();
			StartCoroutine ("SetPanelPositions");
			// This is a fixed world position for the menu view; z stays at -10 so the camera sits
			// in front of the 2D sprites.
			mainCamera.transform.position = new Vector3 (14f, 25f, -10f);

			//hide all the sprites; armor, weapon, etc
			armorSpriteRenderer.color = new Color32(255, 255, 255, 0) ;
			weaponSpriteRenderer.color = new Color32(255, 255, 255, 0) ;
			shieldSpriteRenderer.color = new Color32(255, 255, 255, 0) ;

			//disable all player functions.
			playerScript.enabled = false;
		}


		
		}


    IEnumerator SetPanelPositions ()
    {
        // The one-hundredth-of-a-second wait lets the panels, just set active, finish their first
        // layout before they are moved; without it the positions set below can be overwritten.
        yield return new WaitForSeconds(.01f);
        // These are screen-pixel positions, so the panels only centre as intended at the screen
        // size they were laid out for.
        saveMenu.transform.position = new Vector2 (640, 350);
        deleteSaveMenu.transform.position = new Vector2 (640, 400);
    }

	public void OpenSaveMenu()
	{
		playerScript.enabled = false;
		// when we open the save menu we disable all the current functions of the player,
		//- - - - so that the character can't move about on the continue/new game menu screen.
		//- - - - Also we display the character back on the screen.


		//we update the color to make the weapons visible.
		armorSpriteRenderer.color =  new Color32(255, 255, 255, 255) ;
		weaponSpriteRenderer.color =  new Color32(255, 255, 255, 255) ;
		shieldSpriteRenderer.color = new Color32(255, 255, 255, 255) ;

        // When the main menu is open it is closed; otherwise the player is in game, so the HUD is
        // hidden instead.
        if(mainMenu.activeSelf)
        {
            mainMenu.SetActive(false);
        }
        else
        {
        mainHUD.SetActive (false);
        }
        saveMenu.SetActive (true);

        //the following code shows the saved player level or a placeholder for each slot of the menu

        #region SaveDataDisplay

        // slot 1
        if (PlayerPrefs.HasKey("Slot1playerOneLevel"))
        {
            //show the saved level
            Slot1lvlToShow = PlayerPrefs.GetFloat("Slot1playerOneLevel", 0);
            slot1Text.text = "lvl " + Slot1lvlToShow;
            // A delete button is only clickable when its slot holds data.
            delete1Button.interactable = true;
        }
        else
        {
            slot1Text.text = "empty slot";
            delete1Button.interactable = false;
        }

        // slot 2
        if (PlayerPrefs.HasKey("Slot2playerOneLevel"))
        {
            //show the saved level
            Slot2lvlToShow = PlayerPrefs.GetFloat("Slot2playerOneLevel", 0);
            slot2Text.text = "lvl " + Slot2lvlToShow;
            delete2Button.interactable = true;
        }
        else
        {
            slot2Text.text = "empty slot";
            delete2Button.interactable = false;
        }

        // slot 3
        if (PlayerPrefs.HasKey("Slot3playerOneLevel"))
        {
            //show the saved level
            Slot3lvlToShow = PlayerPrefs.GetFloat("Slot3playerOneLevel", 0);
            slot3Text.text = "lvl " + Slot3lvlToShow;
            delete3Button.interactable  = true;
        }
        else
        {
            slot3Text.text = "empty slot";
            delete3Button.interactable = false;
        }

        #endregion
    }


	//this is important as the HUD and camera need to turn back on after loading the saves and then backing out 
	//- - - player functions medium importance
	public void HUDandCameraBack ()
	{
		// This local named Player is a position and shadows the Player type inside this method.
		Vector3 Player = GameObject.FindGameObjectWithTag ("Player").transform.position;

		//we find the loading text and disable it. it stays on because we don't disable it. only the camera and HUD
		if(GameObject.Find("MainMenuLoadingText") != null)
		{
			GameObject.Find("MainMenuLoadingText").SetActive(false);
		}
		// Only x and y follow the player; z is kept at -10 so the camera stays in front of the
		// scene.
		mainCamera.transform.position = new Vector3 (Player.x, Player.y, -10f);
		mainHUD.SetActive (true);
		saveMenu.SetActive(false);


		//we update the color to make the weapons visible.
			armorSpriteRenderer.color =  new Color32(255, 255, 255, 255) ;
			weaponSpriteRenderer.color =  new Color32(255, 255, 255, 255) ;
			shieldSpriteRenderer.color = new Color32(255, 255, 255, 255) ;

		playerScript.enabled = true;
	}

    public void SaverFunction()
    {
        // Slot numbers other than 1, 2 or 3, including the unset value, save nothing.
        if (GameManager.instance.currentSlot == 1)
        {
            SaveSlot1();
            
        }
        else if(GameManager.instance.currentSlot == 2)
        {
            SaveSlot2();
        }
        else if (GameManager.instance.currentSlot == 3)
        {
            SaveSlot3();
        }
    }

	public void SetCurrentSlot1 ()
	{
		GameManager.instance.currentSlot = 1;
	}

	public void SetCurrentSlot2 ()
	{
		GameManager.instance.currentSlot = 2;
	}

	public void SetCurrentSlot3 ()
	{
		GameManager.instance.currentSlot = 3;
	}

    public void DeleteFunction()
    {
        // Like SaverFunction, this acts only on slots 1 to 3 and does nothing for any other value.
        if (GameManager.instance.currentSlot == 1)
        {
            DeleteSlot1();
        }
        else if (GameManager.instance.currentSlot == 2)
        {
            DeleteSlot2();
        }
        else if (GameManager.instance.currentSlot == 3)
        {
            DeleteSlot3();
        }
    }

    public void OpenDeleteSaveMenu()
    {
        saveMenu.SetActive(false);
        deleteSaveMenu.SetActive(true);
        StartCoroutine("SetPanelPositions");
    }

    public void CloseDeleteSaveMenu()
    {
        saveMenu.SetActive(true);
        // The player is disabled again so that backing out of the delete menu cannot let the
        // character move behind the save menu.
        playerScript.enabled = false;
        deleteSaveMenu.SetActive(false);
    }


    public void UpdateCharacter ()
	{
		armorScript.UpdateEquipment ();
		WeaponScript.UpdateEquipment ();
		ShieldScript.UpdateEquipment ();

		// The equipment is updated before the player is moved back to the position GameManager
		// stored.
		player.transform.position = GameManager.instance.lastPlayerPosition;
	}
}
