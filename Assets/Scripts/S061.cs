using System;

[System.Serializable]
public class S061 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level21coins >= 1)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
