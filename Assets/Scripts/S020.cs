using System;

[System.Serializable]
public class S020 : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        if (Globals.level7coins >= 2)
            UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
