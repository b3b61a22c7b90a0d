using System;

[System.Serializable]
public class S040 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level14coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
