/*
 * Once Globals.levelsunlocked is at least 8, shows clip "8" and loads Level8 when clicked.
 */
using UnityEngine;

public class L8 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=8){
	Levelbutton.Play("8");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=8){
		Application.LoadLevel("Level8");
		}
	}
}
