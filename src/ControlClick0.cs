/*
 * Drives a belt of nine slots holding numbered gas tanks: a click slides the floor segments and
 * the tanks one step toward slot 0, and a later frame scores the new arrangement. WhichElement
 * maps each slot to a tank number, with 0 meaning empty, and WhichLocation maps a tank number back
 * to its slot; both are public static, as are the movement flags that must all be false before a
 * click is accepted. OnMouseDown starts the move and Update animates it in timed steps. Update
 * then shifts the slot arrays and sets ElementMoved, so a following Update lights the indicator
 * spheres and runs a reward when P, V and Zn all match.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick0 : MonoBehaviour {

	/// <summary>
	/// Scratch value used when redrawing the score: it first holds the hundreds digit, then the
	/// tens digit.
	/// </summary>
	public int TempScore4;

	/// <summary>
	/// Earliest Time.time at which Update may take the next 5-unit step; each step pushes it 0.025
	/// s ahead.
	/// </summary>
	public float nextMove0;

	[System.NonSerialized]
	public static object MovingLeft;

	/// <summary>
	/// Distance covered in the current move, counting from 0 down to -50 in steps of 5, so a move
	/// takes ten steps.
	/// </summary>
	[System.NonSerialized]
	public static int FloorDivPos0;

	/// <summary>
	/// Index (0–13) of the FloorDiv segment that wraps around during a move; Start sets 13, so the
	/// first accepted click turns it to 0.
	/// </summary>
	[System.NonSerialized]
	public static int FirstFloorDiv;

	/// <summary>
	/// Slot-to-tank table: entries 0–8 are the moving slots, and entries 9–17 start out holding
	/// tanks 1–9; 0 means empty.
	/// </summary>
	[System.NonSerialized]
	public static int[] WhichElement = new int[18];

	/// <summary>
	/// Tank-to-slot table, indexed by tank number 1–9.
	/// </summary>
	[System.NonSerialized]
	public static int[] WhichLocation = new int[10];

	/// <summary>
	/// Set when a move completes, so that a later Update evaluates the slots.
	/// </summary>
	[System.NonSerialized]
	public static object ElementMoved;

	/// <summary>
	/// These totals are sums of tank numbers over fixed groups of slots, recomputed on each
	/// evaluation.
	/// </summary>
	[System.NonSerialized]
	public static int TotalP;

	[System.NonSerialized]
	public static int TotalCl;

	[System.NonSerialized]
	public static int TotalAr;

	[System.NonSerialized]
	public static int TotalV;

	[System.NonSerialized]
	public static int TotalZn;

	/// <summary>
	/// Counts how many of the P, V and Zn groups reached their Button3 case; it is reset at each
	/// evaluation, and a count of 3 runs the reward.
	/// </summary>
	[System.NonSerialized]
	public static int TotalEr;

	public virtual void Start () {
		TotalP = 0;
		TotalCl = 0;
		TotalAr = 0;
		TotalV = 0;
		TotalZn = 0;
		TotalEr = 0;
		ElementMoved = false;
		WhichLocation[0] = 0;
		// With i = 0, slot 0 is left empty, slot 9 gets tank 1, and WhichLocation[1] = 9.
		for (int i = 0; i < 9; i++) {
			WhichElement[i] = 0;
			WhichElement[i + 9] = (i + 1);
			WhichLocation[i + 1] = (i + 9);
		}
		MovingLeft = false;
		FirstFloorDiv = 13;
	}

	public virtual void OnMouseDown () {
		// Ignores the click while this script or the ControlClick1 or ControlClick10 flags report
		// a move in progress, so moves never overlap.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingForward, false) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingBackward, false) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(MovingLeft, false) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick10.MovingRight, false)) {
			// Advances the wrap-around index tentatively, so 13 becomes 0.
			FirstFloorDiv++;
			if ((FirstFloorDiv > 13)) {
				FirstFloorDiv = 0;
			}
			// A move happens only when slot 0 is empty, because the shift at the end of the move
			// overwrites slot 0.
			if ((WhichElement[0] == 0)) {
				// Keeps ControlClick10's wrap-around index in step with this one.
				ControlClick10.LastFloorDiv++;
				if ((ControlClick10.LastFloorDiv > 13)) {
					ControlClick10.LastFloorDiv = 0;
				}
				// Jumps the segment now at the front forward by 1400 on z; after 50 units of
				// sliding and the -700 correction at the end, it has moved 650 in all.
				float newZ = GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position.z + 1400;
				Vector3 floorPosition = GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position;
				floorPosition.z = newZ;
				GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position = floorPosition;
				MovingLeft = true;
				FloorDivPos0 = 0;
			}
			else {
				// Undoes the tentative advance, wrapping -1 back to 13, so a refused click leaves
				// the index unchanged.
				FirstFloorDiv--;
				if ((FirstFloorDiv < 0)) {
					FirstFloorDiv = 13;
				}
			}
		}
	}

	public virtual void Update () {
		// A step runs only once nextMove0 has passed, so the speed is 5 units per 0.025 s whatever
		// the frame rate.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(MovingLeft) && !((nextMove0 >= Time.time)) && (FloorDivPos0 > -50)) {
			FloorDivPos0 -= 5;
			nextMove0 = Time.time + 0.025f;
			// Slides all 14 segments, and any tanks in slots 0–8, together by -5 on z; tanks in
			// slots 9–17 do not move.
			for (int i = 0; i < 14; i++) {
				float floorZ = GameObject.Find("FloorDiv" + i).transform.position.z - 5;
				Vector3 floorPosition = GameObject.Find("FloorDiv" + i).transform.position;
				floorPosition.z = floorZ;
				GameObject.Find("FloorDiv" + i).transform.position = floorPosition;
				if ((i < 9) && (WhichElement[i] > 0)) {
					float tankZ = GameObject.Find("Gas Tank " + WhichElement[i]).transform.position.z - 5;
					Vector3 tankPosition = GameObject.Find("Gas Tank " + WhichElement[i]).transform.position;
					tankPosition.z = tankZ;
					GameObject.Find("Gas Tank " + WhichElement[i]).transform.position = tankPosition;
				}
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.ToBool(MovingLeft) && !((nextMove0 >= Time.time)) && (FloorDivPos0 == -50)) {
			// Once the slide has reached -50, the next due step finishes the move instead of
			// sliding further.
			ElementMoved = true;
			// Pulls the wrapped segment back by 700 on z.
			float floorZ = GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position.z - 700;
			Vector3 floorPosition = GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position;
			floorPosition.z = floorZ;
			GameObject.Find("FloorDiv" + FirstFloorDiv).transform.position = floorPosition;
			MovingLeft = false;
			// Shifts slots 1–8 down one place and records each moved tank's new slot; the old slot
			// 0 is dropped, which is why a move needs it empty, and slot 8 ends up empty.
			for (int i = 0; i < 8; i++) {
				WhichElement[i] = WhichElement[i + 1];
				if ((WhichElement[i] > 0)) {
					WhichLocation[WhichElement[i]] = i;
				}
			}
			WhichElement[8] = 0;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.ToBool(ElementMoved)) {
			// Each group colours three spheres: Button for all when the sum is 0, Button2 on the
			// first sphere when low, on the third when high, and on the middle when exact but a
			// slot is empty, and Button3 on the middle when exact with every slot filled.
			TotalEr = 0;
			// P sums slots 3–5 against 15; for example, tanks 4, 5 and 6 give a full match and add
			// to TotalEr.
			TotalP = WhichElement[3] + WhichElement[4] + WhichElement[5];
			if ((TotalP == 0)) {
				GameObject.Find("SphereP1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalP < 15)) {
				GameObject.Find("SphereP1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereP2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalP > 15)) {
				GameObject.Find("SphereP1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP3").renderer.material = (Material)(Resources.Load("Button2"));
			}
			else if ((WhichElement[3] == 0) || (WhichElement[4] == 0) || (WhichElement[5] == 0)) {
				GameObject.Find("SphereP1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP2").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereP3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else {
				GameObject.Find("SphereP1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereP2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("SphereP3").renderer.material = (Material)(Resources.Load("Button"));
				TotalEr++;
			}
			// Cl sums slots 1–3 against 17 using the same sphere rules, but a match does not add
			// to TotalEr.
			TotalCl = WhichElement[1] + WhichElement[2] + WhichElement[3];
			if ((TotalCl == 0)) {
				GameObject.Find("SphereCl1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalCl < 17)) {
				GameObject.Find("SphereCl1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereCl2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalCl > 17)) {
				GameObject.Find("SphereCl1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl3").renderer.material = (Material)(Resources.Load("Button2"));
			}
			else if ((WhichElement[1] == 0) || (WhichElement[2] == 0) || (WhichElement[3] == 0)) {
				GameObject.Find("SphereCl1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl2").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereCl3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else {
				GameObject.Find("SphereCl1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereCl2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("SphereCl3").renderer.material = (Material)(Resources.Load("Button"));
			}
			// Ar sums slots 5–7 against 18 without checking for empty slots; like Cl, it does not
			// add to TotalEr.
			TotalAr = WhichElement[5] + WhichElement[6] + WhichElement[7];
			if ((TotalAr == 0)) {
				GameObject.Find("SphereAr1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalAr < 18)) {
				GameObject.Find("SphereAr1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereAr2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalAr > 18)) {
				GameObject.Find("SphereAr1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr3").renderer.material = (Material)(Resources.Load("Button2"));
			}
			else {
				GameObject.Find("SphereAr1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereAr2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("SphereAr3").renderer.material = (Material)(Resources.Load("Button"));
			}
			// V sums slots 7 and 8. Until TotalAr is exactly 18, it shows only all-Button or the
			// first sphere; once Ar is met, it is judged against 5.
			TotalV = WhichElement[7] + WhichElement[8];
			if ((TotalV == 0) && (TotalAr != 18)) {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalV > 0) && (TotalAr != 18)) {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalV < 5) && (TotalAr == 18)) {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalV > 5) && (TotalAr == 18)) {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button2"));
			}
			else if ((WhichElement[7] == 0) || (WhichElement[8] == 0)) {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else {
				GameObject.Find("SphereV1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereV2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("SphereV3").renderer.material = (Material)(Resources.Load("Button"));
				TotalEr++;
			}
			// Zn sums slots 0 and 1. Until Cl is fully met (a sum of 17 with slots 1–3 filled), it
			// shows only all-Button or the first sphere; after that it is judged against 13, and
			// exactly 13 adds to TotalEr.
			TotalZn = WhichElement[0] + WhichElement[1];
			if ((TotalZn == 0) && ((TotalCl != 17) || (WhichElement[1] == 0) || (WhichElement[2] == 0) || (WhichElement[3] == 0))) {
				GameObject.Find("SphereZn1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalZn > 0) && ((TotalCl != 17) || (WhichElement[1] == 0) || (WhichElement[2] == 0) || (WhichElement[3] == 0))) {
				GameObject.Find("SphereZn1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereZn2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalZn < 13) && (TotalCl == 17)) {
				GameObject.Find("SphereZn1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereZn2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn3").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalZn > 13) && (TotalCl == 17)) {
				GameObject.Find("SphereZn1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn2").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn3").renderer.material = (Material)(Resources.Load("Button2"));
			}
			else {
				GameObject.Find("SphereZn1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereZn2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("SphereZn3").renderer.material = (Material)(Resources.Load("Button"));
				TotalEr++;
			}
			// Er reports the count: zero shows plain spheres, one or two light the first sphere,
			// and three runs the reward below.
			if ((TotalEr == 0)) {
				GameObject.Find("SphereEr1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereEr2").renderer.material = (Material)(Resources.Load("Button"));
			}
			else if ((TotalEr < 3)) {
				GameObject.Find("SphereEr1").renderer.material = (Material)(Resources.Load("Button2"));
				GameObject.Find("SphereEr2").renderer.material = (Material)(Resources.Load("Button"));
			}
			else {
				// Slides ScrollButtons 1600 to the left on x, then moves Plane2a and changes the
				// Cube's material, scale and position.
				float newX = GameObject.Find("ScrollButtons").transform.position.x - 1600;
				Vector3 position = GameObject.Find("ScrollButtons").transform.position;
				position.x = newX;
				GameObject.Find("ScrollButtons").transform.position = position;
				GameObject.Find("SphereEr1").renderer.material = (Material)(Resources.Load("Button"));
				GameObject.Find("SphereEr2").renderer.material = (Material)(Resources.Load("Button3"));
				GameObject.Find("Plane2a").transform.position = GameObject.Find("Plane2a").transform.position + new Vector3(50, 0, 50);
				GameObject.Find("Cube").renderer.material = (Material)(Resources.Load("email5"));
				GameObject.Find("Cube").transform.localScale = GameObject.Find("Cube").transform.localScale + new Vector3(0.05f, -0.9f, 0.4f);
				position = GameObject.Find("Cube").transform.position;
				position.x = -2400;
				GameObject.Find("Cube").transform.position = position;
				float newY = GameObject.Find("Cube").transform.position.y + 30;
				Vector3 cubePosition = GameObject.Find("Cube").transform.position;
				cubePosition.y = newY;
				GameObject.Find("Cube").transform.position = cubePosition;
				// Adds 400 to ScreenClick.PlayerScore and redraws the digits using materials named
				// after each digit.
				ScreenClick.PlayerScore += 400;
				// A score of exactly 1000 is drawn as 1, 0, 0 on both the score and hint displays.
				if ((ScreenClick.PlayerScore == 1000)) {
					GameObject.Find("Score1").renderer.material = (Material)(Resources.Load("1"));
					GameObject.Find("Score2").renderer.material = (Material)(Resources.Load("0"));
					GameObject.Find("Score3").renderer.material = (Material)(Resources.Load("0"));
					GameObject.Find("HintScore1").renderer.material = (Material)(Resources.Load("1"));
					GameObject.Find("HintScore2").renderer.material = (Material)(Resources.Load("0"));
					GameObject.Find("HintScore3").renderer.material = (Material)(Resources.Load("0"));
				}
				else {
					// Otherwise Score1 is left unchanged and only the hundreds and tens digits are
					// drawn: 650 gives 6, then 65 − 60 = 5.
					TempScore4 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
					GameObject.Find("Score2").renderer.material = (Material)(Resources.Load(string.Empty + TempScore4));
					GameObject.Find("HintScore2").renderer.material = (Material)(Resources.Load(string.Empty + TempScore4));
					TempScore4 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore4 * 10);
					GameObject.Find("Score3").renderer.material = (Material)(Resources.Load(string.Empty + TempScore4));
					GameObject.Find("HintScore3").renderer.material = (Material)(Resources.Load(string.Empty + TempScore4));
				}
			}
			// Clearing the flag means the evaluation runs only once per completed move.
			ElementMoved = false;
		}
	}

	public virtual void Main () {
	}
}
