/*
 * Each frame, destroys its own game object once Globals.level17coins is at least 1.
 */
using System;

[System.Serializable]
public class Level17Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level17coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
