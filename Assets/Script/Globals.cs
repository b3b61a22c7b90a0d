/*
 * Keeps game-wide settings and progress in public static fields, so all scripts share one copy of
 * each value, independent of any instance of this component.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity does not serialize static fields, so this attribute saves none of these values with a
/// scene or prefab.
/// </summary>
[Serializable]
public class Globals : MonoBehaviour
{   public static bool endlessmode = false;
    public static float panspeed = 1.0F;
    public static int levelsunlocked = 1;
    public static int accel = 200;
    public static int maxspeed = 60;
    public static int brakespeed = 30;
    public static int levelcoins = 0;
    public static int leveljustplayed = 0;
    /// <summary>
    /// Coin counters run from level1coins through level21coins as separate fields, so code reading
    /// a given level's count must name that field directly.
    /// </summary>
    public static int level1coins = 0;
    public static int level2coins = 0;
    public static int level3coins = 0;
    public static int level4coins = 0;
    public static int level5coins = 0;
    public static int level6coins = 0;
    public static int level7coins = 0;
    public static int level8coins = 0;
    public static int level9coins = 0;
    public static int level10coins = 0;
    public static int level11coins = 0;
    public static int level12coins = 0;
    public static int level13coins = 0;
    public static int level14coins = 0;
    public static int level15coins = 0;
    public static int level16coins = 0;
    public static int level17coins = 0;
    public static int level18coins = 0;
    public static int level19coins = 0;
    public static int level20coins = 0;
    public static int level21coins = 0;
    public static int power = 0;
    public static int gamestarted = 0;
    public static int panover = 0;
    public static int adcounter = 0;
}
