using System;

[System.Serializable]
public class S052 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level18coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
