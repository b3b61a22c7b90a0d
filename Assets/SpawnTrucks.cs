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
[System.Serializable]
public class EventText : MonoBehaviour
{
	public tk2dTextMesh bu;
	public void Update()
	{
		bu.text = "Event: " + Globals.leveljustplayed.ToString();
		bu.Commit();
	}
	public void Main()
	{
	}
}
