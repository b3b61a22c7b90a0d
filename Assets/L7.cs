/*
 * Once Globals.levelsunlocked is at least 7, shows clip "7" and loads Level7 when clicked.
 */
using UnityEngine;

public class L7 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=7){
	Levelbutton.Play("7");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=7){
		Application.LoadLevel("Level7");
		}
	}
}
