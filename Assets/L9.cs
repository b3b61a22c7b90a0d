/*
 * Once Globals.levelsunlocked is at least 9, shows clip "9" and loads Level9 when clicked.
 */
using UnityEngine;

public class L9 : MonoBehaviour
{
	public tk2dSpriteAnimator Levelbutton;

void Update () 
{
	if (Globals.levelsunlocked >=9){
	Levelbutton.Play("9");
	}
}

	void  OnMouseDown ()
	{		
	if (Globals.levelsunlocked >=9){
		Application.LoadLevel("Level9");
		}
	}
}
