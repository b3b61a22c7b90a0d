/*
 * Clicking resets run state and truck tuning (accel 200, maxspeed 60, brakespeed 30) in Globals,
 * then reloads the current scene by its build index.
 */
using System;

[System.Serializable]
public class RestartScene : UnityEngine.MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.gamestarted = 0;
        Globals.power = 0;
        Globals.panover = 0;
        Globals.levelcoins = 0;
        Globals.accel = 200;
        Globals.maxspeed = 60;
        Globals.brakespeed = 30;
        UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
    }

    public virtual void Main()
    {
    }
}
