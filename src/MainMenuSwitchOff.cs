/*
 * Deactivates its own game object on Start when GameManager.instance is already set.
 */
using UnityEngine;

public class MainMenuSwitchOff : MonoBehaviour
{
	private void Start()
	{
		if (GameManager.instance != null)
		{
			base.gameObject.SetActive(false);
		}
	}
}
