/*
 * Once Globals.levelsunlocked is at least 3, shows clip "3" and loads Level3 when clicked.
 */
using UnityEngine;

public class L3 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=3){
	Levelbutton.Play("3");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=3){
		Application.LoadLevel("Level3");
		}
	}
}
