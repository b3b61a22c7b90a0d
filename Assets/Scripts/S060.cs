using System;

[System.Serializable]
public class S060 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level20coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
