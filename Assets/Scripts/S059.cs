using System;

[System.Serializable]
public class S059 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level20coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
