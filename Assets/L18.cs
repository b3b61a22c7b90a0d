/*
 * Once Globals.levelsunlocked is at least 18, shows clip "18" and loads Level18 when clicked.
 */
using UnityEngine;

public class L18 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=18){
	Levelbutton.Play("18");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=18){
		Application.LoadLevel("Level18");
		}
	}
}
