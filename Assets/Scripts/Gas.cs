/*
 * Pressing sets Globals.power to 1, which TruckCommands treats as accelerating; releasing restores
 * 0.
 */
using System;

[System.Serializable]
public class Gas : UnityEngine.MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.power = 1;
    }

    public virtual void OnMouseUp()
    {
        Globals.power = 0;
    }

    public virtual void Main()
    {
    }
}
