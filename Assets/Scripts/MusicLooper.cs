using System;

[System.Serializable]
public class MusicLooper : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        if (UnityScript.Lang.Extensions.get_length(UnityEngine.GameObject.FindGameObjectsWithTag("Music")) > 1)
            UnityEngine.Object.Destroy(gameObject);
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
    }

    public virtual void Main()
    {
    }
}
