using System;

[System.Serializable]
public class S043 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level15coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
