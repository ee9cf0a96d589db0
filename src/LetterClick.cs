/*
 * Lets a click select one group of objects and then lets key presses write a letter into that
 * group. Each object's name encodes its identity: two characters at index 11 give a slot number,
 * two at index 14 give a count of parts, and everything from index 17 becomes VersionClicked.
 * OnMouseDown runs only while ScreenClick.Zooming is 2. It repaints every group with the default
 * material, highlights the clicked object, stores that object's fields in the static members and
 * snaps its x position into one of four columns. Update runs on every instance and turns key
 * presses into a letter in ScreenClick.CurrentLetter, shown on the selected group's Text49
 * objects, and all instances share one selection through the static fields.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LetterClick : MonoBehaviour
{
	/// <summary>
	/// Set from the name suffix that starts at index 17 of the clicked object; this class never
	/// reads it back.
	/// </summary>
	[NonSerialized]
	public static object VersionClicked;

	/// <summary>
	/// Two-character slot taken from index 11 of the selected object's name and shared by all
	/// instances; while it holds "99", Update ignores every key.
	/// </summary>
	[NonSerialized]
	public static object LetterClicked;

	/// <summary>
	/// Numeric form of TotalString, the number of parts in the selected group, which are numbered 0
	/// to TotalInt-1.
	/// </summary>
	[NonSerialized]
	public static int TotalInt;

	/// <summary>
	/// Two-character count from name index 14, kept as text because it is pasted back into object
	/// names such as "Text49_03_05_2".
	/// </summary>
	[NonSerialized]
	public static object TotalString;

	public LetterClick()
	{
	}

	/// <summary>
	/// Every instance runs this, so the shared selection is cleared whenever any LetterClick
	/// starts, including one that starts after a selection was made.
	/// </summary>
	public virtual void Start()
	{
		LetterClicked = "99";
	}

	public virtual void OnMouseDown()
	{
		if (RuntimeServices.EqualityOperator(ScreenClick.Zooming, 2))
		{
			// Objects tagged Object0 through Object24 must all exist, and each name must be at
			// least 16 characters long so that Substring(14, 2) succeeds.
			for (int i = 0; i < 25; i++)
			{
				// The loop uses the shared static fields as scratch space, so they end up holding
				// the values of the last tagged object; that is why the clicked object's fields
				// are read only after the loop.
				LetterClicked = GameObject.FindWithTag("Object" + i).name.Substring(11, 2);
				TotalString = GameObject.FindWithTag("Object" + i).name.Substring(14, 2);
				// int.Parse throws if the two characters at index 14 are not digits, so every
				// tagged name must follow the layout.
				TotalInt = int.Parse((string)TotalString);
				for (int j = 0; j < TotalInt; j++)
				{
					// For a tagged object with "03" at index 11 and "05" at index 14, this resets
					// GameObject_03_05_0 through GameObject_03_05_4 to the default material,
					// clearing any earlier highlight.
					GameObject.Find("GameObject_" + LetterClicked + "_" + TotalString + "_" + j).renderer.material = (Material)Resources.Load("10 - Default");
				}
			}
			// The selection is recorded only after every group has been reset, so Update sees this
			// object's slot and count.
			VersionClicked = this.name.Substring(17);
			LetterClicked = this.name.Substring(11, 2);
			TotalString = this.name.Substring(14, 2);
			// TotalInt now bounds the Text49 loops in Update for this selection.
			TotalInt = int.Parse((string)TotalString);
			// Highlights only the clicked object; its GameObject_ parts keep the default material
			// set by the loop above.
			this.renderer.material = (Material)Resources.Load("07 - Default");
			// Snaps x by range: below -420 goes to about -431, [-420,-400) to about -411,
			// [-400,-380) to about -394, [-380,-360) to about -376, and x at -360 or above stays
			// put. Example: x = -405 fails the first test, passes the second, and becomes -411.36
			// or -411.
			if (!(transform.position.x >= -420))
			{
				// With ScreenClick.CameraPosX at -650 the targets are -431, -411.36, -394.36 and
				// -376.36; any other camera x gives -430.64, -411, -394 and -376.
				if (ScreenClick.CameraPosX == -650)
				{
					SetPositionX(-431f);
				}
				else
				{
					SetPositionX(-430.64f);
				}
			}
			else if (!(transform.position.x >= -400))
			{
				if (ScreenClick.CameraPosX == -650)
				{
					SetPositionX(-411.36f);
				}
				else
				{
					SetPositionX(-411f);
				}
			}
			else if (!(transform.position.x >= -380))
			{
				if (ScreenClick.CameraPosX == -650)
				{
					SetPositionX(-394.36f);
				}
				else
				{
					SetPositionX(-394f);
				}
			}
			else if (!(transform.position.x >= -360))
			{
				if (ScreenClick.CameraPosX == -650)
				{
					SetPositionX(-376.36f);
				}
				else
				{
					SetPositionX(-376f);
				}
			}
		}
	}

	/// <summary>
	/// Unity returns transform.position as a struct copy, so the vector is edited locally and
	/// assigned back; only x changes.
	/// </summary>
	private void SetPositionX(float x)
	{
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
	}

	public virtual void Update()
	{
		// Keys count only while ScreenClick.MenuDown is true and a real slot is selected, which
		// keeps int.Parse from running on the "99" marker.
		if (RuntimeServices.ToBool(ScreenClick.MenuDown) && !RuntimeServices.EqualityOperator(LetterClicked, "99"))
		{
			// The else-if chain handles at most one key per frame; if several keys go down
			// together, the earliest in a-to-z order wins, and space or erase is checked last.
			if (Input.GetKeyDown("a"))
			{
				// Every instance writes the same letter into the same slot, so the repeated writes
				// leave one result; for example, LetterClicked "03" writes index 3.
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "A";
				// Only the instance whose own name carries the selected slot repaints the text, so
				// the Text49 objects are updated once rather than once per instance; if no
				// instance matches, the letter is stored but nothing is shown.
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						// Text objects follow the same numbering as the GameObject_ parts: for
						// slot "03" and count "05", Text49_03_05_0 through Text49_03_05_4 get the
						// material loaded from the resource named after the letter.
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("A");
					}
				}
			}
			else if (Input.GetKeyDown("b"))
			{
				// Each later letter branch repeats the "a" branch, changing only the stored letter
				// and the material name.
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "B";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int j = 0; j < TotalInt; j++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + j).renderer.material = (Material)Resources.Load("B");
					}
				}
			}
			else if (Input.GetKeyDown("c"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "C";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int k = 0; k < TotalInt; k++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + k).renderer.material = (Material)Resources.Load("C");
					}
				}
			}
			else if (Input.GetKeyDown("d"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "D";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int l = 0; l < TotalInt; l++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + l).renderer.material = (Material)Resources.Load("D");
					}
				}
			}
			else if (Input.GetKeyDown("e"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "E";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int m = 0; m < TotalInt; m++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + m).renderer.material = (Material)Resources.Load("E");
					}
				}
			}
			else if (Input.GetKeyDown("f"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "F";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int n = 0; n < TotalInt; n++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + n).renderer.material = (Material)Resources.Load("F");
					}
				}
			}
			else if (Input.GetKeyDown("g"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "G";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("G");
					}
				}
			}
			else if (Input.GetKeyDown("h"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "H";
				// The loop variables are reused from here on, which is allowed because each loop
				// sits in its own block.
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("H");
					}
				}
			}
			else if (Input.GetKeyDown("i"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "I";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("I");
					}
				}
			}
			else if (Input.GetKeyDown("j"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "J";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("J");
					}
				}
			}
			else if (Input.GetKeyDown("k"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "K";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("K");
					}
				}
			}
			else if (Input.GetKeyDown("l"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "L";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("L");
					}
				}
			}
			else if (Input.GetKeyDown("m"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "M";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("M");
					}
				}
			}
			else if (Input.GetKeyDown("n"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "N";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("N");
					}
				}
			}
			else if (Input.GetKeyDown("o"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "O";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("O");
					}
				}
			}
			else if (Input.GetKeyDown("p"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "P";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("P");
					}
				}
			}
			else if (Input.GetKeyDown("q"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "Q";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("Q");
					}
				}
			}
			else if (Input.GetKeyDown("r"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "R";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("R");
					}
				}
			}
			else if (Input.GetKeyDown("s"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "S";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("S");
					}
				}
			}
			else if (Input.GetKeyDown("t"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "T";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("T");
					}
				}
			}
			else if (Input.GetKeyDown("u"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "U";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("U");
					}
				}
			}
			else if (Input.GetKeyDown("v"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "V";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("V");
					}
				}
			}
			else if (Input.GetKeyDown("w"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "W";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("W");
					}
				}
			}
			else if (Input.GetKeyDown("x"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "X";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("X");
					}
				}
			}
			else if (Input.GetKeyDown("y"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "Y";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("Y");
					}
				}
			}
			else if (Input.GetKeyDown("z"))
			{
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = "Z";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					for (int i = 0; i < TotalInt; i++)
					{
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("Z");
					}
				}
			}
			else if (Input.GetKeyDown("space") || Input.GetKeyDown("backspace") || Input.GetKeyDown("delete"))
			{
				// Space, backspace and delete all store a blank in the slot, so erasing is handled
				// like typing a letter.
				ScreenClick.CurrentLetter[int.Parse((string)LetterClicked)] = " ";
				if (RuntimeServices.EqualityOperator(LetterClicked, this.name.Substring(11, 2)))
				{
					// The count still comes from TotalInt, so only the parts of the selected group
					// are cleared.
					for (int i = 0; i < TotalInt; i++)
					{
						// Erasing restores "10 - Default", the material OnMouseDown also gives to
						// reset parts, so erased text objects look the same as reset ones.
						GameObject.Find("Text49_" + LetterClicked + "_" + TotalString + "_" + i).renderer.material = (Material)Resources.Load("10 - Default");
					}
				}
			}
		}
	}
}
