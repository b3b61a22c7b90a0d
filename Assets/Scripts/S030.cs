using System;

[System.Serializable]
public class S030 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level10coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
