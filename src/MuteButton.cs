/*
 * Toggles the looping AudioSources on the SoundManager object and keeps the button image black
 * while muted and white otherwise. Start caches the sources, so MuteMusic depends on it having
 * run. Non-looping sources are never touched. Each looping source flips its own state, and the
 * button colour follows the last one processed.
 */
using UnityEngine;
using UnityEngine.UI;

public class MuteButton : MonoBehaviour
{
	public AudioSource[] musicSource;
	public GameObject muteButton;

    // Use this for initialization
    void Start()
    {
        // Throws if no object named SoundManager exists.
        musicSource =  GameObject.Find("SoundManager").GetComponents<AudioSource>();

        foreach (AudioSource aSound in musicSource)
        {
            if (aSound.loop)
            {
                if (aSound.mute)
                {
                    // make imagebtn black to indicate muted
                    muteButton.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                }
                else
                {
                    // make imagebtn white
                    muteButton.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Meant as the button's click handler; each call flips every looping source.
    /// </summary>
    public void MuteMusic()
    {  
        foreach(AudioSource aSound in musicSource)
        {	
        	if (aSound.loop)
        	{
        		if (aSound.mute)
        		{
        			// unmute 
		            aSound.mute = false;
                    // make imagebtn white
                    muteButton.GetComponent<Image>().color = new Color32(255,255,255,255);
        		}
        		else 
        		{
        			// mute
                    aSound.mute = true;
                    // make imagebtn black to indicate muted
                    muteButton.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        		}
        	}
        }
            
    }
}
