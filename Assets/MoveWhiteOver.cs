/*
 * From Start, Moveme slides the object right every 0.01 seconds; 2.5 seconds after Awake, Results
 * loads, and Update then cancels the repeating invoke.
 */
using UnityEngine;
using System.Collections;

public class MoveWhiteOver : MonoBehaviour
{
	public int moveit;
		
	void Awake ()
	{
		StartCoroutine(waiter());
	}
	
	void  Moveme ()
	{		
			transform.Translate(Vector3.right * 6 * Time.deltaTime);
	}

	IEnumerator waiter()
    {
        yield return new WaitForSeconds(2.5f);
		moveit = 1;
		Application.LoadLevel("Results");
    }

	
	void  Update ()
	{
		if (moveit == 1)
		{
			CancelInvoke();
		}
	}

	void  Start ()
	{
		InvokeRepeating("Moveme", 0f, 0.01f);
	}

}
