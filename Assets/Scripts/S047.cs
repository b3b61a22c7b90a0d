using System;

[System.Serializable]
public class S047 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level16coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
