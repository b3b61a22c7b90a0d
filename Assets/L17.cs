/*
 * Once Globals.levelsunlocked is at least 17, shows clip "17" and loads Level17 when clicked.
 */
using UnityEngine;

public class L17 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=17){
	Levelbutton.Play("17");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=17){
		Application.LoadLevel("Level17");
		}
	}
}
