/*
 * On mouse down, resets shared Globals race values and speeds, then loads the level in
 * Globals.leveljustplayed again.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ResultsReload : MonoBehaviour
{
	public void OnMouseDown()
	{
		Globals.gamestarted = 0;
		Globals.power = 0;
		Globals.panover = 0;
		Globals.levelcoins = 0;
		Globals.accel = 200;
		Globals.maxspeed = 60;
		Globals.brakespeed = 30;
		Application.LoadLevel(Globals.leveljustplayed);
	}
	public void Main()
	{
	}
}
