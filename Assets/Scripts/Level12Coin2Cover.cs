/*
 * Each frame, destroys its own game object once Globals.level12coins is at least 2.
 */
using System;

[System.Serializable]
public class Level12Coin2Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level12coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
