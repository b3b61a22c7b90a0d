/*
 * Clicking clears run state in Globals (started flag, power, pan flag, level coins) and loads
 * MainMenu.
 */
using System;

[System.Serializable]
public class MainMenuSel : UnityEngine.MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Globals.gamestarted = 0;
        Globals.power = 0;
        Globals.panover = 0;
        Globals.levelcoins = 0;
        UnityEngine.Application.LoadLevel("MainMenu");
    }

    public virtual void Main()
    {
    }
}
