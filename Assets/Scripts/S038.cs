using System;

[System.Serializable]
public class S038 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level13coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
