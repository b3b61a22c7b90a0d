/*
 * Each frame, destroys its own game object once Globals.level14coins is at least 3.
 */
using System;

[System.Serializable]
public class Level14Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level14coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
