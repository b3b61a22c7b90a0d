using System;
using UnityEngine;

[System.Serializable]
public class SpawnTrucks : MonoBehaviour
{
	public SpawnTrucks()
	{
	}
	public void TrucksUp()
	{
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate((GameObject)Resources.Load("Sprites/TRUCKNEW", typeof(GameObject)));
	}
	public void Main()
	{
		InvokeRepeating("TrucksUp", (float)0, (float)2);
	}
}
[System.Serializable]
public class EventText : MonoBehaviour
{
	public tk2dTextMesh bu;
	public EventText()
	{
	}
	public void Update()
	{
		bu.text = "Event: " + Globals.leveljustplayed.ToString();
		bu.Commit();
	}
	public void Main()
	{
	}
}
