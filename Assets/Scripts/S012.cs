using System;

[System.Serializable]
public class S012 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level4coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
