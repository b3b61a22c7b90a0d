using System;

[System.Serializable]
public class S009 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level3coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
