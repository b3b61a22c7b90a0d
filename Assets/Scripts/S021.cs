using System;

[System.Serializable]
public class S021 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level7coins >= 3)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
