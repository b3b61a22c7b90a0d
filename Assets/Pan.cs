/*
 * Moves the object from its start position to pointB in 5 seconds divided by Globals.panspeed,
 * which is read every frame; on arrival it sets panover to 1 and resets panspeed to 1.
 */
using UnityEngine;
using System.Collections;

public class Pan : MonoBehaviour
{
	public Vector3 pointB;
	
    IEnumerator Start()
    {		
		Vector3 pointA = transform.position;		
		yield return StartCoroutine(MoveObject(transform, pointA, pointB, 5.0f));
    }
	
    IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
    {
        float i = 0;		
		while (i < 1.0f)
        {		
            // Example: panspeed 5 with time 5 adds deltaTime per frame, so the pan takes about one
            // second.
            i += Time.deltaTime * Globals.panspeed/time;
            thisTransform.position = Vector3.Lerp(startPos, endPos, i);        		
            yield return null;
        }
		if (i >= 1)
        {
			Globals.panover = 1;
			Globals.panspeed = 1f;
        }
    }
	
}
