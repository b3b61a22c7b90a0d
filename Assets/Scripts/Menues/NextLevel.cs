/*
 * Clicking resets run state and truck tuning in Globals, then loads the scene at build index
 * Globals.leveljustplayed plus one, which is captured in Awake.
 */
using System;

[System.Serializable]
public class NextLevel : UnityEngine.MonoBehaviour
{
    public int nextlevel;

    public virtual void Awake()
    {
        nextlevel = Globals.leveljustplayed;
        nextlevel = nextlevel + 1;
    }

    public virtual void OnMouseDown()
    {
        Globals.gamestarted = 0;
        Globals.power = 0;
        Globals.panover = 0;
        Globals.levelcoins = 0;
        // Restores the defaults: accel 200, maxspeed 60, brakespeed 30.
        Globals.accel = 200;
        Globals.maxspeed = 60;
        Globals.brakespeed = 30;
        UnityEngine.Application.LoadLevel(nextlevel);
    }

    public virtual void Main()
    {
    }
}
