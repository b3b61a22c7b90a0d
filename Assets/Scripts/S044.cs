using System;

[System.Serializable]
public class S044 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level15coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
