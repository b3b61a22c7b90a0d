using System;

[System.Serializable]
public class S007 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level3coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
