/*
 * Once Globals.levelsunlocked is at least 4, shows clip "4" and loads Level4 when clicked.
 */
using UnityEngine;

public class L4 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=4){
	Levelbutton.Play("4");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=4){
		Application.LoadLevel("Level4");
		}
	}
}
