using System;

[System.Serializable]
public class S015 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level5coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
