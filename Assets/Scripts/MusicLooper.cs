/*
 * If more than one object tagged Music exists on wake, this one is destroyed; otherwise it
 * persists across scene loads.
 */
using System;

[System.Serializable]
public class MusicLooper : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        if (UnityEngine.GameObject.FindGameObjectsWithTag("Music").Length > 1)
            UnityEngine.Object.Destroy(gameObject);
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
    }

    public virtual void Main()
    {
    }
}
