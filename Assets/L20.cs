/*
 * Once Globals.levelsunlocked is at least 20, shows clip "20" and loads Level20 when clicked.
 */
using UnityEngine;

public class L20 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=20){
	Levelbutton.Play("20");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=20){
		Application.LoadLevel("Level20");
		}
	}
}
