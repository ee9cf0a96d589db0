/*
 * Scrolls the fourteen FloorDiv objects and the tanks in slots 0 to 8 forward along z, then shifts
 * each tank one slot up. OnMouseDown checks the busy flags and that slot 8 is empty, recycles one
 * FloorDiv and starts the move. Update steps everything ten times and then commits the slot shift.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick10 : MonoBehaviour
{
	public static object MovingRight;
	public static int LastFloorDiv;
	public static int[] WhichElementTest = new int[18];
	public static int FloorDivPos10;
	public float nextMove10;
	public virtual void Start()
	{
		 MovingRight = false;
		 LastFloorDiv = 0;
	}
	public virtual void OnMouseDown()
	{
		if (object.Equals(ControlClick1.MovingForward, false) && object.Equals(ControlClick1.MovingBackward, false) && object.Equals(ControlClick0.MovingLeft, false) && object.Equals(MovingRight, false))
		{
			// LastFloorDiv cycles downward through 0..13; for example 0 becomes -1 and wraps to
			// 13. The else branch undoes this step when the move is refused.
			LastFloorDiv--;
			if (LastFloorDiv < 0)
			{
				LastFloorDiv = 13;
			}
			// Slot 8 must be empty because the commit shifts slots 0–7 into 1–8 and would
			// overwrite it.
			if (ControlClick0.WhichElement[8] == 0)
			{
				ControlClick0.FirstFloorDiv--;
				if (ControlClick0.FirstFloorDiv < 0)
				{
					ControlClick0.FirstFloorDiv = 13;
				}
				int Index;
				{
					// The recycled FloorDiv moves +700 here, +50 during the steps and -1400 at
					// commit, a net -650 in z.
					float temp21 = GameObject.Find("FloorDiv" + LastFloorDiv).transform.position.z + 700;
					Vector3 temp22 = GameObject.Find("FloorDiv" + LastFloorDiv).transform.position;
					temp22.z = temp21;
					GameObject.Find("FloorDiv" + LastFloorDiv).transform.position = temp22;
				}
				 MovingRight = true;
				for (Index = 0; Index < 18; Index++)
				{
					 // Snapshot of all 18 slots taken before the shift.
					 WhichElementTest[Index] = ControlClick0.WhichElement[Index];
				}
				 FloorDivPos10 = 0;
			}
			else{
				LastFloorDiv++;
				if (LastFloorDiv > 13)
				{
					LastFloorDiv = 0;
				}
			}
		}
	}
	public virtual void Update()
	{
		int Index;
		if (System.Convert.ToBoolean(MovingRight) && !(nextMove10 >= ((float)Time.time)) && FloorDivPos10 < 50)
		{
			FloorDivPos10 += 5;
			 nextMove10 = Time.time + ((float)0.025);
			for (Index = 0; Index < 14; Index++)
			{
				{
					float temp25 = GameObject.Find("FloorDiv" + Index).transform.position.z + 5;
					Vector3 temp26 = GameObject.Find("FloorDiv" + Index).transform.position;
					temp26.z = temp25;
					GameObject.Find("FloorDiv" + Index).transform.position = temp26;
				}
				if (Index < 9 && ControlClick0.WhichElement[Index] > 0)
				{
					{
						float temp27 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[Index]).transform.position.z + 5;
						Vector3 temp28 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[Index]).transform.position;
						temp28.z = temp27;
						GameObject.Find("Gas Tank " + ControlClick0.WhichElement[Index]).transform.position = temp28;
					}
				}
			}
		}
		else if (System.Convert.ToBoolean(MovingRight) && !(nextMove10 >= ((float)Time.time)) && FloorDivPos10 == 50)
		{
			 ControlClick0.ElementMoved = true;
			{
				float temp29 = GameObject.Find("FloorDiv" + LastFloorDiv).transform.position.z - 1400;
				Vector3 temp30 = GameObject.Find("FloorDiv" + LastFloorDiv).transform.position;
				temp30.z = temp29;
				GameObject.Find("FloorDiv" + LastFloorDiv).transform.position = temp30;
			}
			 MovingRight = false;
			// The descending order makes each copy read a slot that has not yet been overwritten.
			// In ascending order, slot 0 would be copied into every slot.
			for (Index = 8; Index > 0; Index--)
			{
				 ControlClick0.WhichElement[Index] = ControlClick0.WhichElement[Index - 1];
				if (ControlClick0.WhichElement[Index] > 0)
				{
					 ControlClick0.WhichLocation[ControlClick0.WhichElement[Index]] = Index;
				}
			}
			 ControlClick0.WhichElement[0] = 0;
		}
	}
}
