/*
 * Once Globals.levelsunlocked is at least 1, shows clip "1" and loads Level1 when clicked.
 */
using UnityEngine;

public class L1 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=1){
	Levelbutton.Play("1");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=1){
		Application.LoadLevel("Level1");
		}
	}
}
