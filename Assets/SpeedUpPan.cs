/*
 * Clicking sets Globals.panspeed to 5; the object is removed on click or once panover is 1.
 */
using UnityEngine;

public class SpeedUpPan : MonoBehaviour
{	

void  OnMouseDown ()
	{		
		Globals.panspeed = 5f;
		Destroy(gameObject);
	}
	
	
	void  Update ()
	{
		if (Globals.panover == 1)
		{
			Destroy(gameObject);
		}
	}
}
