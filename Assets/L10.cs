/*
 * Once Globals.levelsunlocked is at least 10, shows clip "10" and loads Level10 when clicked.
 */
using UnityEngine;

public class L10 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=10){
	Levelbutton.Play("10");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=10){
		Application.LoadLevel("Level10");
		}
	}
}
