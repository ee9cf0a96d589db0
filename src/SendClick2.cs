/*
 * Checks a 125-cell grid when clicked: each CellClick.CellContent entry, with "1" read as "0",
 * must equal the matching ScreenClick.CorrectCell entry. On success it moves 25 letter objects and
 * the HELP and SEND objects away, swaps materials, places LoginWindow, shifts HELP2, moves the
 * camera and resets ScreenClick's camera and panning state. It then adds 150 to PlayerScore,
 * redraws score and progress materials from its digits, lowers used hints and sets CurrentLevel to
 * 2. On failure it only moves Cube6.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class SendClick2 : MonoBehaviour
{
	public int TempScore2;
	
	/// <summary>
	/// Holds each cell value during the check; after a click it keeps the last cell's value.
	/// </summary>
	public object TempContent;
	
	public virtual void OnMouseDown()
	{
		var spellingCorrect = 0;
		for (var i = 0; i < 125; i++)
		{
			TempContent = CellClick.CellContent[i];
			// A cell holding "1" counts as "0", so it matches wherever the correct value is "0".
			if (RuntimeServices.EqualityOperator(TempContent, "1")) TempContent = "0";
			if (RuntimeServices.EqualityOperator(TempContent, ScreenClick.CorrectCell[i])) spellingCorrect++;
		}
		// All 125 cells must match; any mismatch goes to the Cube6 branch.
		if (spellingCorrect == 125)
		{
			int ball;
			// Objects named _GameObject_0 to _GameObject_24 each get x = -500, keeping their y and
			// z.
			for (ball = 0; ball < 25; ball++)
			{
				var letterPosition = GameObject.Find("_GameObject_" + ball).transform.position;
				letterPosition.x = -500;
				GameObject.Find("_GameObject_" + ball).transform.position = letterPosition;
			}
			var helpPosition = GameObject.Find("HELP").transform.position;
			helpPosition.y = -1000;
			GameObject.Find("HELP").transform.position = helpPosition;
			var sendPosition = GameObject.Find("SEND").transform.position;
			sendPosition.y = -1000;
			GameObject.Find("SEND").transform.position = sendPosition;
			GameObject.Find("Cube1").renderer.material = (Material)Resources.Load("email3a");
			GameObject.Find("Cube").renderer.material = (Material)Resources.Load("condensed");
			// LoginWindow is reread between the x and y writes because transform.position hands
			// back a copy that must be assigned back.
			var loginPosition = GameObject.Find("LoginWindow").transform.position;
			loginPosition.x = -436;
			GameObject.Find("LoginWindow").transform.position = loginPosition;
			loginPosition = GameObject.Find("LoginWindow").transform.position;
			loginPosition.y = 0;
			GameObject.Find("LoginWindow").transform.position = loginPosition;
			var help2Position = GameObject.Find("HELP2").transform.position;
			help2Position.x += 20;
			GameObject.Find("HELP2").transform.position = help2Position;
			GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			var cameraPosition = GameObject.Find("Main Camera").transform.position;
			cameraPosition.x = -160;
			GameObject.Find("Main Camera").transform.position = cameraPosition;
			cameraPosition = GameObject.Find("Main Camera").transform.position;
			cameraPosition.y = 250;
			GameObject.Find("Main Camera").transform.position = cameraPosition;
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			ScreenClick.PlayerScore = ScreenClick.PlayerScore + 150;
			// Example: a new total of 250 gives 2 for Score2 and HintScore2, then 25 - 20 = 5 for
			// Score3 and HintScore3, Progress6 gets 9 - 5 = 4 and Progress4 gets 9 - 2 = 7.
			TempScore2 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore2 * 10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = 9 - TempScore2;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			// Lowers each used hint the same way as SendClick, indexed by the level being
			// completed before CurrentLevel becomes 2.
			if (ScreenClick.Hint1[ScreenClick.CurrentLevel] == 1)
			{
				var hintPosition = GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position;
				hintPosition.y -= 100;
				GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position = hintPosition;
			}
			if (ScreenClick.Hint2[ScreenClick.CurrentLevel] == 1)
			{
				var hintPosition = GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position;
				hintPosition.y -= 100;
				GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position = hintPosition;
			}
			if (ScreenClick.Hint3[ScreenClick.CurrentLevel] == 1)
			{
				var hintPosition = GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position;
				hintPosition.y -= 100;
				GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position = hintPosition;
			}
			ScreenClick.CurrentLevel = 2;
			GameObject.Find("Progress2").renderer.material = (Material)Resources.Load("6");
		}
		else
		{
			// Each failed check moves Cube6 a further 200 units along x, so repeated failures add
			// up.
			var cubePosition = GameObject.Find("Cube6").transform.position;
			cubePosition.x += 200;
			GameObject.Find("Cube6").transform.position = cubePosition;
		}
	}
	
	public virtual void Main()
	{
	}
}
