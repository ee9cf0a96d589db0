/*
 * Checks the player's answer when clicked: all 25 entries of ScreenClick.CurrentLetter must equal
 * ScreenClick.CorrectLetter. On success it moves the camera, resets ScreenClick's camera and
 * panning state, adds 100 to PlayerScore, redraws the score and progress materials, lowers any
 * used hint objects and sets CurrentLevel to 1. On failure, and only while the camera's x is below
 * 625, it changes Cube1's material, moves the camera, snaps the last clicked letter object to one
 * of four x positions and resets the same state.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class SendClick : MonoBehaviour
{
	public object TempScore;
	
	/// <summary>
	/// Builds the scene name of the last clicked letter object by joining three LetterClick statics
	/// with underscores, so GameObject.Find can locate it.
	/// </summary>
	private static string LetterObjectName()
	{
		return "GameObject_" + LetterClick.LetterClicked + "_" + LetterClick.TotalString + "_" + LetterClick.VersionClicked;
	}
	
	public virtual void OnMouseDown()
	{
		var spellingCorrect = 0;
		// Counts matching slots; the answer passes only when all 25 match, so a single mismatch
		// sends control to the failure branch.
		for (var i = 0; i < 25; i++)
			if (RuntimeServices.EqualityOperator(ScreenClick.CurrentLetter[i], ScreenClick.CorrectLetter[i])) spellingCorrect++;
		if (spellingCorrect == 25)
		{
			GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			// transform.position returns a Vector3 copy, so each axis is changed on the copy and
			// written back, with the position reread between the x and y writes.
			var cameraPosition = GameObject.Find("Main Camera").transform.position;
			cameraPosition.x = 1000;
			GameObject.Find("Main Camera").transform.position = cameraPosition;
			cameraPosition = GameObject.Find("Main Camera").transform.position;
			cameraPosition.y = 250;
			GameObject.Find("Main Camera").transform.position = cameraPosition;
			// With CameraPosX -650 and CameraPosY 0, ScrollDownClick's condition holds afterwards
			// but ScrollUpClick's does not.
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			LetterClick.LetterClicked = "99";
			ScreenClick.PlayerScore = ScreenClick.PlayerScore + 100;
			// A new total of exactly 200 gets fixed materials; any other total loads "1" for
			// Score2 and HintScore2 and derives Score3's material.
			if (ScreenClick.PlayerScore == 200)
			{
				GameObject.Find("Score2").renderer.material = (Material)Resources.Load("2");
				GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load("2");
				GameObject.Find("Progress4").renderer.material = (Material)Resources.Load("7");
			}
			else
			{
				GameObject.Find("Score2").renderer.material = (Material)Resources.Load("1");
				GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load("1");
				// Example: a new total of 150 gives 150 / 10 - 10 = 5, so material "5" is loaded
				// for Score3 and HintScore3.
				TempScore = ScreenClick.PlayerScore / 10 - 10;
				GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore);
				GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore);
				GameObject.Find("Progress4").renderer.material = (Material)Resources.Load("8");
			}
			// For each hint marked 1 at the current level in ScreenClick's Hint arrays, the Hint
			// object named from the matching HintClick TempLevel value moves 100 units down.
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
			// CurrentLevel changes only after the hint checks, because those index the Hint arrays
			// with the level just completed.
			ScreenClick.CurrentLevel = 1;
			GameObject.Find("Progress2").renderer.material = (Material)Resources.Load("7");
		}
		else
		{
			// Acts only while the camera's world x is below 625; otherwise a failed answer changes
			// nothing.
			if (GameObject.Find("Main Camera").transform.position.x < 625)
			{
				GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
				GameObject.Find("Cube1").renderer.material = (Material)Resources.Load("email1e");
				var cameraPosition = GameObject.Find("Main Camera").transform.position;
				cameraPosition.x = -160;
				GameObject.Find("Main Camera").transform.position = cameraPosition;
				cameraPosition = GameObject.Find("Main Camera").transform.position;
				cameraPosition.y = 250;
				GameObject.Find("Main Camera").transform.position = cameraPosition;
				// Each test short-circuits on LetterClick.VersionClicked, so no letter lookup
				// happens when it is false. The first threshold the letter's x falls below wins: x
				// = -410 fails the -420 test, passes -400 and becomes -411.36; an x of -360 or
				// more is left unchanged.
				if (RuntimeServices.ToBool(LetterClick.VersionClicked) && !(GameObject.Find(LetterObjectName()).transform.position.x >= -420))
				{
					var letterPosition = GameObject.Find(LetterObjectName()).transform.position;
					letterPosition.x = -431;
					GameObject.Find(LetterObjectName()).transform.position = letterPosition;
				}
				else if (RuntimeServices.ToBool(LetterClick.VersionClicked) && !(GameObject.Find(LetterObjectName()).transform.position.x >= -400))
				{
					var letterPosition = GameObject.Find(LetterObjectName()).transform.position;
					letterPosition.x = -411.36f;
					GameObject.Find(LetterObjectName()).transform.position = letterPosition;
				}
				else if (RuntimeServices.ToBool(LetterClick.VersionClicked) && !(GameObject.Find(LetterObjectName()).transform.position.x >= -380))
				{
					var letterPosition = GameObject.Find(LetterObjectName()).transform.position;
					letterPosition.x = -394;
					GameObject.Find(LetterObjectName()).transform.position = letterPosition;
				}
				else if (RuntimeServices.ToBool(LetterClick.VersionClicked) && !(GameObject.Find(LetterObjectName()).transform.position.x >= -360))
				{
					var letterPosition = GameObject.Find(LetterObjectName()).transform.position;
					letterPosition.x = -376.36f;
					GameObject.Find(LetterObjectName()).transform.position = letterPosition;
				}
				ScreenClick.CameraPosX = -650;
				ScreenClick.CameraPosY = 0;
				ScreenClick.PanningUp = false;
				ScreenClick.PanningDown = false;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
