/*
 * Removes its own game object 0.9 seconds after Awake, using a coroutine that waits and then
 * destroys it.
 */
using System;

[System.Serializable]
public class KillNumbers : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        StartCoroutine_Auto(KillMe());
    }

    public virtual System.Collections.IEnumerator KillMe()
    {
        yield return new UnityEngine.WaitForSeconds(0.9f);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
