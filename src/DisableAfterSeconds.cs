using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DisableAfterSeconds : MonoBehaviour {

    //gameobject that we want to disable after a certain amount of time
    //for instance walk particle effects when we stop walking or the ring particle effects when we attack
    //active times are different in the animator depending on the particle effects
    public float disableTime = 3;

    /// <summary>
    /// Only the very first enable skips the timer; every later enable disables the object after
    /// disableTime seconds.
    /// </summary>
    private bool firstStart = true;


    //since it is not attached like any other script i guess we just need to call IEnumerator in OnEnable
    private void OnEnable() {

        //dont put StartCoroutine("") or string will be null
        StartCoroutine(DisableAfterXSeconds());

    }

    IEnumerator DisableAfterXSeconds() {

        //we have this here because otherwise the particle effect will show up in the middle of the screen when the game boots up
        //which is confusing to the user
        if (firstStart) {
            firstStart = false;
        }


        else {
            //we wait for a few seconds before we disable the gameObject
            //we just call WaitForSeconds
            yield return new WaitForSeconds(disableTime);

            //we disable the gameObject that has this script attached to it
            this.gameObject.SetActive(false);
        }




    }
}
