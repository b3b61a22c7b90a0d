/*
 * Once Globals.levelsunlocked is at least 6, shows clip "6" and loads Level6 when clicked.
 */
using UnityEngine;

public class L6 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=6){
	Levelbutton.Play("6");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=6){
		Application.LoadLevel("Level6");
		}
	}
}
