/*
 * On click, shows the pressed scroll-button and email4a materials, moves SEND3 to x -404, moves
 * the main camera, and clears ScreenClick's stored camera offset and panning flags.
 */
using UnityEngine;

public class SendClick3 : MonoBehaviour
{
	public void OnMouseDown()
	{
		GameObject.Find ("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
		GameObject.Find ("NewCube1").renderer.material = (Material)Resources.Load ("email4a");
		
		Vector3 sendPos = GameObject.Find("SEND3").transform.position;
		sendPos.x = -404;
		GameObject.Find("SEND3").transform.position = sendPos;
		
		// The camera ends at x -2160, y 250, the same spot the SkipPuzzle level 2 branch uses.
		Vector3 camPos = GameObject.Find("Main Camera").transform.position;
		camPos.x = -2160;
		GameObject.Find("Main Camera").transform.position = camPos;
		
		camPos = GameObject.Find("Main Camera").transform.position;
		camPos.y = 250;
		GameObject.Find("Main Camera").transform.position = camPos;
		
		ScreenClick.CameraPosX = -650;
		ScreenClick.CameraPosY = 0;
		ScreenClick.PanningUp = false;
		ScreenClick.PanningDown = false;
	}
}
