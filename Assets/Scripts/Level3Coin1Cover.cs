/*
 * Each frame, destroys its own game object once Globals.level3coins is at least 1.
 */
using System;

[System.Serializable]
public class Level3Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level3coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
