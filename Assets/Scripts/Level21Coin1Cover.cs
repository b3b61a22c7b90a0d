/*
 * Each frame, destroys its own game object once Globals.level21coins is at least 1.
 */
using System;

[System.Serializable]
public class Level21Coin1Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level21coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
