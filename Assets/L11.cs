/*
 * Once Globals.levelsunlocked is at least 11, shows clip "11" and loads Level11 when clicked.
 */
using UnityEngine;

public class L11 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=11){
	Levelbutton.Play("11");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=11){
		Application.LoadLevel("Level11");
		}
	}
}
