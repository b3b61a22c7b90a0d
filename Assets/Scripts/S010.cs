using System;

[System.Serializable]
public class S010 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level4coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
