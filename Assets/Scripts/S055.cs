using System;

[System.Serializable]
public class S055 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level19coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
