/*
 * Shows up to three coin objects one after another, 1, 1.5 and 2 seconds after Start, each only if
 * Globals.levelcoins has reached that coin's number. Each coroutine starts the next, so the chain
 * runs through all three waits whatever the count.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Results : MonoBehaviour
{
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	public void Start()
	{
		StartCoroutine_Auto(Coin1());
	}
	public System.Collections.IEnumerator Coin1()
	{
		yield return new WaitForSeconds(1);
		// With levelcoins at 2, coin1 and coin2 appear and coin3 stays hidden.
		if (Globals.levelcoins >= 1)
		    coin1.active = true;
		StartCoroutine_Auto(Coin2());
	}
	public System.Collections.IEnumerator Coin2()
	{
		yield return new WaitForSeconds(0.5f);
		if (Globals.levelcoins >= 2)
		    coin2.active = true;
		StartCoroutine_Auto(Coin3());
	}
	public System.Collections.IEnumerator Coin3()
	{
		yield return new WaitForSeconds(0.5f);
		if (Globals.levelcoins >= 3)
		    coin3.active = true;
	}
	public void Main()
	{
	}
}
