using UnityEngine;

/// <summary>
/// Plays the game's sound effects. Sits on the scene object "SoundManager" beside the looping
/// music AudioSources (which MuteButton and Player reach by name) and survives scene loads, so
/// music and its mute state carry over. Every script calls it through the static instance.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public AudioSource efxSource;					//Plays the common sound effects.
	public AudioSource efxSource3;					//Plays the effects that sound over the common ones: steps, blasts, deaths.
	public static SoundManager instance = null;		//Allows other scripts to call functions from SoundManager.

	void Awake ()
	{
		//Only one SoundManager: the one kept from an earlier scene wins over the new scene's copy.
		if (instance == null)
			instance = this;
		else if (instance != this)
			Destroy (gameObject);

		DontDestroyOnLoad (gameObject);
	}

	//Plays one of the given clips, chosen at random, on the common effects source.
	public void RandomizeSfx (params AudioClip[] clips)
	{
		PlayRandom (efxSource, clips);
	}

	//Same as RandomizeSfx on the second effects source, so it does not cut off a common effect.
	public void RandomizeSfx3 (params AudioClip[] clips)
	{
		PlayRandom (efxSource3, clips);
	}

	void PlayRandom (AudioSource source, AudioClip[] clips)
	{
		source.clip = clips [Random.Range (0, clips.Length)];
		source.Play ();
	}
}
