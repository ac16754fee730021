/*
 * Passes both inventory clips to the shared SoundManager's RandomizeSfx whenever
 * playInventorySound is called.
 */
using UnityEngine;

public class VariousSoundsSmall : MonoBehaviour {

    public AudioClip inventorySound1;
    public AudioClip inventorySound2;

    public void playInventorySound()
    {
        SoundManager.instance.RandomizeSfx(inventorySound1, inventorySound2);
    }
}
