/*
 * Runs a countdown: when Globals.panover becomes 1, Update clears it and starts chained coroutines
 * that activate three, two, one and go, 0.9 seconds apart, then set Globals.gamestarted to 1 so
 * TruckCommands starts moving. Each Awake adds to Globals.adcounter, and an interstitial ad loads
 * once it reaches 2.
 */
using System;

[System.Serializable]
public class StartTimer : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject three;
    public UnityEngine.GameObject two;
    public UnityEngine.GameObject one;
    public UnityEngine.GameObject go;

    public virtual void Awake()
    {
        Globals.adcounter++;
    }

    public virtual void Update()
    {
        if (Globals.panover == 1)
        {
            // The flag is cleared first so that one signal starts the countdown only once.
            Globals.panover = 0;
            StartCoroutine_Auto(SpawnOne());
        }
        if (Globals.adcounter >= 2)
        {
            AdmobAd.Instance().LoadInterstitialAd();
            Globals.adcounter = 0;
        }
    }

    public virtual System.Collections.IEnumerator SpawnOne()
    {
        audio.Play();
        three.active = true;
        yield return new UnityEngine.WaitForSeconds(0.9f);
        StartCoroutine_Auto(SpawnTwo());
    }

    public virtual System.Collections.IEnumerator SpawnTwo()
    {
        two.active = true;
        yield return new UnityEngine.WaitForSeconds(0.9f);
        StartCoroutine_Auto(SpawnThree());
    }

    public virtual System.Collections.IEnumerator SpawnThree()
    {
        one.active = true;
        yield return new UnityEngine.WaitForSeconds(0.9f);
        // This is a plain call rather than a coroutine, since nothing waits after go.
        SpawnGo();
    }

    public virtual void SpawnGo()
    {
        go.active = true;
        Globals.gamestarted = 1;
    }

    public virtual void Main()
    {
    }
}
