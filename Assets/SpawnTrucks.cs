/*
 * Once Main runs, a copy of the TRUCKNEW prefab from Resources is spawned at once and then every
 * two seconds.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SpawnTrucks : MonoBehaviour
{
	public void TrucksUp()
	{
		UnityEngine.Object.Instantiate(Resources.Load("Sprites/TRUCKNEW", typeof(GameObject)));
	}
	public void Main()
	{
		InvokeRepeating("TrucksUp", 0, 2);
	}
}
