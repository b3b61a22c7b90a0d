/*
 * Each frame, destroys its own game object once Globals.level5coins is at least 3.
 */
using System;

[System.Serializable]
public class Level5Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level5coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
