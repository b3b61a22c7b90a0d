using System;

[System.Serializable]
public class S033 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level11coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
