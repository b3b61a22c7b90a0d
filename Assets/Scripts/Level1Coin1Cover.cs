/*
 * Each frame, destroys its own game object once Globals.level1coins is at least 1.
 */
using System;

[System.Serializable]
public class Level1Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level1coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
