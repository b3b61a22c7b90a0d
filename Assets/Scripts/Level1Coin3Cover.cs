/*
 * Each frame, destroys its own game object once Globals.level1coins is at least 3.
 */
using System;

[System.Serializable]
public class Level1Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level1coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
