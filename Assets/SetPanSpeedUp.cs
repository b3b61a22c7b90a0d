/*
 * On load, sets Globals.panspeed to thisspeed, which defaults to 1.
 */
using UnityEngine;

public class SetPanSpeedUp : MonoBehaviour
{
	public float thisspeed = 1f;
	
void  Awake ()
	{
		Globals.panspeed = thisspeed;		
	}
}
