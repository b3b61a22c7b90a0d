using System;

[System.Serializable]
public class TruckCommands : UnityEngine.MonoBehaviour
{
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
