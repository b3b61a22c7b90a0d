/*
 * Plays this object's audio once, 0.2 seconds after Awake.
 */
using UnityEngine;
using System.Collections;

public class Woosh1 : MonoBehaviour
{
void  Awake ()
	{
		StartCoroutine(Holder());		
	}

	IEnumerator Holder()
    {
        yield return new WaitForSeconds(0.2f);
		audio.Play();
    }
}
