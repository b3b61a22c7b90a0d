/*
 * Each frame, destroys its own game object once Globals.level17coins is at least 2.
 */
using System;

[System.Serializable]
public class Level17Coin2Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level17coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
