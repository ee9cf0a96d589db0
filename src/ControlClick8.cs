/*
 * Moves one floor panel, and the gas tank on it, between two grid slots when the player clicks:
 * index 16 and index 7 of ControlClick0.WhichElement. OnMouseDown first checks that no other move
 * is running. It then picks a direction from PanelForward8 and from which of the two slots is
 * filled, raises the shared ControlClick1 flag and its own direction flag, and resets
 * FloorDivPos8. Update steps the panel and tank every 0.025 seconds until FloorDivPos8 reaches -50
 * or 50. On the next due tick it writes the new slot contents into WhichElement and WhichLocation
 * and clears the flags.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick8 : MonoBehaviour
{
    /// <summary>
    /// Update takes no further step before this Time.time value; each step sets it 0.025 seconds
    /// ahead.
    /// </summary>
    public float nextMove8 = 0;

    /// <summary>
    /// These flags are boxed bools compared through object.Equals. Before Start runs, a null
    /// PanelForward8 sends a click down the forward branch, and null moving flags never match true
    /// in Update.
    /// </summary>
    [System.NonSerialized] public static object PanelForward8;
    [System.NonSerialized] public static object MovingForward8;
    [System.NonSerialized] public static object MovingBackward8;
    /// <summary>
    /// Step counter for the current move. It starts at 0 and goes down by 5 per step to -50 going
    /// forward, or up by 5 to 50 going back, so every move takes ten steps.
    /// </summary>
    [System.NonSerialized] public static int FloorDivPos8;

    public virtual void Start()
    {
        PanelForward8 = false;
        MovingForward8 = false;
        MovingBackward8 = false;
    }

    public virtual void OnMouseDown()
    {
        // A click is ignored unless all four shared movement flags equal false, so no new move
        // starts while one of them is raised.
        if (object.Equals(ControlClick1.MovingForward, false) && object.Equals(ControlClick1.MovingBackward, false) &&
            object.Equals(ControlClick0.MovingLeft, false) && object.Equals(ControlClick10.MovingRight, false))
        {
            // PanelForward8 true means the panel already sits at the slot-7 position, so the only
            // move allowed is back to slot 16.
            if (object.Equals(PanelForward8, true))
            {
                // Moving back needs slot 16 empty and slot 7 holding an element number above zero;
                // otherwise the click does nothing.
                if ( (ControlClick0.WhichElement[16] == 0) &&
                     (ControlClick0.WhichElement[7] > 0) )
                {
                    ControlClick1.MovingBackward = true;
                    MovingBackward8 = true;
                    FloorDivPos8 = 0;
                }
            }
            else
            {
                // Moving forward needs slot 7 empty and slot 16 filled, since zero in WhichElement
                // marks an empty slot.
                if ( (ControlClick0.WhichElement[7] == 0) &&
                     (ControlClick0.WhichElement[16] > 0) )
                {
                    ControlClick1.MovingForward = true;
                    MovingForward8 = true;
                    FloorDivPos8 = 0;
                }
            }
        }
    }

    public virtual void Update()
    {
        // Forward step, taken only when the timer is due and the counter is still above -50.
        // Starting at 0 with steps of -5, this branch runs exactly ten times.
        if (object.Equals(MovingForward8, true) && (nextMove8 < Time.time) && (FloorDivPos8 > -50))
        {
            FloorDivPos8 += -5;
            nextMove8 = Time.time + 0.025f;
            // Each step moves FloorPanel9 by -2.8913 in x and +1.5 in y, so ten steps shift it
            // -28.913 x and +15 y in all. The position is a Vector3 copy, so each axis is set on
            // the copy and then written back.
            float panelX = (GameObject.Find("FloorPanel9").transform.position.x + -2.8913f);
            Vector3 panelXPosition = GameObject.Find("FloorPanel9").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel9").transform.position = panelXPosition;
            float panelY = (GameObject.Find("FloorPanel9").transform.position.y + 1.5f);
            Vector3 panelYPosition = GameObject.Find("FloorPanel9").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel9").transform.position = panelYPosition;
            // The tank moved is the one numbered in slot 16, because the slot contents only change
            // when the move ends. It gets the same offsets as the panel, so it stays on it.
            float tankX = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position.x + -2.8913f);
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position = tankXPosition;
            float tankY = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position.y + 1.5f);
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[16]).transform.position = tankYPosition;
        }
        else if (object.Equals(MovingForward8, true) && (nextMove8 < Time.time) && (FloorDivPos8 == -50))
        {
            // Clearing ControlClick1.MovingForward lets clicks start moves again.
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingForward = false;
            MovingForward8 = false;
            PanelForward8 = true;
            // The element number is copied from slot 16 into slot 7 before slot 16 is zeroed.
            // WhichLocation, indexed by element number, then records slot 7 as its new place.
            ControlClick0.WhichElement[7] = ControlClick0.WhichElement[16];
            ControlClick0.WhichElement[16] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[7]] = 7;
        }
        else if (object.Equals(MovingBackward8, true) && (nextMove8 < Time.time) && (FloorDivPos8 < 50))
        {
            FloorDivPos8 += 5;
            nextMove8 = Time.time + 0.025f;
            float panelX = (GameObject.Find("FloorPanel9").transform.position.x + 2.8913f);
            Vector3 panelXPosition = GameObject.Find("FloorPanel9").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel9").transform.position = panelXPosition;
            float panelY = (GameObject.Find("FloorPanel9").transform.position.y - 1.5f);
            Vector3 panelYPosition = GameObject.Find("FloorPanel9").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel9").transform.position = panelYPosition;
            float tankX = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position.x + 2.8913f);
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position = tankXPosition;
            float tankY = (GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position.y - 1.5f);
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[7]).transform.position = tankYPosition;
        }
        else if (object.Equals(MovingBackward8, true) && (nextMove8 < Time.time) && (FloorDivPos8 == 50))
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingBackward = false;
            MovingBackward8 = false;
            PanelForward8 = false;
            ControlClick0.WhichElement[16] = ControlClick0.WhichElement[7];
            ControlClick0.WhichElement[7] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[16]] = 16;
        }
    }
    public virtual void Main() { }
}
