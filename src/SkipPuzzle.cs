/*
 * Skips the current puzzle when clicked, choosing its work from the shared
 * ScreenClick.CurrentLevel. Levels 0, 1 and 2 each rearrange the scene for the next puzzle and
 * raise the level by one. At level 3, a branch guarded by ControlClick0.TotalEr sets up the last
 * stage once. From level 1 on, each hint used for that level is slid down and adds 10, 20 or 30 to
 * PlayerScore, and the score is redrawn as digit materials. Every click, whatever branch ran, ends
 * by moving the hint menu into view and redrawing Progress2.
 */
using UnityEngine;

public class SkipPuzzle : MonoBehaviour
{
	/// <summary>
	/// Holds 8 minus the level after the click; it is boxed as an object and turned into a material
	/// name by string concatenation.
	/// </summary>
	public object TempLevel2a;
	/// <summary>
	/// Scratch value reused within one click for the hundreds digit, then the tens digit, then
	/// their complements from 9.
	/// </summary>
	public int TempScore2a;

	/// <summary>
	/// Copies the position, changes x and writes it back, since position returns a Vector3 copy
	/// whose fields can't be set in place. Find gives null when no active object has that name, so
	/// a missing name throws here.
	/// </summary>
	private static void SetX(string objectName, float x)
	{
		Vector3 pos = GameObject.Find(objectName).transform.position;
		pos.x = x;
		GameObject.Find(objectName).transform.position = pos;
	}

	/// <summary>
	/// Same as SetX but for y; x and z are kept.
	/// </summary>
	private static void SetY(string objectName, float y)
	{
		Vector3 pos = GameObject.Find(objectName).transform.position;
		pos.y = y;
		GameObject.Find(objectName).transform.position = pos;
	}

	public void OnMouseDown ()
	{
		// Level 0 sets a flat score of 100, shown as digits 1 and 0 with progress 8 and 9, which
		// is what the digit formula in later branches gives for 100.
		if (ScreenClick.CurrentLevel == 0)
		{
			GameObject.Find ("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			
			// Moves the camera to x 1000, y 250 and clears the stored camera offset and panning
			// flags, as every branch except level 3 and SendClick3 do.
			var xPosa = 1000;
			SetX("Main Camera", xPosa);
			
			var yPosa = 250;
			SetY("Main Camera", yPosa);
			
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			
			LetterClick.LetterClicked = "99";
			
			ScreenClick.PlayerScore = 100;
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load("1");
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load("1");
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load("0");
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load("0");
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load("8");
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load("9");
			
			// Index 0 of each hint array belongs to level 0; a used hint is slid down by 100 but,
			// unlike later levels, adds nothing to the score.
			if (ScreenClick.Hint1[0] == 1)
			{
				var yPosd1b = GameObject.Find("Hint1").transform.position.y -100;
				SetY("Hint1", yPosd1b);
			}
			if (ScreenClick.Hint2[0] == 1)
			{
				var yPosd2b = GameObject.Find("Hint2").transform.position.y -100;
				SetY("Hint2", yPosd2b);
			}
			if (ScreenClick.Hint3[0] == 1)
			{
				var yPosd3b = GameObject.Find("Hint3").transform.position.y -100;
				SetY("Hint3", yPosd3b);
			}
			
			ScreenClick.CurrentLevel = 1;
		
		}
		else if (ScreenClick.CurrentLevel == 1)
		{
			// Moves _GameObject_0 through _GameObject_24 to x -500; a missing one throws before
			// the rest of this branch runs.
			for (int i = 0; i < 25; i++)
			{
				var xPosc = -500;
				SetX("_GameObject_"+i, xPosc);
			}
			
			var yPosc = -1000;
			SetY("HELP", yPosc);
			
			var yPosd = -1000;
			SetY("SEND", yPosd);
			
			GameObject.Find ("Cube1").renderer.material = (Material)Resources.Load("email3a");
			
			GameObject.Find ("Cube").renderer.material = (Material)Resources.Load("condensed");
			
			var xPos2c = -436;
			SetX("LoginWindow", xPos2c);
			
			var yPos2 = 0;
			SetY("LoginWindow", yPos2);
			
			// HELP2 shifts by 20 from its current x rather than going to a fixed spot.
			var xPos3c = GameObject.Find("HELP2").transform.position.x + 20;
			SetX("HELP2", xPos3c);
			
			var xPosb = -160;
			SetX("Main Camera", xPosb);
			
			var yPosb = 250;
			SetY("Main Camera", yPosb);
			
			GameObject.Find ("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			
			// This level's hints sit at index 1; hints 1, 2 and 3 add 10, 20 and 30, so using all
			// three adds 60.
			if (ScreenClick.Hint1[1] == 1)
			{
				var yPosd1 = GameObject.Find("Hint4").transform.position.y -100;
				SetY("Hint4", yPosd1);
				ScreenClick.PlayerScore += 10;
			}
			if (ScreenClick.Hint2[1] == 1)
			{
				var yPosd2 = GameObject.Find("Hint5").transform.position.y -100;
				SetY("Hint5", yPosd2);
				ScreenClick.PlayerScore += 20;
			}
			if (ScreenClick.Hint3[1] == 1)
			{
				var yPosd3 = GameObject.Find("Hint6").transform.position.y -100;
				SetY("Hint6", yPosd3);
				ScreenClick.PlayerScore += 30;
			}
			
			// Splits the score into two drawn digits. For 130, the hundreds digit is 130/100 → 1
			// and the tens digit is 130/10 - 1*10 → 3, so Progress6 shows 9-3 = 6 and Progress4
			// shows 9-1 = 8. The ones place is not drawn.
			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/10 - TempScore2a*10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			
			// The tens complement is taken first because TempScore2a still holds the tens digit;
			// the hundreds digit is then recomputed from PlayerScore.
			TempScore2a = 9 - TempScore2a;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(""+TempScore2a);

			ScreenClick.CurrentLevel = 2;
		}
		else if (ScreenClick.CurrentLevel == 2)
		{
			// Level 2 puts the camera where SendClick3 does and moves LoginWindow to x 1416.
			GameObject.Find ("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			
			var xPos3 = -2160;
			SetX("Main Camera", xPos3);
			
			var yPos3d = 250;
			SetY("Main Camera", yPos3d);
			
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			
			var xPos2 = 1416;
			SetX("LoginWindow", xPos2);
			
			// Same hint scoring as level 1, read from index 2 for hints 7 to 9.
			if (ScreenClick.Hint1[2] == 1)
			{
				var yPosd1 = GameObject.Find("Hint7").transform.position.y -100;
				SetY("Hint7", yPosd1);
				ScreenClick.PlayerScore += 10;
			}
			if (ScreenClick.Hint2[2] == 1)
			{
				var yPosd2 = GameObject.Find("Hint8").transform.position.y -100;
				SetY("Hint8", yPosd2);
				ScreenClick.PlayerScore += 20;
			}
			if (ScreenClick.Hint3[2] == 1)
			{
				var yPosd3 = GameObject.Find("Hint9").transform.position.y -100;
				SetY("Hint9", yPosd3);
				ScreenClick.PlayerScore += 30;
			}
			
			// Redraws the score and progress digits exactly as the level 1 branch does.
			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/10 - TempScore2a*10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			
			TempScore2a = 9 - TempScore2a;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(""+TempScore2a);

			ScreenClick.CurrentLevel = 3;
		}
		// The level stays at 3 once the last puzzle is done, so TotalEr of 3, which this branch
		// and the solved tank row both set, keeps it from running again.
		else if (ControlClick0.TotalEr != 3)
		{
			ControlClick0.TotalEr = 3;
			
			// Unlike the other branches, only the stored camera y is set, to -225; the stored x
			// and the panning flags are left as they were.
			ScreenClick.CameraPosY = -225;
			// Plane2a, ScrollButtons, the Cube's scale and the Cube's y all change by relative
			// offsets, so running this branch again would move them further; setting TotalEr to 3
			// first keeps that from happening.
			GameObject.Find("Plane2a").transform.position += new Vector3(50,0,50);
			
			var xPos6 = 0;
			// Floor panels 2 to 10 go to x 0, and gas tanks 1 to 9 go to x -5.
			SetX("FloorPanel2", xPos6);
			var xPos7 = 0;
			SetX("FloorPanel3", xPos7);
			var xPos8 = 0;
			SetX("FloorPanel4", xPos8);
			var xPos9 = 0;
			SetX("FloorPanel5", xPos9);
			var xPos10 = 0;
			SetX("FloorPanel6", xPos10);
			var xPos11 = 0;
			SetX("FloorPanel7", xPos11);
			var xPos12 = 0;
			SetX("FloorPanel8", xPos12);
			var xPos13 = 0;
			SetX("FloorPanel9", xPos13);
			var xPos14 = 0;
			SetX("FloorPanel10", xPos14);
			
			var xPos15 = -5;
			SetX("Gas Tank 1", xPos15);
			var xPos16 = -5;
			SetX("Gas Tank 2", xPos16);
			var xPos17 = -5;
			SetX("Gas Tank 3", xPos17);
			var xPos18 = -5;
			SetX("Gas Tank 4", xPos18);
			var xPos19 = -5;
			SetX("Gas Tank 5", xPos19);
			var xPos20 = -5;
			SetX("Gas Tank 6", xPos20);
			var xPos21 = -5;
			SetX("Gas Tank 7", xPos21);
			var xPos22 = -5;
			SetX("Gas Tank 8", xPos22);
			var xPos23 = -5;
			SetX("Gas Tank 9", xPos23);
			
			var xPos4 = GameObject.Find("ScrollButtons").transform.position.x -1600;
			SetX("ScrollButtons", xPos4);
			
			var xPos3e = -2115;
			SetX("Main Camera", xPos3e);
			
			var yPos3e = 25;
			SetY("Main Camera", yPos3e);
			GameObject.Find ("Cube").renderer.material = (Material)Resources.Load ("email5");
			// Scale is added to, not set: y shrinks by 0.9 while x and z grow.
			GameObject.Find ("Cube").transform.localScale += new Vector3 (0.05f,-0.9f,0.4f);
			
			var xPos5 = -2400;
			SetX("Cube", xPos5);
			
			var yPos5 = GameObject.Find("Cube").transform.position.y +30;
			SetY("Cube", yPos5);
			
			// In each sphere row, the second sphere gets Button3 and the others get Button; the Er
			// row has only two spheres.
			GameObject.Find ("SphereP1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereP2").renderer.material = (Material)Resources.Load("Button3");
			GameObject.Find ("SphereP3").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereCl1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereCl2").renderer.material = (Material)Resources.Load("Button3");
			GameObject.Find ("SphereCl3").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereAr1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereAr2").renderer.material = (Material)Resources.Load("Button3");
			GameObject.Find ("SphereAr3").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereV1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereV2").renderer.material = (Material)Resources.Load("Button3");
			GameObject.Find ("SphereV3").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereZn1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereZn2").renderer.material = (Material)Resources.Load("Button3");
			GameObject.Find ("SphereZn3").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereEr1").renderer.material = (Material)Resources.Load("Button");
			GameObject.Find ("SphereEr2").renderer.material = (Material)Resources.Load("Button3");
			
			// Index 3 holds this stage's hints 10 to 12; scoring matches the earlier levels, but
			// CurrentLevel is not raised here.
			if (ScreenClick.Hint1[3] == 1)
			{
				var yPosd1 = GameObject.Find("Hint10").transform.position.y -100;
				SetY("Hint10", yPosd1);
				ScreenClick.PlayerScore += 10;
			}
			if (ScreenClick.Hint2[3] == 1)
			{
				var yPosd2 = GameObject.Find("Hint11").transform.position.y -100;
				SetY("Hint11", yPosd2);
				ScreenClick.PlayerScore += 20;
			}
			if (ScreenClick.Hint3[3] == 1)
			{
				var yPosd3 = GameObject.Find("Hint12").transform.position.y -100;
				SetY("Hint12", yPosd3);
				ScreenClick.PlayerScore += 30;
			}

			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = Mathf.FloorToInt(ScreenClick.PlayerScore/10 - TempScore2a*10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(""+TempScore2a);
			
			TempScore2a = 9 - TempScore2a;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(""+TempScore2a);
			TempScore2a = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore/100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(""+TempScore2a);
		}
		// Runs after every branch, and also when none did, as on a level 3 click after the
		// one-time setup; it moves the hint menu to x -575, y 200 and sets both menu flags.
		var xPos2a = -575;
		SetX("HINTMENU", xPos2a);
		var yPos2a = 200;
		SetY("HINTMENU", yPos2a);
		ScreenClick.Menu2Down = true;
		ScreenClick.MenuDown = true;
		
		// Progress2 shows 8 minus the level as it stands after the click, for example 7 after
		// skipping level 0 and 5 at level 3.
		TempLevel2a = 8 - ScreenClick.CurrentLevel;
		GameObject.Find ("Progress2").renderer.material = (Material)Resources.Load (""+TempLevel2a);
	}
}
