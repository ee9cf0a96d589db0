using UnityEngine;

public class SendClick3 : MonoBehaviour
{
	/// <summary>
	/// Sends the message and moves the camera to x -2160, y 250, setting ScreenClick's camera
	/// fields and clearing its panning flags.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject.Find ("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
		GameObject.Find ("NewCube1").renderer.material = (Material)Resources.Load ("email4a");
		
		var xPos2b = -404;
		Vector3 sendPos = GameObject.Find("SEND3").transform.position;
		sendPos.x = xPos2b;
		GameObject.Find("SEND3").transform.position = sendPos;
		
		var xPos3b = -2160;
		Vector3 camPos = GameObject.Find("Main Camera").transform.position;
		camPos.x = xPos3b;
		GameObject.Find("Main Camera").transform.position = camPos;
		
		var yPos3 = 250;
		// The position is read again so the x set above is kept when y changes.
		camPos = GameObject.Find("Main Camera").transform.position;
		camPos.y = yPos3;
		GameObject.Find("Main Camera").transform.position = camPos;
		
		ScreenClick.CameraPosX = -650;
		ScreenClick.CameraPosY = 0;
		ScreenClick.PanningUp = false;
		ScreenClick.PanningDown = false;
	}
}
