/*
 * Validates a progress code the player has entered and, when it is valid and ahead of the current
 * level, restores score, level and used hints from it. The code is read from
 * ProgressUpScript.EnterProgressArray, where each stored digit d stands for the value 9 - d. Slots
 * 0, 2, 4 and 6 form a decimal hint bitmask, slot 1 gives the level, and slots 3 and 5 give the
 * score. The result is written into ScreenClick and the HintClick classes, and the scene is
 * rearranged for the restored level. The shared CodeInvalid flag makes the next click dismiss an
 * error message rather than check the code again.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EnterProgressOK : MonoBehaviour
{
	public int CodeLevel;
	
	public int ScoreTotal;
	
	public int TempScoreVar;
	
	public int TempHintTotal;
	
	/// <summary>
	/// Static and boxed, so every instance shares one flag, and each check goes through
	/// RuntimeServices.EqualityOperator rather than a plain bool test.
	/// </summary>
	[NonSerialized]
	public static object CodeInvalid;
	
	public virtual void Start()
	{
		CodeInvalid = false;
	}
	
	/// <summary>
	/// A click either dismisses a shown error or validates the code. Each stage sets CodeInvalid
	/// and skips the later stages once it is set.
	/// </summary>
	public virtual void OnMouseDown()
	{
		int index;
		int level;
		// Validation runs only when ProgressDown and CodeInvalid are both false. If ProgressDown
		// is true, the click does nothing.
		if (!(Convert.ToBoolean(RuntimeServices.EqualityOperator(ProgressScript.ProgressDown, false)) && Convert.ToBoolean(RuntimeServices.EqualityOperator(CodeInvalid, false))))
		{
			if (Convert.ToBoolean(RuntimeServices.EqualityOperator(ProgressScript.ProgressDown, false)))
			{
				// Moves the message back by the 110 units it was raised on failure and restores
				// both materials, so the next click validates again.
				OffsetPositionY("InvalidCode", -110);
				GameObject.Find("InvalidCode").renderer.material = (Material)Resources.Load("InvalidCode");
				renderer.material = (Material)Resources.Load("enterprogress");
				CodeInvalid = false;
			}
		}
		else
		{
			// The thousands digit must come from a stored digit above 4. For example, stored
			// digits 8,7,3,9 in slots 0,2,4,6 give 1000+200+60+0 = 1260. If this test fails,
			// TempHintTotal keeps its previous value, but the flag already blocks its use.
			if (ProgressUpScript.EnterProgressArray[0] > 4)
			{
				TempHintTotal = (9 - ProgressUpScript.EnterProgressArray[0]) * 1000;
				TempHintTotal += (9 - ProgressUpScript.EnterProgressArray[2]) * 100;
				TempHintTotal += (9 - ProgressUpScript.EnterProgressArray[4]) * 10;
				TempHintTotal += 9 - ProgressUpScript.EnterProgressArray[6];
			}
			else
			{
				CodeInvalid = true;
			}
			// A stored digit of 5 to 8 maps to CodeLevel 3 down to 0.
			if (ProgressUpScript.EnterProgressArray[1] > 4 && ProgressUpScript.EnterProgressArray[1] < 9 && !Convert.ToBoolean(RuntimeServices.EqualityOperator(CodeInvalid, true)))
			{
				CodeLevel = 8 - ProgressUpScript.EnterProgressArray[1];
				// Each level allows three more hint bits: levels 0 to 3 cap the mask at 7, 63, 511
				// and 4095.
				if (!(TempHintTotal <= Mathf.Pow(2, CodeLevel * 3 + 3) - 1))
				{
					CodeInvalid = true;
				}
			}
			else
			{
				CodeInvalid = true;
			}
			if (!Convert.ToBoolean(RuntimeServices.EqualityOperator(CodeInvalid, true)))
			{
				// Gives a multiple of 10 from 0 to 990. For example, stored 7 and 4 give 200+50 =
				// 250.
				ScoreTotal = (9 - ProgressUpScript.EnterProgressArray[3]) * 100;
				ScoreTotal += (9 - ProgressUpScript.EnterProgressArray[5]) * 10;
				// Every level needs at least 40. The upper limits are 100, 200, 350 and 600 for
				// levels 0 to 3, so 250 passes only at levels 2 and 3.
				if (ScoreTotal < 40 || (ScoreTotal > 100 && CodeLevel == 0) || (ScoreTotal > 200 && CodeLevel == 1) || (ScoreTotal > 350 && CodeLevel == 2) || (ScoreTotal > 600 && CodeLevel == 3))
				{
					CodeInvalid = true;
				}
			}
			// A valid code is applied only if it is ahead of the current level. A valid code at or
			// below it falls to the final else branch.
			if (!Convert.ToBoolean(RuntimeServices.EqualityOperator(CodeInvalid, true)) && ScreenClick.CurrentLevel < CodeLevel)
			{
				// Each digit's material is loaded by the digit's own text, for example "7".
				GameObject.Find("Progress1").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[0]);
				GameObject.Find("Progress2").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[1]);
				GameObject.Find("Progress3").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[2]);
				GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[3]);
				GameObject.Find("Progress5").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[4]);
				GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[5]);
				GameObject.Find("Progress7").renderer.material = (Material)Resources.Load(string.Empty + ProgressUpScript.EnterProgressArray[6]);
				TempScoreVar = 9 - ProgressUpScript.EnterProgressArray[3];
				GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScoreVar);
				GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScoreVar);
				// Only the hundreds and tens digits count. For stored 7 and 4, PlayerScore becomes
				// 200+50 = 250.
				ScreenClick.PlayerScore = TempScoreVar * 100;
				TempScoreVar = 9 - ProgressUpScript.EnterProgressArray[5];
				GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScoreVar);
				GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScoreVar);
				ScreenClick.PlayerScore += TempScoreVar * 10;
				// Index runs from 1 to 12 across the four levels, in the order Hint1, Hint2, Hint3
				// within each level. Each hint that is shown is lowered 100 units and cleared,
				// undoing the raise that a restored bit performs below.
				index = 0;
				for (level = 0; level < 4; level++)
				{
					index++;
					if (ScreenClick.Hint1[level] == 1)
					{
						OffsetPositionY("Hint" + index, -100);
					}
					ScreenClick.Hint1[level] = 0;
					index++;
					if (ScreenClick.Hint2[level] == 1)
					{
						OffsetPositionY("Hint" + index, -100);
					}
					ScreenClick.Hint2[level] = 0;
					index++;
					if (ScreenClick.Hint3[level] == 1)
					{
						OffsetPositionY("Hint" + index, -100);
					}
					ScreenClick.Hint3[level] = 0;
				}
				// Stored before the per-level branches, which then reduce only the local
				// TempHintTotal.
				ScreenClick.CurrentHintTotal = TempHintTotal;
				ScreenClick.CurrentLevel = CodeLevel;
				SetPositionY("HELP", -1000);
				SetPositionY("SEND", -1000);
				// Only levels 1 to 3 change the scene. A valid level 0 code still updates score,
				// level and hints.
				if (CodeLevel == 3)
				{
					ScreenClick.MenuDown = true;
					SetPositionX("MENU", -575);
					SetPositionY("MENU", 200);
					ProgressScript.ProgressDown = true;
					OffsetPositionY("EnterProgress", -100);
					OffsetPositionY("EnterProgress1", -100);
					OffsetPositionY("EnterProgress2", -100);
					OffsetPositionY("EnterProgress3", -100);
					OffsetPositionY("EnterProgress4", -100);
					OffsetPositionY("EnterProgress5", -100);
					OffsetPositionY("EnterProgress6", -100);
					OffsetPositionY("EnterProgress7", -100);
					SetPositionX("LoginWindow", 1416);
					GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
					SetPositionX("Main Camera", -2160);
					SetPositionY("Main Camera", 250);
					ScreenClick.CameraPosX = -650;
					ScreenClick.CameraPosY = 0;
					ScreenClick.PanningUp = false;
					ScreenClick.PanningDown = false;
					LetterClick.LetterClicked = "99";
					// Bits 11, 10 and 9 map to Hint12, Hint11 and Hint10. Each raises its object
					// 100 units and records it in the level 3 slots. The final bit is not
					// subtracted because nothing is tested after it.
					if (TempHintTotal > 2047)
					{
						OffsetPositionY("Hint12", 100);
						ScreenClick.Hint3[3] = 1;
						HintClick3.TempLevel3 = 12;
						TempHintTotal -= 2048;
					}
					if (TempHintTotal > 1023)
					{
						OffsetPositionY("Hint11", 100);
						ScreenClick.Hint2[3] = 1;
						HintClick2.TempLevel2 = 11;
						TempHintTotal -= 1024;
					}
					if (TempHintTotal > 511)
					{
						OffsetPositionY("Hint10", 100);
						ScreenClick.Hint1[3] = 1;
						HintClick1.TempLevel1 = 10;
					}
				}
				else if (CodeLevel == 2)
				{
					ScreenClick.MenuDown = true;
					SetPositionX("MENU", -575);
					SetPositionY("MENU", 200);
					ProgressScript.ProgressDown = true;
					OffsetPositionY("EnterProgress", -100);
					OffsetPositionY("EnterProgress1", -100);
					OffsetPositionY("EnterProgress2", -100);
					OffsetPositionY("EnterProgress3", -100);
					OffsetPositionY("EnterProgress4", -100);
					OffsetPositionY("EnterProgress5", -100);
					OffsetPositionY("EnterProgress6", -100);
					OffsetPositionY("EnterProgress7", -100);
					// Sets the X position of objects "_GameObject_0" to "_GameObject_24".
					for (index = 0; index < 25; index++)
					{
						SetPositionX("_GameObject_" + index, -500);
					}
					GameObject.Find("Cube1").renderer.material = (Material)Resources.Load("email3a");
					GameObject.Find("Cube").renderer.material = (Material)Resources.Load("condensed");
					SetPositionX("LoginWindow", -436);
					SetPositionY("LoginWindow", 0);
					OffsetPositionX("HELP2", 20);
					GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
					SetPositionX("Main Camera", -160);
					SetPositionY("Main Camera", 250);
					ScreenClick.CameraPosX = -650;
					ScreenClick.CameraPosY = 0;
					ScreenClick.PanningUp = false;
					ScreenClick.PanningDown = false;
					LetterClick.LetterClicked = "99";
					// Higher bits are removed first so that the tests for bits 8, 7 and 6 see only
					// this level's part of the mask.
					if (TempHintTotal > 2047)
					{
						TempHintTotal -= 2048;
					}
					if (TempHintTotal > 1023)
					{
						TempHintTotal -= 1024;
					}
					if (TempHintTotal > 511)
					{
						TempHintTotal -= 512;
					}
					// For example, a mask of 320 passes the 255 test (Hint9) and leaves 64. It
					// then fails the 127 test and passes the 63 test (Hint7).
					if (TempHintTotal > 255)
					{
						OffsetPositionY("Hint9", 100);
						ScreenClick.Hint3[2] = 1;
						HintClick3.TempLevel3 = 9;
						TempHintTotal -= 256;
					}
					if (TempHintTotal > 127)
					{
						OffsetPositionY("Hint8", 100);
						ScreenClick.Hint2[2] = 1;
						HintClick2.TempLevel2 = 8;
						TempHintTotal -= 128;
					}
					if (TempHintTotal > 63)
					{
						OffsetPositionY("Hint7", 100);
						ScreenClick.Hint1[2] = 1;
						HintClick1.TempLevel1 = 7;
					}
				}
				else if (CodeLevel == 1)
				{
					ScreenClick.MenuDown = true;
					SetPositionX("MENU", -575);
					SetPositionY("MENU", 200);
					ProgressScript.ProgressDown = true;
					OffsetPositionY("EnterProgress", -100);
					OffsetPositionY("EnterProgress1", -100);
					OffsetPositionY("EnterProgress2", -100);
					OffsetPositionY("EnterProgress3", -100);
					OffsetPositionY("EnterProgress4", -100);
					OffsetPositionY("EnterProgress5", -100);
					OffsetPositionY("EnterProgress6", -100);
					OffsetPositionY("EnterProgress7", -100);
					GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
					SetPositionX("Main Camera", 1000);
					SetPositionY("Main Camera", 250);
					ScreenClick.CameraPosX = -650;
					ScreenClick.CameraPosY = 0;
					ScreenClick.PanningUp = false;
					ScreenClick.PanningDown = false;
					LetterClick.LetterClicked = "99";
					// Six subtractions clear bits 11 to 6, leaving bits 5, 4 and 3 for Hint6,
					// Hint5 and Hint4.
					if (TempHintTotal > 2047)
					{
						TempHintTotal -= 2048;
					}
					if (TempHintTotal > 1023)
					{
						TempHintTotal -= 1024;
					}
					if (TempHintTotal > 511)
					{
						TempHintTotal -= 512;
					}
					if (TempHintTotal > 255)
					{
						TempHintTotal -= 256;
					}
					if (TempHintTotal > 127)
					{
						TempHintTotal -= 128;
					}
					if (TempHintTotal > 63)
					{
						TempHintTotal -= 64;
					}
					if (TempHintTotal > 31)
					{
						OffsetPositionY("Hint6", 100);
						ScreenClick.Hint3[1] = 1;
						HintClick3.TempLevel3 = 6;
						TempHintTotal -= 32;
					}
					if (TempHintTotal > 15)
					{
						OffsetPositionY("Hint5", 100);
						ScreenClick.Hint2[1] = 1;
						HintClick2.TempLevel2 = 5;
						TempHintTotal -= 16;
					}
					if (TempHintTotal > 7)
					{
						OffsetPositionY("Hint4", 100);
						ScreenClick.Hint1[1] = 1;
						HintClick1.TempLevel1 = 4;
					}
				}
			}
			else if (Convert.ToBoolean(CodeInvalid))
			{
				// Raises the error message 110 units. The dismissal branch lowers it by the same
				// amount.
				OffsetPositionY("InvalidCode", 110);
				renderer.material = (Material)Resources.Load("enterprogress2");
			}
			else
			{
				// Reached when the code passed every check but is not ahead of the current level.
				// The message uses the "Obsolete" material and the flag is set, so the next click
				// dismisses it.
				GameObject.Find("InvalidCode").renderer.material = (Material)Resources.Load("Obsolete");
				OffsetPositionY("InvalidCode", 110);
				renderer.material = (Material)Resources.Load("enterprogress2");
				CodeInvalid = true;
			}
		}
	}
	
	/// <summary>
	/// Position is a struct copy, so the changed copy must be written back to the transform.
	/// GameObject.Find returns null for an unknown name, which throws here. The other three helpers
	/// follow the same pattern.
	/// </summary>
	private static void SetPositionX(string objectName, float x)
	{
		Transform target = GameObject.Find(objectName).transform;
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}
	
	private static void SetPositionY(string objectName, float y)
	{
		Transform target = GameObject.Find(objectName).transform;
		Vector3 position = target.position;
		position.y = y;
		target.position = position;
	}
	
	/// <summary>
	/// Adds to the current coordinate, so repeated calls add up. Paired calls with opposite signs
	/// are what keep the hint and message positions balanced.
	/// </summary>
	private static void OffsetPositionX(string objectName, float offset)
	{
		Transform target = GameObject.Find(objectName).transform;
		Vector3 position = target.position;
		position.x = position.x + offset;
		target.position = position;
	}
	
	private static void OffsetPositionY(string objectName, float offset)
	{
		Transform target = GameObject.Find(objectName).transform;
		Vector3 position = target.position;
		position.y = position.y + offset;
		target.position = position;
	}
}
