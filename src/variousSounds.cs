/*
 * Each public method hands its event's two clips to the shared SoundManager instance, which does
 * the playing; this component only stores the clips.
 */
using UnityEngine;

public class variousSounds : MonoBehaviour {

	/// <summary>
	/// Unity serializes public fields, so clips are set in the Inspector; an unassigned one stays
	/// null and is passed on as null.
	/// </summary>
	public AudioClip inventorySound1, inventorySound2;
	public AudioClip menuSound1, menuSound2;
	public AudioClip craftSound1, craftSound2;
	public AudioClip goldSound1, goldSound2;
	public AudioClip winSound1, winSound2;
	public AudioClip loseSound1, loseSound2;
	public AudioClip equipSound1, equipSound2;
	public AudioClip succesSound1, succesSound2;

	/// <summary>
	/// SoundManager.instance must already be set when any play method runs, or the call throws
	/// NullReferenceException.
	/// </summary>
	public void playSuccesSound() {
		SoundManager.instance.RandomizeSfx(succesSound1, succesSound2);
	}

	public void playInventorySound() {
		SoundManager.instance.RandomizeSfx(inventorySound1, inventorySound2);
	}
	public void playMenuSound(){
		SoundManager.instance.RandomizeSfx(menuSound1, menuSound2);
	}
	public void playCraftSound(){
		SoundManager.instance.RandomizeSfx(craftSound1,craftSound2);
	}
	public void playGoldSound(){
		SoundManager.instance.RandomizeSfx(goldSound1,goldSound2);
	}
	public void playWinSound(){
		SoundManager.instance.RandomizeSfx(winSound1,winSound2);
	}	
	public void playLoseSound(){
		SoundManager.instance.RandomizeSfx(loseSound1,loseSound2);
	}	
	/// <summary>
	/// Takes no arguments, like its siblings, so it can be wired directly to UI event hooks.
	/// </summary>
	public void playEquipSound(){
		SoundManager.instance.RandomizeSfx(equipSound1,equipSound2);
	}		
}
