/*
 * Once Globals.levelsunlocked is at least 15, shows clip "15" and loads Level15 when clicked.
 */
using UnityEngine;

public class L15 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=15){
	Levelbutton.Play("15");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=15){
		Application.LoadLevel("Level15");
		}
	}
}
