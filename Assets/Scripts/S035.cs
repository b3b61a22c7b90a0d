using System;

[System.Serializable]
public class S035 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level12coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
