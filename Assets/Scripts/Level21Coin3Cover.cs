/*
 * Each frame, destroys its own game object once Globals.level21coins is at least 3.
 */
using System;

[System.Serializable]
public class Level21Coin3Cover : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level21coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
