/*
 * Once Globals.levelsunlocked is at least 14, shows clip "14" and loads Level14 when clicked.
 */
using UnityEngine;

public class L14 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=14){
	Levelbutton.Play("14");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=14){
		Application.LoadLevel("Level14");
		}
	}
}
