/*
 * Drives a two-row login panel where letter keys fill an eight-slot ID row or an eight-slot
 * password row, and Enter checks both rows against ScreenClick.CorrectID. Clicking a slot or
 * pressing Tab picks the row through the static ActivePassword, which LetterClick2a also writes.
 * Each typed letter is stored in ScreenClick.CurrentID, at 0-7 for the ID and 8-15 for the
 * password, and is also shown as the slot's material. A full match moves the camera, adds 250
 * points, updates the score digits and hints, and sets the level to 3. A mismatch places
 * LoginError, which then blocks all input handled here.
 */
using UnityEngine;

public class LetterClick2_new : MonoBehaviour {

	/// <summary>
	/// Holds a boxed bool and is read with object.Equals: false sends typing to the ID row and true
	/// to the password row. It is static so that LetterClick2a's click handler can switch it.
	/// </summary>
	static public	object			ActivePassword;
	/// <summary>
	/// Cursor into the ID row, from 0 to 7. It stops at 7, so every later letter rewrites the last
	/// slot.
	/// </summary>
	static public	int			ActiveLetter1;
	/// <summary>
	/// Cursor into the password row, with the same 0-7 range. It is offset by 8 when indexing
	/// ScreenClick.CurrentID.
	/// </summary>
	static public	int			ActiveLetter2;
	
	/// <summary>
	/// Letter picked by the latest letter key and kept between frames. It is both the character
	/// stored in CurrentID and the name of the material loaded from Resources.
	/// </summary>
	public	object LetterLoad;
	/// <summary>
	/// Count of leading positions where the ID slot and the password slot both match; only 8 counts
	/// as success.
	/// </summary>
	public	int CheckID;

	/// <summary>
	/// Scratch value for score and progress digits, reused for each display object in turn.
	/// </summary>
	public	int TempScore3;

	void Start () {

		// Resets the shared statics, so both rows start empty with the ID row selected.
		ActivePassword = false;

		ActiveLetter1 = 0;
		ActiveLetter2 = 0;
	}

	void OnMouseDown ()
	{

		// -435 is the x that a failed login moves LoginError to, and while it sits there clicks do
		// nothing.
		if (GameObject.Find("LoginError").transform.position.x != -435)
		{
			// Index 6 is the first character after "Letter". A slot named like Letter_3 therefore
			// selects the password row, and one named like Letter3 selects the ID row.
			if (this.name.Substring(6,1) == "_")
			{
				GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login2");
				ActivePassword = true;
			}
			else
			{
				GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login");
				ActivePassword = false;
			}
		}
	}

	void Update () {

		if (object.Equals(ScreenClick.MenuDown, true))
		{
			// Typing counts only while LoginWindow is at x -436 and LoginError is not at -435; the
			// two nested ifs act as one condition.
			if (GameObject.Find("LoginWindow").transform.position.x == -436)
			if (GameObject.Find("LoginError").transform.position.x != -435)
			{
				// In the ID row each key maps to its own capital letter. In the password row the
				// second half of the chain passes each key through a fixed substitution table, so
				// the stored letter differs from the key pressed.
				if (Input.GetKeyDown("a") && object.Equals(ActivePassword, false)) LetterLoad = "A";
				else if (Input.GetKeyDown("b") && object.Equals(ActivePassword, false)) LetterLoad = "B";
				else if (Input.GetKeyDown("c") && object.Equals(ActivePassword, false)) LetterLoad = "C";
				else if (Input.GetKeyDown("d") && object.Equals(ActivePassword, false)) LetterLoad = "D";
				else if (Input.GetKeyDown("e") && object.Equals(ActivePassword, false)) LetterLoad = "E";
				else if (Input.GetKeyDown("f") && object.Equals(ActivePassword, false)) LetterLoad = "F";
				else if (Input.GetKeyDown("g") && object.Equals(ActivePassword, false)) LetterLoad = "G";
				else if (Input.GetKeyDown("h") && object.Equals(ActivePassword, false)) LetterLoad = "H";
				else if (Input.GetKeyDown("i") && object.Equals(ActivePassword, false)) LetterLoad = "I";
				else if (Input.GetKeyDown("j") && object.Equals(ActivePassword, false)) LetterLoad = "J";
				else if (Input.GetKeyDown("k") && object.Equals(ActivePassword, false)) LetterLoad = "K";
				else if (Input.GetKeyDown("l") && object.Equals(ActivePassword, false)) LetterLoad = "L";
				else if (Input.GetKeyDown("m") && object.Equals(ActivePassword, false)) LetterLoad = "M";
				else if (Input.GetKeyDown("n") && object.Equals(ActivePassword, false)) LetterLoad = "N";
				else if (Input.GetKeyDown("o") && object.Equals(ActivePassword, false)) LetterLoad = "O";
				else if (Input.GetKeyDown("p") && object.Equals(ActivePassword, false)) LetterLoad = "P";
				else if (Input.GetKeyDown("q") && object.Equals(ActivePassword, false)) LetterLoad = "Q";
				else if (Input.GetKeyDown("r") && object.Equals(ActivePassword, false)) LetterLoad = "R";
				else if (Input.GetKeyDown("s") && object.Equals(ActivePassword, false)) LetterLoad = "S";
				else if (Input.GetKeyDown("t") && object.Equals(ActivePassword, false)) LetterLoad = "T";
				else if (Input.GetKeyDown("u") && object.Equals(ActivePassword, false)) LetterLoad = "U";
				else if (Input.GetKeyDown("v") && object.Equals(ActivePassword, false)) LetterLoad = "V";
				else if (Input.GetKeyDown("w") && object.Equals(ActivePassword, false)) LetterLoad = "W";
				else if (Input.GetKeyDown("x") && object.Equals(ActivePassword, false)) LetterLoad = "X";
				else if (Input.GetKeyDown("y") && object.Equals(ActivePassword, false)) LetterLoad = "Y";
				else if (Input.GetKeyDown("z") && object.Equals(ActivePassword, false)) LetterLoad = "Z";
				else if (Input.GetKeyDown("a") && object.Equals(ActivePassword, true)) LetterLoad = "D";
				else if (Input.GetKeyDown("b") && object.Equals(ActivePassword, true)) LetterLoad = "H";
				else if (Input.GetKeyDown("c") && object.Equals(ActivePassword, true)) LetterLoad = "O";
				else if (Input.GetKeyDown("d") && object.Equals(ActivePassword, true)) LetterLoad = "Z";
				else if (Input.GetKeyDown("e") && object.Equals(ActivePassword, true)) LetterLoad = "J";
				else if (Input.GetKeyDown("f") && object.Equals(ActivePassword, true)) LetterLoad = "E";
				else if (Input.GetKeyDown("g") && object.Equals(ActivePassword, true)) LetterLoad = "A";
				else if (Input.GetKeyDown("h") && object.Equals(ActivePassword, true)) LetterLoad = "F";
				else if (Input.GetKeyDown("i") && object.Equals(ActivePassword, true)) LetterLoad = "W";
				else if (Input.GetKeyDown("j") && object.Equals(ActivePassword, true)) LetterLoad = "P";
				else if (Input.GetKeyDown("k") && object.Equals(ActivePassword, true)) LetterLoad = "G";
				else if (Input.GetKeyDown("l") && object.Equals(ActivePassword, true)) LetterLoad = "V";
				else if (Input.GetKeyDown("m") && object.Equals(ActivePassword, true)) LetterLoad = "B";
				else if (Input.GetKeyDown("n") && object.Equals(ActivePassword, true)) LetterLoad = "C";
				else if (Input.GetKeyDown("o") && object.Equals(ActivePassword, true)) LetterLoad = "K";
				else if (Input.GetKeyDown("p") && object.Equals(ActivePassword, true)) LetterLoad = "R";
				else if (Input.GetKeyDown("q") && object.Equals(ActivePassword, true)) LetterLoad = "T";
				else if (Input.GetKeyDown("r") && object.Equals(ActivePassword, true)) LetterLoad = "Y";
				else if (Input.GetKeyDown("s") && object.Equals(ActivePassword, true)) LetterLoad = "N";
				else if (Input.GetKeyDown("t") && object.Equals(ActivePassword, true)) LetterLoad = "Q";
				else if (Input.GetKeyDown("u") && object.Equals(ActivePassword, true)) LetterLoad = "I";
				else if (Input.GetKeyDown("v") && object.Equals(ActivePassword, true)) LetterLoad = "L";
				else if (Input.GetKeyDown("w") && object.Equals(ActivePassword, true)) LetterLoad = "X";
				else if (Input.GetKeyDown("x") && object.Equals(ActivePassword, true)) LetterLoad = "M";
				else if (Input.GetKeyDown("y") && object.Equals(ActivePassword, true)) LetterLoad = "U";
				else if (Input.GetKeyDown("z") && object.Equals(ActivePassword, true)) LetterLoad = "S";
				
				// This check is separate from the chain above, so any letter key in either row
				// commits LetterLoad. Backspace, Tab and Enter are handled only when no letter key
				// went down this frame.
				if (Input.GetKeyDown("a") || Input.GetKeyDown("b") || Input.GetKeyDown("c") || Input.GetKeyDown("d") || Input.GetKeyDown("e")
					 || Input.GetKeyDown("f") || Input.GetKeyDown("g") || Input.GetKeyDown("h") || Input.GetKeyDown("i") || Input.GetKeyDown("j")
					 || Input.GetKeyDown("k") || Input.GetKeyDown("l") || Input.GetKeyDown("m") || Input.GetKeyDown("n") || Input.GetKeyDown("o")
					 || Input.GetKeyDown("p") || Input.GetKeyDown("q") || Input.GetKeyDown("r") || Input.GetKeyDown("s") || Input.GetKeyDown("t")
					 || Input.GetKeyDown("u") || Input.GetKeyDown("v") || Input.GetKeyDown("w") || Input.GetKeyDown("x") || Input.GetKeyDown("y")
					 || Input.GetKeyDown("z"))
				{
				if (object.Equals(ActivePassword, false))
					{
						// The slot is written before the cursor moves, so once the cursor sits at
						// 7 every new letter rewrites CurrentID[7] and Letter7.
						ScreenClick.CurrentID[ActiveLetter1] = LetterLoad;
						if (ActiveLetter1 > 0 && ActiveLetter1 < 7)
						{
							GameObject.Find("Letter" + ActiveLetter1).renderer.material = (Material)Resources.Load((string)LetterLoad);
							ActiveLetter1++;
						}
						else if (ActiveLetter1 == 0)
						{
							// From 0 the cursor moves to 1. Typing ABC, for example, fills
							// Letter0, Letter1 and Letter2 and leaves the cursor at 3.
							GameObject.Find("Letter0").renderer.material = (Material)Resources.Load((string)LetterLoad);
							ActiveLetter1 = 1;
						}
						else if (ActiveLetter1 == 7)
						{
							GameObject.Find("Letter7").renderer.material = (Material)Resources.Load((string)LetterLoad);
						}
					}
					else
					{
						// Password cursor 0 writes index 8 and cursor 7 writes index 15.
						ScreenClick.CurrentID[ActiveLetter2 + 8] = LetterLoad;
						if (ActiveLetter2 > 0 && ActiveLetter2 < 7)
						{
							GameObject.Find("Letter_" + ActiveLetter2).renderer.material = (Material)Resources.Load((string)LetterLoad);
							ActiveLetter2++;
						}
						else if (ActiveLetter2 == 0)
						{
							GameObject.Find("Letter_0").renderer.material = (Material)Resources.Load((string)LetterLoad);
							ActiveLetter2 = 1;
						}
						else if (ActiveLetter2 == 7)
						{
							GameObject.Find("Letter_7").renderer.material = (Material)Resources.Load((string)LetterLoad);
						}
					}
				}
				else if (Input.GetKeyDown("backspace") || Input.GetKeyDown("delete"))
				{

					// Backspace or Delete clears the whole active row rather than one letter. Each
					// slot gets the "10 - Default" material and a space in CurrentID, and the
					// cursor returns to 0.
					if (object.Equals(ActivePassword, false))
					{
						ActiveLetter1 = 0;
						for(int l = 0; l < 8; l++)
						{
							GameObject.Find("Letter" + l).renderer.material = (Material)Resources.Load("10 - Default");
							ScreenClick.CurrentID[l] = " ";
						}
					}
					else
					{
						ActiveLetter2 = 0;
						for(int m = 0; m < 8; m++)
						{
							GameObject.Find("Letter_" + m).renderer.material = (Material)Resources.Load("10 - Default");
							ScreenClick.CurrentID[m + 8] = " ";
						}
					}
				}
				else if (Input.GetKeyDown("tab"))
				{
					// Tab does the same row toggle as clicking a slot.
					if (object.Equals(ActivePassword, false))
					{
						GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login2");
						ActivePassword = true;
					}
					else
					{
						GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login");
						ActivePassword = false;
					}
				}
				else if (Input.GetKeyDown("return") || Input.GetKeyDown("enter"))
				{
					CheckID = 0;
					// Compares ID slot x and password slot x+8 together and stops at the first
					// mismatch. CheckID reaches 8 only when all 16 entries equal CorrectID.
					for(int x = 0; x < 8; x++)
					{
						if (object.Equals(ScreenClick.CurrentID[x], ScreenClick.CorrectID[x]) && object.Equals(ScreenClick.CurrentID[x + 8], ScreenClick.CorrectID[x + 8]))
						{
							CheckID++;
						}
						else
						{
							break;
						}
					}
					if (CheckID == 8)
					{
						GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
						// The camera's x and y are set in two separate read-modify-write steps, so
						// it ends at (-2160, 250) with z unchanged.
						int TempX = -2160;
						Vector3 cameraPositionX = GameObject.Find("Main Camera").transform.position;
						cameraPositionX.x = TempX;
						GameObject.Find("Main Camera").transform.position = cameraPositionX;
						int TempY = 250;
						Vector3 cameraPositionY = GameObject.Find("Main Camera").transform.position;
						cameraPositionY.y = TempY;
						GameObject.Find("Main Camera").transform.position = cameraPositionY;
						ScreenClick.CameraPosX = -650;
						ScreenClick.CameraPosY = 0;
						ScreenClick.PanningUp = false;
						ScreenClick.PanningDown = false;
						// This disables this same component, so Update stops from the next frame,
						// but the rest of this block still runs now.
						GetComponent<LetterClick2_new>().enabled = false;
						
						int EndPosX = 1416;
						Vector3 loginWindowPosition = GameObject.Find("LoginWindow").transform.position;
						loginWindowPosition.x = EndPosX;
						GameObject.Find("LoginWindow").transform.position = loginWindowPosition;
						
						ScreenClick.PlayerScore = ScreenClick.PlayerScore + 250;

						// Score2 and HintScore2 show the hundreds digit; a PlayerScore of 370
						// gives 3.
						TempScore3 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 / 10);
						GameObject.Find("Score2").renderer.material = (Material)Resources.Load(TempScore3 + "");
						GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(TempScore3 + "");

						// Score3 and HintScore3 show the tens digit; for 370 that is 37 - 30 = 7.
						TempScore3 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - (TempScore3 * 10));
						GameObject.Find("Score3").renderer.material = (Material)Resources.Load(TempScore3 + "");
						GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(TempScore3 + "");

						// Progress6 and Progress4 show the nines' complement of the tens and
						// hundreds digits, so 370 gives 2 and 6.
						TempScore3 = 9 - TempScore3;
						GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(TempScore3 + "");

						TempScore3 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 10 / 10);
						GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(TempScore3 + "");

						// Each hint flagged 1 for the current level is lowered by 100 on the
						// object named by its HintClick TempLevel. This has to run before
						// CurrentLevel is overwritten below, or level 3's flags would be read
						// instead.
						if (ScreenClick.Hint1[ScreenClick.CurrentLevel] == 1)
						{
							float hintY1 = GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position.y - 100;
							Vector3 hintPosition1 = GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position;
							hintPosition1.y = hintY1;
							GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position = hintPosition1;
						}
						if (ScreenClick.Hint2[ScreenClick.CurrentLevel] == 1)
						{
							float hintY2 = GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position.y - 100;
							Vector3 hintPosition2 = GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position;
							hintPosition2.y = hintY2;
							GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position = hintPosition2;
						}
						if (ScreenClick.Hint3[ScreenClick.CurrentLevel] == 1)
						{
							float hintY3 = GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position.y - 100;
							Vector3 hintPosition3 = GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position;
							hintPosition3.y = hintY3;
							GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position = hintPosition3;
							
						}
						ScreenClick.CurrentLevel = 3;
						GameObject.Find("Progress2").renderer.material = (Material)Resources.Load("5");
					}
					else
					{
						// Placing LoginError at x -435 blocks keyboard input in Update and slot
						// clicks in OnMouseDown, and nothing in this class moves it back.
						int EndPosX2 = -435;
						Vector3 loginErrorPosition = GameObject.Find("LoginError").transform.position;
						loginErrorPosition.x = EndPosX2;
						GameObject.Find("LoginError").transform.position = loginErrorPosition;
					}
				}
			}
		}
	}
}
