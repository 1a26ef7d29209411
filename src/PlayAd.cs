/*
 * Tries once at start to show a Unity Ads ad; if none is ready, it retries a single time after ten
 * seconds and logs an error if that also fails.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class PlayAd : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(ShowAds());
    }
    IEnumerator ShowAds()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            
        }
        else
        {
            // Yielding here pauses only this coroutine, not the frame loop.
            yield return new WaitForSeconds(10);
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                
            }
            else
            {
                Debug.LogError("Something wrong");
            }
        }
    }

}
