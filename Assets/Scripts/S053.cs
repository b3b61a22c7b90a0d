using System;

[System.Serializable]
public class S053 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level18coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
