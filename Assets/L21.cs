/*
 * Once Globals.levelsunlocked is at least 21, shows clip "21" and loads Level21 when clicked.
 */
using UnityEngine;

public class L21 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=21){
	Levelbutton.Play("21");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=21){
		Application.LoadLevel("Level21");
		}
	}
}
