/*
 * Swaps the hint menu into the main menu's place on click, unless ControlClick0.TotalEr is 3 or
 * ProgressScript.ProgressDown is false, then parks the main menu at x -575, y 200.
 */
using System;
using UnityEngine;

[Serializable]
public class HintScript : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (ControlClick0.TotalEr != 3 && ProgressScript.ProgressDown)
		{
			ScreenClick.Menu2Down = false;
			// HINTMENU copies MENU's position before MENU is moved away.
			Vector3 position = GameObject.Find("HINTMENU").transform.position;
			position.x = GameObject.Find("MENU").transform.position.x;
			GameObject.Find("HINTMENU").transform.position = position;
			position = GameObject.Find("HINTMENU").transform.position;
			position.y = GameObject.Find("MENU").transform.position.y;
			GameObject.Find("HINTMENU").transform.position = position;
			position = GameObject.Find("MENU").transform.position;
			position.x = -575;
			GameObject.Find("MENU").transform.position = position;
			position = GameObject.Find("MENU").transform.position;
			position.y = 200;
			GameObject.Find("MENU").transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
