using System;

[System.Serializable]
public class S034 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level12coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
