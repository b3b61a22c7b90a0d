/*
 * Once Globals.levelsunlocked is at least 13, shows clip "13" and loads Level13 when clicked.
 */
using UnityEngine;

public class L13 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=13){
	Levelbutton.Play("13");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=13){
		Application.LoadLevel("Level13");
		}
	}
}
