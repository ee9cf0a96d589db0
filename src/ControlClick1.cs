/*
 * Moves FloorPanel2 and the gas tank on it between slot 9 and slot 0 of ControlClick0.WhichElement
 * when the object is clicked. OnMouseDown checks the shared busy flags and the two slots, then
 * raises a direction flag. Update moves the panel and tank in ten timed steps, then commits the
 * new slot to WhichElement and WhichLocation. Boolean state is kept as boxed bools in static
 * object fields.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick1 : MonoBehaviour
{
	/// <summary>
	/// True once the panel has finished moving to the slot 0 side. It picks the direction the next
	/// click asks for and changes only in the two commit branches of Update.
	/// </summary>
	public static object PanelForward1;
	/// <summary>
	/// MovingForward and MovingBackward act as a global busy lock. ControlClick2 and ControlClick3
	/// also set and clear them for their own moves, and each click handler in these scripts refuses
	/// to start while either is true.
	/// </summary>
	public static object MovingForward;
	public static object MovingBackward;
	/// <summary>
	/// MovingForward1 and MovingBackward1 are what this Update tests, so a move started by
	/// ControlClick2 or ControlClick3 does not animate this panel.
	/// </summary>
	public static object MovingForward1;
	public static object MovingBackward1;
	/// <summary>
	/// Step counter: it is 0 at the start, drops by 5 per forward step to -50 and rises by 5 per
	/// backward step to 50, so each move takes ten steps.
	/// </summary>
	public static int FloorDivPos1;
	public float nextMove1;
	public virtual void Start()
	{
		 PanelForward1 = false;
		 MovingForward = false;
		 MovingBackward = false;
		 MovingForward1 = false;
		 MovingBackward1 = false;
	}
	public virtual void OnMouseDown()
	{
		if (object.Equals(MovingForward, false) && object.Equals(MovingBackward, false) && object.Equals(ControlClick0.MovingLeft, false) && object.Equals(ControlClick10.MovingRight, false))
		{
			if (System.Convert.ToBoolean(PanelForward1))
			{
				// Backward needs slot 9 empty and a nonzero tank id in slot 0; otherwise the click
				// does nothing.
				if (ControlClick0.WhichElement[9] == 0 && ControlClick0.WhichElement[0] > 0)
				{
					 MovingBackward = true;
					 MovingBackward1 = true;
					 FloorDivPos1 = 0;
				}
			}
			else{
				if (ControlClick0.WhichElement[0] == 0 && ControlClick0.WhichElement[9] > 0)
				{
					 MovingForward = true;
					 MovingForward1 = true;
					 FloorDivPos1 = 0;
				}
			}
		}
	}
	public virtual void Update()
	{
		if (System.Convert.ToBoolean(MovingForward1) && !(nextMove1 >= ((float)Time.time)) && FloorDivPos1 > -50)
		{
			FloorDivPos1 -= 5;
			 // Steps run at least 0.025 s apart. Ten steps shift panel and tank by 10 × -2.8913 =
			 // -28.913 in x and 10 × 1.5 = 15 in y.
			 nextMove1 = Time.time + ((float)0.025);
			{
				float temp1 = GameObject.Find("FloorPanel2").transform.position.x - ((float)2.8913);
				Vector3 temp2 = GameObject.Find("FloorPanel2").transform.position;
				temp2.x = temp1;
				GameObject.Find("FloorPanel2").transform.position = temp2;
			}
			{
				float temp3 = GameObject.Find("FloorPanel2").transform.position.y + ((float)1.5);
				Vector3 temp4 = GameObject.Find("FloorPanel2").transform.position;
				temp4.y = temp3;
				 GameObject.Find("FloorPanel2").transform.position = temp4;
			}
			{
				float temp5 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position.x - ((float)2.8913);
				Vector3 temp6 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position;
				temp6.x = temp5;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position = temp6;
			}
			{
				float temp7 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position.y + ((float)1.5);
				Vector3 temp8 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position;
				temp8.y = temp7;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[9]).transform.position = temp8;
			}
		}
		else if (System.Convert.ToBoolean(MovingForward1) && !(nextMove1 >= ((float)Time.time)) && FloorDivPos1 == -50)
		{
			 // This runs on the first update after the delay that follows the tenth step. The tank
			 // id is copied into slot 0 before slot 9 is cleared, and WhichLocation is then
			 // indexed through the new slot 0 value.
			 ControlClick0.ElementMoved = true;
			 MovingForward1 = false;
			 MovingForward = false;
			 PanelForward1 = true;
			 ControlClick0.WhichElement[0] = ControlClick0.WhichElement[9];
			 ControlClick0.WhichElement[9] = 0;
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[0]] = 0;
		}
		else if (System.Convert.ToBoolean(MovingBackward1) && !(nextMove1 >= ((float)Time.time)) && FloorDivPos1 < 50)
		{
			// Mirror of the forward steps, using the tank id in slot 0.
			FloorDivPos1 += 5;
			 nextMove1 = Time.time + ((float)0.025);
			{
				float temp9 = GameObject.Find("FloorPanel2").transform.position.x + ((float)2.8913);
				Vector3 temp10 = GameObject.Find("FloorPanel2").transform.position;
				temp10.x = temp9;
				GameObject.Find("FloorPanel2").transform.position = temp10;
			}
			{
				float temp11 = GameObject.Find("FloorPanel2").transform.position.y - ((float)1.5);
				Vector3 temp12 = GameObject.Find("FloorPanel2").transform.position;
				temp12.y = temp11;
				 GameObject.Find("FloorPanel2").transform.position = temp12;
			}
			{
				float temp13 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position.x + ((float)2.8913);
				Vector3 temp14 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position;
				temp14.x = temp13;
				GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position = temp14;
			}
			{
				float temp15 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position.y - ((float)1.5);
				Vector3 temp16 = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position;
				temp16.y = temp15;
				 GameObject.Find("Gas Tank " + ControlClick0.WhichElement[0]).transform.position = temp16;
			}
		}
		else if (System.Convert.ToBoolean(MovingBackward1) && !(nextMove1 >= ((float)Time.time)) && FloorDivPos1 == 50)
		{
			 ControlClick0.ElementMoved = true;
			 MovingBackward1 = false;
			 MovingBackward = false;
			 PanelForward1 = false;
			 ControlClick0.WhichElement[9] = ControlClick0.WhichElement[0];
			 ControlClick0.WhichElement[0] = 0;
			 ControlClick0.WhichLocation[ControlClick0.WhichElement[9]] = 9;
		}
	}
}
