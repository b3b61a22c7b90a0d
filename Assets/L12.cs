/*
 * Once Globals.levelsunlocked is at least 12, shows clip "12" and loads Level12 when clicked.
 */
using UnityEngine;

public class L12 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=12){
	Levelbutton.Play("12");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=12){
		Application.LoadLevel("Level12");
		}
	}
}
