/*
 * Once Globals.levelsunlocked is at least 16, shows clip "16" and loads Level16 when clicked.
 */
using UnityEngine;

public class L16 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=16){
	Levelbutton.Play("16");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=16){
		Application.LoadLevel("Level16");
		}
	}
}
