/*
 * Each frame, sets the text mesh to "Event: " plus Globals.leveljustplayed and commits it.
 */
using System;
using UnityEngine;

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
