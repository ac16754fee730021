/*
 * Bootstraps the Main scene. Awake hides the loading label and runs RealAwake at once if a
 * GameManager exists; otherwise LoadingText shows the label and calls RealAwake half a second
 * later. RealAwake instantiates the GameManager and ResourceHolder prefabs or records the current
 * scene, and StartStuff builds the panel under the Canvas and starts the player and equipment
 * objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Loader : MonoBehaviour	//manage loading game objects on first play: ensure a game manager is always loaded at start
{
	private GameObject gameManager;
	private GameObject PanelHolder;
	private GameObject resourceHolder;
	private GameObject mainMenuLoadingText;
	private Text mainMenuLoadingTextText;

	void Awake ()
	{
		if (SceneManager.GetActiveScene ().name == "Main") {
			if (GameManager.instance != null) {
				mainMenuLoadingText = GameObject.Find ("MainMenuLoadingText");
				mainMenuLoadingText.SetActive (false);
				RealAwake ();
			} else {
				mainMenuLoadingText = GameObject.Find ("MainMenuLoadingText");
				mainMenuLoadingText.SetActive (false);
			}
		}

		Resolution[] resol = Screen.resolutions;
		print (Screen.currentResolution.width);
		print (Screen.currentResolution.height);
	}

	public void LoadingText ()
	{
		mainMenuLoadingText.SetActive (true);
		// Invoke looks up the method by its name string, so renaming RealAwake would silently stop
		// this call.
		Invoke ("RealAwake", 0.5f);
	}

	IEnumerator LoadingTextMovement ()
	{
		mainMenuLoadingText.SetActive (true);
		mainMenuLoadingTextText = mainMenuLoadingText.GetComponent<Text> ();

		// Each pass waits five half-second steps, so 100 passes last about 250 seconds.
		for (int i = 0; i < 100; i++) {
			mainMenuLoadingTextText.text = "Loading";
			yield return new WaitForSeconds (0.5f);
			mainMenuLoadingTextText.text = "Loading.";
			yield return new WaitForSeconds (0.5f);
			mainMenuLoadingTextText.text = "Loading..";
			yield return new WaitForSeconds (0.5f);
			mainMenuLoadingTextText.text = "Loading...";
			yield return new WaitForSeconds (0.5f);
			mainMenuLoadingTextText.text = "Loading....";
			yield return new WaitForSeconds (0.5f);
			mainMenuLoadingTextText.text = "Loading.....";
		}
	}

	public void RealAwake ()
	{
		Scene activeScene = SceneManager.GetActiveScene ();
		print ("RealAwake");

		//check if a GameManager has already been assigned to static variable GameManager.instance or if it's still null
		if (GameManager.instance == null) {
			gameManager = Resources.Load ("GameManager") as GameObject;
			Instantiate (gameManager);
			resourceHolder = Resources.Load ("ResourceHolder") as GameObject;
			Instantiate (resourceHolder);
			StartStuff ();
		} else if (activeScene.name == "Main") {
			GameManager.instance.currentScene = "Main";
			StartStuff ();
		} else if (activeScene.name == "MineScene") {
			GameManager.instance.currentScene = "MineScene";
		}
	}

	public void StartStuff ()
	{
		PanelHolder = Resources.Load ("PanelHolder") as GameObject;
		// Unity names the copy "PanelHolder(Clone)", which is the name MainHUDOnEnable searches
		// for.
		GameObject PanelHolderInstance = Instantiate (PanelHolder) as GameObject;
		PanelHolderInstance.transform.SetParent (GameObject.Find ("Canvas").transform);
		GameObject.FindGameObjectWithTag ("Player").GetComponent<Player> ().RealStart ();
		GameObject.Find ("Weapon").GetComponent<Weapon> ().RealStart ();
		GameObject.Find ("Armor").GetComponent<Armor> ().RealStart ();
		GameObject.Find ("Shield").GetComponent<Shield> ().RealStart ();
	}
}
