/*
 * Each frame, destroys its own game object once Globals.level8coins is at least 3.
 */
using System;

[System.Serializable]
public class Level8Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level8coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
