/*
 * Each frame, destroys its own game object once Globals.level7coins is at least 1.
 */
using System;

[System.Serializable]
public class Level7Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level7coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
