/*
 * A click works only while the Main Camera's x is below 625. It then sets this object's x to 10,
 * swaps two materials, and moves the camera to x -160, y 250. It snaps the selected letter object
 * to one of four fixed x positions, chosen by which band its current x falls in. It finally writes
 * ScreenClick's static camera target and panning flags.
 */
using UnityEngine;

[System.Serializable]
public class HelpClick : MonoBehaviour
{
virtual public void OnMouseDown()
{
	Vector3 TempPos;
	// When the camera x is 625 or more, the click changes nothing.
	if(GameObject.Find("Main Camera").transform.position.x < 625)
	{
		TempPos = transform.position;
		TempPos.x = 10;
		transform.position = TempPos;
		GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
		GameObject.Find("Cube1").renderer.material = (Material)Resources.Load("email1d");
		// Camera x and y are set in two read-modify-write steps, each rereading the position just
		// written, so z is kept.
		TempPos = GameObject.Find("Main Camera").transform.position;
		TempPos.x = -160;
		GameObject.Find("Main Camera").transform.position = TempPos;
		TempPos = GameObject.Find("Main Camera").transform.position;
		TempPos.y = 250;
		GameObject.Find("Main Camera").transform.position = TempPos;
			// The name joins LetterClick.LetterClicked, TotalString and VersionClicked with
			// underscores; values A, 5, 2 give GameObject_A_5_2. ToBool runs first, so a false
			// VersionClicked skips every Find. Bands are tested in order: x -430 passes the first
			// test (below -420) and becomes -431, while x -390 fails the -420 and -400 tests,
			// passes -380 and becomes -394. An x of -360 or more is left unchanged.
			if(Boo.Lang.Runtime.RuntimeServices.ToBool(LetterClick.VersionClicked) && GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position.x < -420)
			{
				TempPos = GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position;
				TempPos.x = -431;
				GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position = TempPos;
			}
			else if(Boo.Lang.Runtime.RuntimeServices.ToBool(LetterClick.VersionClicked) && GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position.x < -400)
			{
				TempPos = GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position;
				TempPos.x = -411.36f;
				GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position = TempPos;
			}
			else if(Boo.Lang.Runtime.RuntimeServices.ToBool(LetterClick.VersionClicked) && GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position.x < -380)
			{
				TempPos = GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position;
				TempPos.x = -394;
				GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position = TempPos;
			}
			else if(Boo.Lang.Runtime.RuntimeServices.ToBool(LetterClick.VersionClicked) && GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position.x < -360)
			{
				TempPos = GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position;
				TempPos.x = -376.36f;
				GameObject.Find(((("GameObject_" + LetterClick.LetterClicked) + "_") + LetterClick.TotalString + "_") + LetterClick.VersionClicked).transform.position = TempPos;
			}
		// Overwrites ScreenClick's shared camera target with -650, 0 and clears both panning
		// flags, after the camera itself has been moved.
		ScreenClick.CameraPosX = -650;
		ScreenClick.CameraPosY = 0;
		ScreenClick.PanningUp = false;
		ScreenClick.PanningDown = false;
	}
}
}
