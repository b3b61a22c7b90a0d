using System;

[System.Serializable]
public class S056 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level19coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
