/*
 * Once Globals.levelsunlocked is at least 5, shows clip "5" and loads Level5 when clicked.
 */
using UnityEngine;

public class L5 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=5){
	Levelbutton.Play("5");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=5){
		Application.LoadLevel("Level5");
		}
	}
}
