/*
 * Once Globals.levelsunlocked is at least 2, shows clip "2" and loads Level2 when clicked.
 */
using UnityEngine;

public class L2 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=2){
	Levelbutton.Play("2");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=2){
		Application.LoadLevel("Level2");
		}
	}
}
