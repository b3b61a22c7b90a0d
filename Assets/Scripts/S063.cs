using System;

[System.Serializable]
public class S063 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level21coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
