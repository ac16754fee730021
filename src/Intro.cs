/*
 * Runs the opening screen. It fades a black panel out and grows a loading bar in fixed steps. It
 * then loads the Main scene in the background and fills the bar from the load progress before
 * letting the scene switch. Start launches FadePanelAndLoadStuff, which starts
 * StartTheGameCoroutine once the fade ends, so the two run one after the other. StartTheGame is a
 * separate, immediate, blocking load of the same scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Intro : MonoBehaviour {

    public GameObject loadingText;
    public Text loadingTextText;
    public Image fadePanel;
    public Color32 buffColor = new Color32(0, 0, 0, 255);
    public GameObject loadingBar1;
    public GameObject loadingBar2;
    public GameObject mayTakeAwhile;

    AsyncOperation async;

	// Use this for initialization
	void Start ()
    {
        // This replaces whatever was assigned in the Inspector. An active GameObject named
        // FadePanel with an Image must exist in the scene.
        fadePanel = GameObject.Find("FadePanel").GetComponent<Image>();
        // Coroutines here are started by method name, so renaming a method breaks the start
        // without a compile error.
        StartCoroutine("FadePanelAndLoadStuff");
    }

    IEnumerator FadePanelAndLoadStuff()
    {
        fadePanel.color = new Color32(0, 0, 0, 255);

        // Keeps the panel fully black for about 1.1 s. It then lowers alpha by 10 every 0.05 s
        // from 245 down to 15, and finally sets it to 0, about 2.3 s in total.
        yield return new WaitForSeconds(1f);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 255);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 245);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 235);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 225);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 215);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 205);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 195);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 185);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 175);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 165);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 155);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 145);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 135);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 125);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 115);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 105);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 95);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 85);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 75);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 65);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 55);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 45);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 35);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 25);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 15);
        yield return new WaitForSeconds(0.05f);
        fadePanel.color = new Color32(0, 0, 0, 0);


        // The loading sequence begins only after the panel is fully transparent.
        StartCoroutine("StartTheGameCoroutine");
    }

    IEnumerator StartTheGameCoroutine()
    {

        // The bar's width is driven through loadingBar1's sizeDelta; loadingBar2 is only switched
        // on.
        loadingBar2.SetActive(true);
        loadingBar1.SetActive(true);
        RectTransform myRectTransform = loadingBar1.GetComponent<RectTransform>();

        yield return new WaitForSeconds(0.5f);
        // Preset progress: the width steps through 320, 360, 380 and 400 at 0.5 s intervals, about
        // 2 s in all, before the real load starts.
        myRectTransform.sizeDelta = new Vector2(320, 25);
        yield return new WaitForSeconds(0.5f);
        myRectTransform.sizeDelta = new Vector2(360, 25);
        yield return new WaitForSeconds(0.5f);
        myRectTransform.sizeDelta = new Vector2(380, 25);
        yield return new WaitForSeconds(0.5f);
        myRectTransform.sizeDelta = new Vector2(400, 25);
        mayTakeAwhile.SetActive(true);

        async = SceneManager.LoadSceneAsync("Main");
        // While activation is held back, Unity stops reporting progress at 0.9 until activation is
        // allowed. That is why 0.9 is treated as done below.
        async.allowSceneActivation = false;

        while (!async.isDone)
        {
            // Up to 0.5 progress, the bar stays 400 wide.
            if (async.progress>0.5f)
            {
                float myWidth;
                // Maps progress onto a width of 300 to 600. For example, 0.6 gives 300 + 0.6 / 0.9
                // * 300 = 500, and 0.9 gives 600.
                myWidth = 300 + async.progress / .9f * 300;
                myRectTransform.sizeDelta = new Vector2(myWidth, 25);
            }

            if (async.progress == 0.9f)
            {
                // At the 0.9 plateau the bar is set to full and activation is released. isDone
                // then becomes true and the loop ends.
                myRectTransform.sizeDelta = new Vector2(600, 25);
                async.allowSceneActivation = true;
            }
            // Waits one frame between progress checks.
            yield return null;
        }

        
    }
    /// <summary>
    /// Loads Main synchronously, skipping the fade and the loading bar; it does not use async.
    /// </summary>
    public void StartTheGame()
    {
        SceneManager.LoadScene("Main");
    }
}
