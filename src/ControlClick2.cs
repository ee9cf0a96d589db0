/*
 * Moves FloorPanel3 and its gas tank between slot 10 and slot 1 of ControlClick0.WhichElement on
 * click. It follows ControlClick1's ten-step pattern with its own counter and timer. It claims the
 * shared lock ControlClick1.MovingForward or MovingBackward when a move starts and releases it at
 * commit, so no other panel move or row scroll can begin meanwhile.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick2 : MonoBehaviour
{
	/// <summary>
	/// True after the panel has reached the slot 1 side. It decides whether the next click asks for
	/// a forward or a backward move.
	/// </summary>
	public static object PanelForward2;
	/// <summary>
	/// These drive only this script's Update; the shared lock lives in ControlClick1.
	/// </summary>
	public static object MovingForward2;
	public static object MovingBackward2;
	public static int FloorDivPos2;
	public float nextMove2;
	public virtual void Start()
	{
		 PanelForward2 = false;
		 MovingForward2 = false;
		 MovingBackward2 = false;
	}
	public virtual void OnMouseDown()
	{
		// object.Equals compares the boxed bools by value. A flag still null before Start runs
		// compares unequal to false and blocks the click.
		if (object.Equals(ControlClick1.MovingForward, false) && object.Equals(ControlClick1.MovingBackward, false) && object.Equals(ControlClick0.MovingLeft, false) && object.Equals(ControlClick10.MovingRight, false))
		{
			if (System.Convert.ToBoolean(PanelForward2))
			{
				if (ControlClick0.WhichElement[10] == 0 && ControlClick0.WhichElement[1] > 0)
				{
					 ControlClick1.MovingBackward = true;
					 MovingBackward2 = true;
					 FloorDivPos2 = 0;
				}
			}
			else{
				// Forward requires slot 1 empty and slot 10 holding a nonzero tank id.
				if (ControlClick0.WhichElement[1] == 0 && ControlClick0.WhichElement[10] > 0)
				{
					 ControlClick1.MovingForward = true;
					 MovingForward2 = true;
					 FloorDivPos2 = 0;
				}
			}
		}
	}
	public virtual void Update()
	{
		if (System.Convert.ToBoolean(MovingForward2) && !(nextMove2 >= ((float)Time.time)) && FloorDivPos2 > -50)
		{
			FloorDivPos2 -= 5;
			 // The tank is looked up by the id in slot 10 on each step, so that slot must not
			 // change during the move or a different tank would be moved.
			 nextMove2 = Time.time + ((float)0.025);
			{
				float temp1 = GameObject.Find("FloorPanel3").transform.position.x - ((float)2.8913);
				Vector3 temp2 = GameObject.Find("FloorPanel3").transform.position;
				temp2.x = temp1;
				GameObject.Find("FloorPanel3").transform.position = temp2;
			}
			{
				float temp3 = GameObject.Find("FloorPanel3").transform.position.y + ((float)1.5);
				Vector3 temp4 = GameObject.Find("FloorPanel3").transform.position;
				temp4.y = temp3;
				 GameObject.Find("FloorPanel3").transform.position = temp4;
			}
			{
				float temp5 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position.x - ((float)2.8913);
				Vector3 temp6 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position;
				temp6.x = temp5;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position = temp6;
			}
			{
				float temp7 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position.y + ((float)1.5);
				Vector3 temp8 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position;
				temp8.y = temp7;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[10]).transform.position = temp8;
			}
		}
		else if (System.Convert.ToBoolean(MovingForward2) && !(nextMove2 >= ((float)Time.time)) && FloorDivPos2 == -50)
		{
			 // This is reached one further delay after FloorDivPos2 hits -50. Clearing
			 // ControlClick1.MovingForward here is what lets clicks start again.
			 ControlClick0.ElementMoved = true;
			 ControlClick1.MovingForward = false;
			 MovingForward2 = false;
			 PanelForward2 = true;
			 // Copy the id before clearing slot 10, then record slot 1 in WhichLocation for the
			 // moved tank.
			 ControlClick0.WhichElement[1] = ControlClick0.WhichElement[10];
			 ControlClick0.WhichElement[10] = 0;
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[1]] = 1;
		}
		else if (System.Convert.ToBoolean(MovingBackward2) && !(nextMove2 >= ((float)Time.time)) && FloorDivPos2 < 50)
		{
			// Backward mirrors forward: +2.8913 in x and -1.5 in y per step, ten steps taking the
			// counter from 0 to 50.
			FloorDivPos2 += 5;
			 nextMove2 = Time.time + ((float)0.025);
			{
				float temp9 = GameObject.Find("FloorPanel3").transform.position.x + ((float)2.8913);
				Vector3 temp10 = GameObject.Find("FloorPanel3").transform.position;
				temp10.x = temp9;
				GameObject.Find("FloorPanel3").transform.position = temp10;
			}
			{
				float temp11 = GameObject.Find("FloorPanel3").transform.position.y - ((float)1.5);
				Vector3 temp12 = GameObject.Find("FloorPanel3").transform.position;
				temp12.y = temp11;
				 GameObject.Find("FloorPanel3").transform.position = temp12;
			}
			{
				float temp13 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position.x + ((float)2.8913);
				Vector3 temp14 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position;
				temp14.x = temp13;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position = temp14;
			}
			{
				float temp15 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position.y - ((float)1.5);
				Vector3 temp16 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position;
				temp16.y = temp15;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[1]).transform.position = temp16;
			}
		}
		else if (System.Convert.ToBoolean(MovingBackward2) && !(nextMove2 >= ((float)Time.time)) && FloorDivPos2 == 50)
		{
			 // Releases ControlClick1.MovingBackward, returns the tank id to slot 10 and marks the
			 // panel as back on its starting side.
			 ControlClick0.ElementMoved = true;
			 ControlClick1.MovingBackward = false;
			 MovingBackward2 = false;
			 PanelForward2 = false;
			 ControlClick0.WhichElement[10] = ControlClick0.WhichElement[1];
			 ControlClick0.WhichElement[1] = 0;
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[10]] = 10;
		}
	}
}
