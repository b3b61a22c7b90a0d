/*
 * Loads saved progress from PlayerPrefs into Globals when the object wakes: the number of unlocked
 * levels and a coin total for each of 21 levels. Each Update then copies level 1's total into a
 * public field.
 */
using System;

[System.Serializable]
public class LSelectManager : UnityEngine.MonoBehaviour
{
    public int showlevel1coins;

    public virtual void Awake()
    {
        // GetInt returns 0 for a key that was never saved, so a fresh install reads 0 unlocked
        // levels.
        Globals.levelsunlocked = UnityEngine.PlayerPrefs.GetInt("LevelsUnlocked");
        // Keeps at least one level open; a stored 0 and a missing key look the same here, so both
        // become 1.
        if (Globals.levelsunlocked == 0)
            Globals.levelsunlocked = 1;
        // Missing keys read as 0 coins; the keys run from Level1coins through Level21coins.
        Globals.level1coins = UnityEngine.PlayerPrefs.GetInt("Level1coins");
        Globals.level2coins = UnityEngine.PlayerPrefs.GetInt("Level2coins");
        Globals.level3coins = UnityEngine.PlayerPrefs.GetInt("Level3coins");
        Globals.level4coins = UnityEngine.PlayerPrefs.GetInt("Level4coins");
        Globals.level5coins = UnityEngine.PlayerPrefs.GetInt("Level5coins");
        Globals.level6coins = UnityEngine.PlayerPrefs.GetInt("Level6coins");
        Globals.level7coins = UnityEngine.PlayerPrefs.GetInt("Level7coins");
        Globals.level8coins = UnityEngine.PlayerPrefs.GetInt("Level8coins");
        Globals.level9coins = UnityEngine.PlayerPrefs.GetInt("Level9coins");
        Globals.level10coins = UnityEngine.PlayerPrefs.GetInt("Level10coins");
        Globals.level11coins = UnityEngine.PlayerPrefs.GetInt("Level11coins");
        Globals.level12coins = UnityEngine.PlayerPrefs.GetInt("Level12coins");
        Globals.level13coins = UnityEngine.PlayerPrefs.GetInt("Level13coins");
        Globals.level14coins = UnityEngine.PlayerPrefs.GetInt("Level14coins");
        Globals.level15coins = UnityEngine.PlayerPrefs.GetInt("Level15coins");
        Globals.level16coins = UnityEngine.PlayerPrefs.GetInt("Level16coins");
        Globals.level17coins = UnityEngine.PlayerPrefs.GetInt("Level17coins");
        Globals.level18coins = UnityEngine.PlayerPrefs.GetInt("Level18coins");
        Globals.level19coins = UnityEngine.PlayerPrefs.GetInt("Level19coins");
        Globals.level20coins = UnityEngine.PlayerPrefs.GetInt("Level20coins");
        Globals.level21coins = UnityEngine.PlayerPrefs.GetInt("Level21coins");
    }

    public virtual void Update()
    {
        // This runs every frame, so the field follows Globals.level1coins after any later change.
        showlevel1coins = Globals.level1coins;
    }

    public virtual void Main()
    {
    }
}
