/*
 * On first contact with a collider tagged Truck, plays its sound and adds one to
 * Globals.levelcoins, then rises and is destroyed three seconds later.
 */
using UnityEngine;
using System.Collections;

public class Coin : MonoBehaviour
{
	public int collected;
	
void  OnTriggerEnter2D (Collider2D thingy){	
			if  (thingy.tag ==  "Truck" && collected == 0){
				audio.Play();				
				Globals.levelcoins +=1;				
				collected = 1;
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
