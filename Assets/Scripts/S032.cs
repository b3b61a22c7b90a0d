using System;

[System.Serializable]
public class S032 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level11coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
