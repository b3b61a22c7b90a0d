using System;
using UnityEngine;

[Serializable]
public class Globals : MonoBehaviour
{   public static bool endlessmode = false;
    public static float panspeed = 1.0F;
    public static int levelsunlocked = 1;
    public static int accel = 200;
    public static int maxspeed = 60;
    public static int brakespeed = 30;
}
