/*
 * Each frame, destroys its own game object once Globals.level19coins is at least 3.
 */
using System;

[System.Serializable]
public class Level19Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level19coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
