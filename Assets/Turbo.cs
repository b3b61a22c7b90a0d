/*
 * On first contact with a collider tagged Truck, plays its sound, shows turbotext, and sets
 * Globals accel and maxspeed to 400 and brakespeed to 300, then rises and is destroyed three
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class Turbo : MonoBehaviour
{
	public int collected;
	
	public GameObject turbotext;
	
void  OnTriggerEnter2D (Collider2D thingy){	
			if  (thingy.tag ==  "Truck" && collected == 0){
				audio.Play();
				turbotext.SetActive(true);
				collected = 1;	
			Globals.accel = 400;
			Globals.maxspeed = 400;
			Globals.brakespeed = 300;
			}
		}
	
	void  Update()
	{
		if (collected == 1){
			transform.Translate(Vector3.up * 10 * Time.deltaTime);
			StartCoroutine(kill());	
			}
	}

	IEnumerator kill()
    {
        yield return new WaitForSeconds(3);
        Destroy(gameObject);    
    }
	
	}
