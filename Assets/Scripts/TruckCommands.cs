/*
 * Once Globals.gamestarted is 1, each physics step adjusts speed by Globals.power and moves the
 * object right; a Finish-tagged trigger stops play.
 */
using System;

[System.Serializable]
public class TruckCommands : UnityEngine.MonoBehaviour
{
    public float speed;

    public virtual void FixedUpdate()
    {
        if (Globals.gamestarted == 1)
        {
            if (Globals.power == 1)
                speed = UnityEngine.Mathf.Min(speed + Globals.accel * UnityEngine.Time.deltaTime, Globals.maxspeed);
            if (Globals.power == -1)
                speed = UnityEngine.Mathf.Max(speed - Globals.brakespeed * UnityEngine.Time.deltaTime, 0);
            // With power 0, speed is kept, so the object coasts.
            transform.Translate(UnityEngine.Vector3.right * speed * UnityEngine.Time.deltaTime);
        }
    }

    public virtual void OnTriggerEnter2D(UnityEngine.Collider2D thingy)
    {
        if (thingy.tag == "Finish")
        {
            Globals.power = 0;
            Globals.gamestarted = 0;
        }
    }

    public virtual void Main()
    {
    }
}
