/*
 * Moves one floor panel, and the gas tank on it, between two grid slots on a click: index 17 and
 * index 8 of ControlClick0.WhichElement. OnMouseDown accepts a click only when no shared movement
 * flag is raised. It then picks a direction from PanelForward9 and from which of the two slots
 * holds an element, and starts the move. Update advances the panel and tank in ten timed steps,
 * then swaps the slot contents, updates WhichLocation and clears the flags it raised.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick9 : MonoBehaviour
{
    /// <summary>
    /// Update takes no further step before this Time.time value; each step pushes it 0.025 seconds
    /// ahead.
    /// </summary>
    public float nextMove9 = 0;

    /// <summary>
    /// These flags are boxed bools checked with object.Equals, so while they are still null a click
    /// takes the forward branch and Update matches no branch.
    /// </summary>
    [System.NonSerialized] public static object PanelForward9;
    [System.NonSerialized] public static object MovingForward9;
    [System.NonSerialized] public static object MovingBackward9;
    /// <summary>
    /// Progress of the running move: from 0 down to -50 going forward or up to 50 going back, in
    /// steps of 5.
    /// </summary>
    [System.NonSerialized] public static int FloorDivPos9;

    public virtual void Start()
    {
        PanelForward9 = false;
        MovingForward9 = false;
        MovingBackward9 = false;
    }

    public virtual void OnMouseDown()
    {
        // The click is ignored if any of the four shared movement flags is not exactly false, so
        // two moves never start together.
        if (object.Equals(ControlClick1.MovingForward, false) && object.Equals(ControlClick1.MovingBackward, false) &&
            object.Equals(ControlClick0.MovingLeft, false) && object.Equals(ControlClick10.MovingRight, false))
        {
            // PanelForward9 true means the panel rests at the slot-8 position and can only go back
            // to slot 17.
            if (object.Equals(PanelForward9, true))
            {
                // Going back requires slot 17 empty and a positive element number in slot 8.
                if ( (ControlClick0.WhichElement[17] == 0) &&
                     (ControlClick0.WhichElement[8] > 0) )
                {
                    ControlClick1.MovingBackward = true;
                    MovingBackward9 = true;
                    FloorDivPos9 = 0;
                }
            }
            else
            {
                // Going forward requires slot 8 empty and an element in slot 17; zero marks an
                // empty slot.
                if ( (ControlClick0.WhichElement[8] == 0) &&
                     (ControlClick0.WhichElement[17] > 0) )
                {
                    ControlClick1.MovingForward = true;
                    MovingForward9 = true;
                    FloorDivPos9 = 0;
                }
            }
        }
    }

    public virtual void Update()
    {
        // Forward step, taken only when nextMove9 has passed and the counter is still above -50.
        // From 0 in steps of -5 this gives ten steps.
        if (object.Equals(MovingForward9, true) && (nextMove9 < Time.time) && (FloorDivPos9 > -50))
        {
            FloorDivPos9 += -5;
            nextMove9 = Time.time + 0.025f;
            // FloorPanel10 shifts -2.8913 in x and +1.5 in y per step, which is -28.913 and +15
            // over a full move. The Vector3 copy must be written back after each axis change.
            float panelX = (GameObject.Find("FloorPanel10").transform.position.x + -2.8913f);
            Vector3 panelXPosition = GameObject.Find("FloorPanel10").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel10").transform.position = panelXPosition;
            float panelY = (GameObject.Find("FloorPanel10").transform.position.y + 1.5f);
            Vector3 panelYPosition = GameObject.Find("FloorPanel10").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel10").transform.position = panelYPosition;
            // The tank taken along is the one in slot 17, because WhichElement changes only when
            // the move completes.
            float tankX = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position.x + -2.8913f);
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position = tankXPosition;
            float tankY = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position.y + 1.5f);
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[17]).transform.position = tankYPosition;
        }
        else if (object.Equals(MovingForward9, true) && (nextMove9 < Time.time) && (FloorDivPos9 == -50))
        {
            // Dropping ControlClick1.MovingForward here lets new clicks start moves again.
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingForward = false;
            MovingForward9 = false;
            PanelForward9 = true;
            // The element number goes from slot 17 to slot 8 before slot 17 is cleared, and
            // WhichLocation for that element becomes 8.
            ControlClick0.WhichElement[8] = ControlClick0.WhichElement[17];
            ControlClick0.WhichElement[17] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[8]] = 8;
        }
        else if (object.Equals(MovingBackward9, true) && (nextMove9 < Time.time) && (FloorDivPos9 < 50))
        {
            FloorDivPos9 += 5;
            nextMove9 = Time.time + 0.025f;
            float panelX = (GameObject.Find("FloorPanel10").transform.position.x + 2.8913f);
            Vector3 panelXPosition = GameObject.Find("FloorPanel10").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel10").transform.position = panelXPosition;
            float panelY = (GameObject.Find("FloorPanel10").transform.position.y - 1.5f);
            Vector3 panelYPosition = GameObject.Find("FloorPanel10").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel10").transform.position = panelYPosition;
            float tankX = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position.x + 2.8913f);
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position = tankXPosition;
            float tankY = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position.y - 1.5f);
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[8]).transform.position = tankYPosition;
        }
        else if (object.Equals(MovingBackward9, true) && (nextMove9 < Time.time) && (FloorDivPos9 == 50))
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingBackward = false;
            MovingBackward9 = false;
            PanelForward9 = false;
            ControlClick0.WhichElement[17] = ControlClick0.WhichElement[8];
            ControlClick0.WhichElement[8] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[17]] = 17;
        }
    }
    public virtual void Main() { }
}
