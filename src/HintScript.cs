using System;
using UnityEngine;

[Serializable]
public class HintScript : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		// Only acts when TotalEr is not 3 and ProgressDown is set.
		if (ControlClick0.TotalEr != 3 && ProgressScript.ProgressDown)
		{
			ScreenClick.Menu2Down = false;
			// HINTMENU takes MENU's x and y while keeping its own z. MENU must be read before it
			// is moved.
			Vector3 position = GameObject.Find("HINTMENU").transform.position;
			float num = GameObject.Find("MENU").transform.position.x;
			position.x = num;
			Vector3 position2 = position;
			GameObject.Find("HINTMENU").transform.position = position2;
			position = GameObject.Find("HINTMENU").transform.position;
			num = GameObject.Find("MENU").transform.position.y;
			position.y = num;
			position2 = position;
			GameObject.Find("HINTMENU").transform.position = position2;
			position = GameObject.Find("MENU").transform.position;
			// MENU is then parked at x = -575, y = 200.
			int num2 = -575;
			position.x = num2;
			position2 = position;
			GameObject.Find("MENU").transform.position = position2;
			position = GameObject.Find("MENU").transform.position;
			num2 = 200;
			position.y = num2;
			position2 = position;
			GameObject.Find("MENU").transform.position = position2;
		}
	}

	public virtual void Main()
	{
	}
}
