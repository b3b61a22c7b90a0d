using System;

[System.Serializable]
public class S017 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level6coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
