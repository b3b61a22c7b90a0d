using System;

[System.Serializable]
public class S006 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level2coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
