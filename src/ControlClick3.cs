/*
 * Moves FloorPanel4 and its gas tank between slot 11 and slot 2 of ControlClick0.WhichElement on
 * click. It uses its own counter FloorDivPos3 and timer nextMove3. It borrows
 * ControlClick1.MovingForward and MovingBackward as the shared busy lock, raising one when a move
 * starts and clearing it when the slot change is committed.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick3 : MonoBehaviour
{
	/// <summary>
	/// True once the panel sits on the slot 2 side. It flips only at commit and chooses the next
	/// requested direction.
	/// </summary>
	public static object PanelForward3;
	/// <summary>
	/// Private animation flags; the click handlers of the other scripts never read them.
	/// </summary>
	public static object MovingForward3;
	public static object MovingBackward3;
	public static int FloorDivPos3;
	public float nextMove3;
	public virtual void Start()
	{
		 PanelForward3 = false;
		 MovingForward3 = false;
		 MovingBackward3 = false;
	}
	public virtual void OnMouseDown()
	{
		// A move is refused while any panel move or row scroll is running.
		if (object.Equals(ControlClick1.MovingForward, false) && object.Equals(ControlClick1.MovingBackward, false) && object.Equals(ControlClick0.MovingLeft, false) && object.Equals(ControlClick10.MovingRight, false))
		{
			if (System.Convert.ToBoolean(PanelForward3))
			{
				// Backward needs a free slot 11 and a nonzero tank id in slot 2.
				if (ControlClick0.WhichElement[11] == 0 && ControlClick0.WhichElement[2] > 0)
				{
					 ControlClick1.MovingBackward = true;
					 MovingBackward3 = true;
					 FloorDivPos3 = 0;
				}
			}
			else{
				if (ControlClick0.WhichElement[2] == 0 && ControlClick0.WhichElement[11] > 0)
				{
					 ControlClick1.MovingForward = true;
					 MovingForward3 = true;
					 FloorDivPos3 = 0;
				}
			}
		}
	}
	public virtual void Update()
	{
		if (System.Convert.ToBoolean(MovingForward3) && !(nextMove3 >= ((float)Time.time)) && FloorDivPos3 > -50)
		{
			FloorDivPos3 -= 5;
			 // Each step waits until Time.time passes nextMove3. With ten steps of -2.8913 in x
			 // and +1.5 in y, the total shift is -28.913 and +15.
			 nextMove3 = Time.time + ((float)0.025);
			{
				float temp1 = GameObject.Find("FloorPanel4").transform.position.x - ((float)2.8913);
				Vector3 temp2 = GameObject.Find("FloorPanel4").transform.position;
				temp2.x = temp1;
				GameObject.Find("FloorPanel4").transform.position = temp2;
			}
			{
				float temp3 = GameObject.Find("FloorPanel4").transform.position.y + ((float)1.5);
				Vector3 temp4 = GameObject.Find("FloorPanel4").transform.position;
				temp4.y = temp3;
				 GameObject.Find("FloorPanel4").transform.position = temp4;
			}
			{
				// The tank moving forward is the one whose id is in slot 11; that slot is only
				// cleared at commit.
				float temp5 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position.x - ((float)2.8913);
				Vector3 temp6 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position;
				temp6.x = temp5;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position = temp6;
			}
			{
				float temp7 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position.y + ((float)1.5);
				Vector3 temp8 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position;
				temp8.y = temp7;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[11]).transform.position = temp8;
			}
		}
		else if (System.Convert.ToBoolean(MovingForward3) && !(nextMove3 >= ((float)Time.time)) && FloorDivPos3 == -50)
		{
			 // After the tenth step and one more delay, this releases the shared forward lock and
			 // moves the tank id from slot 11 to slot 2.
			 ControlClick0.ElementMoved = true;
			 ControlClick1.MovingForward = false;
			 MovingForward3 = false;
			 PanelForward3 = true;
			 ControlClick0.WhichElement[2] = ControlClick0.WhichElement[11];
			 ControlClick0.WhichElement[11] = 0;
			 // Indexed through slot 2 after the copy, so the moved tank's location becomes 2.
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[2]] = 2;
		}
		else if (System.Convert.ToBoolean(MovingBackward3) && !(nextMove3 >= ((float)Time.time)) && FloorDivPos3 < 50)
		{
			// Reverse direction: the counter climbs from 0 to 50, moving panel and the slot 2 tank
			// +2.8913 in x and -1.5 in y per step.
			FloorDivPos3 += 5;
			 nextMove3 = Time.time + ((float)0.025);
			{
				float temp9 = GameObject.Find("FloorPanel4").transform.position.x + ((float)2.8913);
				Vector3 temp10 = GameObject.Find("FloorPanel4").transform.position;
				temp10.x = temp9;
				GameObject.Find("FloorPanel4").transform.position = temp10;
			}
			{
				float temp11 = GameObject.Find("FloorPanel4").transform.position.y - ((float)1.5);
				Vector3 temp12 = GameObject.Find("FloorPanel4").transform.position;
				temp12.y = temp11;
				 GameObject.Find("FloorPanel4").transform.position = temp12;
			}
			{
				float temp13 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position.x + ((float)2.8913);
				Vector3 temp14 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position;
				temp14.x = temp13;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position = temp14;
			}
			{
				float temp15 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position.y - ((float)1.5);
				Vector3 temp16 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position;
				temp16.y = temp15;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[2]).transform.position = temp16;
			}
		}
		else if (System.Convert.ToBoolean(MovingBackward3) && !(nextMove3 >= ((float)Time.time)) && FloorDivPos3 == 50)
		{
			 // Completes the backward move: releases the lock, copies the id back to slot 11
			 // before clearing slot 2, and records location 11.
			 ControlClick0.ElementMoved = true;
			 ControlClick1.MovingBackward = false;
			 MovingBackward3 = false;
			 PanelForward3 = false;
			 ControlClick0.WhichElement[11] = ControlClick0.WhichElement[2];
			 ControlClick0.WhichElement[2] = 0;
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[11]] = 11;
		}
	}
}
