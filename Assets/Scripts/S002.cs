using System;

[System.Serializable]
public class S002 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level1coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
