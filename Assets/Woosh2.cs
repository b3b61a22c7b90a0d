/*
 * Plays this object's audio once, 0.6 seconds after Awake.
 */
using UnityEngine;
using System.Collections;

public class Woosh2 : MonoBehaviour
{
	void  Awake ()
	{
		StartCoroutine(Holder());		
	}

	IEnumerator Holder()
    {
        yield return new WaitForSeconds(0.6f);
		audio.Play();
    }
}
