using System;

[System.Serializable]
public class S049 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level17coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
