/*
 * Each frame, destroys its own game object once Globals.level4coins is at least 1.
 */
using System;

[System.Serializable]
public class Level4Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level4coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
