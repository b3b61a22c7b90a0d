/*
 * Once Globals.levelsunlocked is at least 19, shows clip "19" and loads Level19 when clicked.
 */
using UnityEngine;

public class L19 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=19){
	Levelbutton.Play("19");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=19){
		Application.LoadLevel("Level19");
		}
	}
}
