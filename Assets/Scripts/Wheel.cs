/*
 * Each physics step turns the object about its negative z axis at 200 degrees per second.
 */
using System;

[System.Serializable]
public class Wheel : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
        transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * 200);
    }

    public virtual void Main()
    {
    }
}
