/*
 * Saves level progress when the truck reaches the flag. Awake records the current scene's build
 * index. A collider tagged Truck entering plays the sound and shows finished, and after one second
 * Spawn updates the unlock count and this level's best coin count in Globals and PlayerPrefs, then
 * shows whiteout. The unlock count only grows: finishing a level at or beyond the unlocked count
 * sets it to that level plus one. Each per-level coin record only rises, to this run's
 * Globals.levelcoins, and only when that is 1, 2 or 3. Levels 1 to 21 use identical blocks keyed
 * on the scene index.
 */
using UnityEngine;
using System.Collections;

public class Flag : MonoBehaviour 
{	
	/// <summary>
	/// Switched on as soon as the truck arrives, before the one-second delay.
	/// </summary>
	public GameObject finished;
	/// <summary>
	/// Switched on as the last step of Spawn, after unlock and coin progress are written.
	/// </summary>
	public GameObject whiteout;
	
	/// <summary>
	/// Stores the scene's build index at load so Spawn knows which level was finished; the blocks
	/// below compare this index directly with level numbers 1 to 21, so a level's scene must sit at
	/// that build index for its coins to be kept.
	/// </summary>
	void Awake() {
		Globals.leveljustplayed = Application.loadedLevel;
	}

/// <summary>
/// Each Truck entry starts its own Spawn run and plays the sound again. A second run with unchanged
/// values writes nothing new, because once the first run has saved, the unlock test and every coin
/// test fail.
/// </summary>
void  OnTriggerEnter2D (Collider2D thingy)
		{		
			if  (thingy.tag ==  "Truck"){
				StartCoroutine(Spawn());
				audio.Play();
			}
		}

    /// <summary>
    /// Order is finished, one-second wait, unlock update, coin update, whiteout; progress is saved
    /// one second after contact, not at contact.
    /// </summary>
    IEnumerator Spawn()
    {
        finished.SetActive(true);        
		// WaitForSeconds counts scaled time, so a zero time scale holds back every save below.
		yield return new WaitForSeconds(1);
		
		// Example: with levelsunlocked 3, finishing level 3 gives 4; finishing level 2 leaves 3,
		// so replaying an earlier level never lowers the count.
		if (Globals.leveljustplayed >= Globals.levelsunlocked){
			// Raising to the played index first means finishing level 5 while only 3 are unlocked
			// gives 6, not 4.
			Globals.levelsunlocked = Globals.leveljustplayed;
		Globals.levelsunlocked = Globals.levelsunlocked + 1;					
		// Persisted under LevelsUnlocked; the Globals copy is what the level buttons check every
		// frame.
		PlayerPrefs.SetInt("LevelsUnlocked", Globals.levelsunlocked);
		}		

		
		// Level 1 block; every block below repeats this pattern with its own Globals field and
		// PlayerPrefs key. At most one inner test passes, because levelcoins holds a single value.
		if (Globals.leveljustplayed == 1){
			// One coin is recorded only over a record of 0.
			if (Globals.levelcoins == 1 && Globals.level1coins == 0){
				Globals.level1coins = 1;	
				PlayerPrefs.SetInt("Level1coins", 1);
			}
			// Two coins replace a record of 0 or 1. Example: stored 1 and this run 2 gives 2;
			// stored 3 and this run 2 leaves 3.
			if (Globals.levelcoins == 2 && Globals.level1coins <=1){
				Globals.level1coins = 2;	
				PlayerPrefs.SetInt("Level1coins", 2);
			}
			// Three coins replace any lower record; a levelcoins of 0 or above 3 matches no test
			// and saves nothing.
			if (Globals.levelcoins == 3  && Globals.level1coins <=2){
				Globals.level1coins = 3;	
				PlayerPrefs.SetInt("Level1coins", 3);
			}
		}
		// Level 2 follows the same rule and writes only its own field and Level2coins key.
		if (Globals.leveljustplayed == 2){
			if (Globals.levelcoins == 1 && Globals.level2coins == 0){
				Globals.level2coins = 1;	
				PlayerPrefs.SetInt("Level2coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level2coins <=1){
				Globals.level2coins = 2;	
				PlayerPrefs.SetInt("Level2coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level2coins <=2){
				Globals.level2coins = 3;	
				PlayerPrefs.SetInt("Level2coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 3){
			if (Globals.levelcoins == 1 && Globals.level3coins == 0){
				Globals.level3coins = 1;	
				PlayerPrefs.SetInt("Level3coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level3coins <=1){
				Globals.level3coins = 2;	
				PlayerPrefs.SetInt("Level3coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level3coins <=2){
				Globals.level3coins = 3;	
				PlayerPrefs.SetInt("Level3coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 4){
			if (Globals.levelcoins == 1 && Globals.level4coins == 0){
				Globals.level4coins = 1;	
				PlayerPrefs.SetInt("Level4coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level4coins <=1){
				Globals.level4coins = 2;	
				PlayerPrefs.SetInt("Level4coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level4coins <=2){
				Globals.level4coins = 3;	
				PlayerPrefs.SetInt("Level4coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 5){
			if (Globals.levelcoins == 1 && Globals.level5coins == 0){
				Globals.level5coins = 1;	
				PlayerPrefs.SetInt("Level5coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level5coins <=1){
				Globals.level5coins = 2;	
				PlayerPrefs.SetInt("Level5coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level5coins <=2){
				Globals.level5coins = 3;	
				PlayerPrefs.SetInt("Level5coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 6){
			if (Globals.levelcoins == 1 && Globals.level6coins == 0){
				Globals.level6coins = 1;	
				PlayerPrefs.SetInt("Level6coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level6coins <=1){
				Globals.level6coins = 2;	
				PlayerPrefs.SetInt("Level6coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level6coins <=2){
				Globals.level6coins = 3;	
				PlayerPrefs.SetInt("Level6coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 7){
			if (Globals.levelcoins == 1 && Globals.level7coins == 0){
				Globals.level7coins = 1;	
				PlayerPrefs.SetInt("Level7coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level7coins <=1){
				Globals.level7coins = 2;	
				PlayerPrefs.SetInt("Level7coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level7coins <=2){
				Globals.level7coins = 3;	
				PlayerPrefs.SetInt("Level7coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 8){
			if (Globals.levelcoins == 1 && Globals.level8coins == 0){
				Globals.level8coins = 1;	
				PlayerPrefs.SetInt("Level8coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level8coins <=1){
				Globals.level8coins = 2;	
				PlayerPrefs.SetInt("Level8coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level8coins <=2){
				Globals.level8coins = 3;	
				PlayerPrefs.SetInt("Level8coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 9){
			if (Globals.levelcoins == 1 && Globals.level9coins == 0){
				Globals.level9coins = 1;	
				PlayerPrefs.SetInt("Level9coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level9coins <=1){
				Globals.level9coins = 2;	
				PlayerPrefs.SetInt("Level9coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level9coins <=2){
				Globals.level9coins = 3;	
				PlayerPrefs.SetInt("Level9coins", 3);
			}
		}
		
		
		if (Globals.leveljustplayed == 10){
			if (Globals.levelcoins == 1 && Globals.level10coins == 0){
				Globals.level10coins = 1;	
				PlayerPrefs.SetInt("Level10coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level10coins <=1){
				Globals.level10coins = 2;	
				PlayerPrefs.SetInt("Level10coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level10coins <=2){
				Globals.level10coins = 3;	
				PlayerPrefs.SetInt("Level10coins", 3);
			}
		}
		
		
		if (Globals.leveljustplayed == 11){
			if (Globals.levelcoins == 1 && Globals.level11coins == 0){
				Globals.level11coins = 1;	
				PlayerPrefs.SetInt("Level11coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level11coins <=1){
				Globals.level11coins = 2;	
				PlayerPrefs.SetInt("Level11coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level11coins <=2){
				Globals.level11coins = 3;	
				PlayerPrefs.SetInt("Level11coins", 3);
			}
		}
		if (Globals.leveljustplayed == 12){
			if (Globals.levelcoins == 1 && Globals.level12coins == 0){
				Globals.level12coins = 1;	
				PlayerPrefs.SetInt("Level12coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level12coins <=1){
				Globals.level12coins = 2;	
				PlayerPrefs.SetInt("Level12coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level12coins <=2){
				Globals.level12coins = 3;	
				PlayerPrefs.SetInt("Level12coins", 3);
			}
		}

		if (Globals.leveljustplayed == 13){
			if (Globals.levelcoins == 1 && Globals.level13coins == 0){
				Globals.level13coins = 1;	
				PlayerPrefs.SetInt("Level13coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level13coins <=1){
				Globals.level13coins = 2;	
				PlayerPrefs.SetInt("Level13coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level13coins <=2){
				Globals.level13coins = 3;	
				PlayerPrefs.SetInt("Level13coins", 3);
			}
		}

		if (Globals.leveljustplayed == 14){
			if (Globals.levelcoins == 1 && Globals.level14coins == 0){
				Globals.level14coins = 1;	
				PlayerPrefs.SetInt("Level14coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level14coins <=1){
				Globals.level14coins = 2;	
				PlayerPrefs.SetInt("Level14coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level14coins <=2){
				Globals.level14coins = 3;	
				PlayerPrefs.SetInt("Level14coins", 3);
			}
		}
		
		if (Globals.leveljustplayed == 15){
			if (Globals.levelcoins == 1 && Globals.level15coins == 0){
				Globals.level15coins = 1;	
				PlayerPrefs.SetInt("Level15coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level15coins <=1){
				Globals.level15coins = 2;	
				PlayerPrefs.SetInt("Level15coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level15coins <=2){
				Globals.level15coins = 3;	
				PlayerPrefs.SetInt("Level15coins", 3);
			}
		}
		
		
		if (Globals.leveljustplayed == 16){
			if (Globals.levelcoins == 1 && Globals.level16coins == 0){
				Globals.level16coins = 1;	
				PlayerPrefs.SetInt("Level16coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level16coins <=1){
				Globals.level16coins = 2;	
				PlayerPrefs.SetInt("Level16coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level16coins <=2){
				Globals.level16coins = 3;	
				PlayerPrefs.SetInt("Level16coins", 3);
			}
		}		
	
		if (Globals.leveljustplayed == 17){
			if (Globals.levelcoins == 1 && Globals.level17coins == 0){
				Globals.level17coins = 1;	
				PlayerPrefs.SetInt("Level17coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level17coins <=1){
				Globals.level17coins = 2;	
				PlayerPrefs.SetInt("Level17coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level17coins <=2){
				Globals.level17coins = 3;	
				PlayerPrefs.SetInt("Level17coins", 3);
			}
		}		
		
		if (Globals.leveljustplayed == 18){
			if (Globals.levelcoins == 1 && Globals.level18coins == 0){
				Globals.level18coins = 1;	
				PlayerPrefs.SetInt("Level18coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level18coins <=1){
				Globals.level18coins = 2;	
				PlayerPrefs.SetInt("Level18coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level18coins <=2){
				Globals.level18coins = 3;	
				PlayerPrefs.SetInt("Level18coins", 3);
			}
		}		
		
		if (Globals.leveljustplayed == 19){
			if (Globals.levelcoins == 1 && Globals.level19coins == 0){
				Globals.level19coins = 1;	
				PlayerPrefs.SetInt("Level19coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level19coins <=1){
				Globals.level19coins = 2;	
				PlayerPrefs.SetInt("Level19coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level19coins <=2){
				Globals.level19coins = 3;	
				PlayerPrefs.SetInt("Level19coins", 3);
			}
		}		
		
		if (Globals.leveljustplayed == 20){
			if (Globals.levelcoins == 1 && Globals.level20coins == 0){
				Globals.level20coins = 1;	
				PlayerPrefs.SetInt("Level20coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level20coins <=1){
				Globals.level20coins = 2;	
				PlayerPrefs.SetInt("Level20coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level20coins <=2){
				Globals.level20coins = 3;	
				PlayerPrefs.SetInt("Level20coins", 3);
			}
		}				
		// Level 21 is the last block; a scene index above 21 still raises the unlock count but
		// records no coins.
		if (Globals.leveljustplayed == 21){
			if (Globals.levelcoins == 1 && Globals.level21coins == 0){
				Globals.level21coins = 1;	
				PlayerPrefs.SetInt("Level21coins", 1);
			}
			if (Globals.levelcoins == 2 && Globals.level21coins <=1){
				Globals.level21coins = 2;	
				PlayerPrefs.SetInt("Level21coins", 2);
			}
			if (Globals.levelcoins == 3  && Globals.level21coins <=2){
				Globals.level21coins = 3;	
				PlayerPrefs.SetInt("Level21coins", 3);
			}
		}
		
				
        // Reached whichever branches ran, including for scenes with no coin block.
        whiteout.SetActive(true);        
    }
}
