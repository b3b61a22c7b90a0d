using System;

[System.Serializable]
public class S001 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level1coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
