using System;

[System.Serializable]
public class S022 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level8coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
