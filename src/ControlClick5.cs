/*
 * Slides one element between slot 13 and slot 4 of ControlClick0.WhichElement, moving
 * "FloorPanel6" and the "Gas Tank" named with that element's number in ten timed diagonal steps. A
 * click only sets the shared flags. Update advances the motion at most once per 0.025 seconds and
 * then swaps the slot values and updates WhichLocation. Starting a slide sets
 * ControlClick1.MovingForward or MovingBackward, which every ControlClick4 to ControlClick7 click
 * handler checks first, so no second slide can begin meanwhile.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick5 : MonoBehaviour
{
    public float nextMove5;
    [System.NonSerialized]
    public static object PanelForward5;
    [System.NonSerialized]
    public static object MovingForward5;
    [System.NonSerialized]
    public static object MovingBackward5;
    [System.NonSerialized]
    public static int FloorDivPos5;
    
    public ControlClick5()
    {
    }

    public virtual void Start()
    {
        // Static fields typed object start as null; this gives all three flags the value false
        // that the click and update checks compare against.
        ControlClick5.PanelForward5 = false;
        ControlClick5.MovingForward5 = false;
        ControlClick5.MovingBackward5 = false;
    }
    
    public virtual void OnMouseDown()
    {
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingForward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingBackward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick0.MovingLeft, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick10.MovingRight, false))
        {
            if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick5.PanelForward5))
            {
                // Backward requires slot 13 empty and a positive element number in slot 4.
                if (ControlClick0.WhichElement[13] == 0 && ControlClick0.WhichElement[4] > 0)
                {
                    ControlClick1.MovingBackward = true;
                    ControlClick5.MovingBackward5 = true;
                    ControlClick5.FloorDivPos5 = 0;
                }
            }
            else if (ControlClick0.WhichElement[4] == 0 && ControlClick0.WhichElement[13] > 0)
            {
                // Forward requires slot 4 empty and an element in slot 13; the shared
                // ControlClick1 flag is raised with the local one.
                ControlClick1.MovingForward = true;
                ControlClick5.MovingForward5 = true;
                ControlClick5.FloorDivPos5 = 0;
            }
        }
    }

    public virtual void Update()
    {
        if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick5.MovingForward5) && !(this.nextMove5 >= Time.time) && ControlClick5.FloorDivPos5 > -50)
        {
            ControlClick5.FloorDivPos5 -= 5;
            // Scheduling the next step 0.025 seconds ahead spaces the ten steps over at least a
            // quarter of a second.
            this.nextMove5 = Time.time + 0.025f;
            float panelX = GameObject.Find("FloorPanel6").transform.position.x - 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel6").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel6").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel6").transform.position.y + 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel6").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel6").transform.position = panelYPosition;
            // The tank named from slot 13 travels with the panel by the same offsets, 2.8913 left
            // and 1.5 up per step.
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position.x - 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position.y + 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[13]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick5.MovingForward5) && !(this.nextMove5 >= Time.time) && ControlClick5.FloorDivPos5 == -50)
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingForward = false;
            ControlClick5.MovingForward5 = false;
            ControlClick5.PanelForward5 = true;
            // Slot 4 takes the number from slot 13 before slot 13 is cleared; WhichLocation is
            // indexed by that element number and set to 4.
            ControlClick0.WhichElement[4] = ControlClick0.WhichElement[13];
            ControlClick0.WhichElement[13] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[4]] = 4;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick5.MovingBackward5) && !(this.nextMove5 >= Time.time) && ControlClick5.FloorDivPos5 < 50)
        {
            ControlClick5.FloorDivPos5 += 5;
            this.nextMove5 = Time.time + 0.025f;
            // A backward step mirrors forward with +2.8913 on x and -1.5 on y, so ten steps return
            // the panel to where the forward slide began.
            float panelX = GameObject.Find("FloorPanel6").transform.position.x + 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel6").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel6").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel6").transform.position.y - 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel6").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel6").transform.position = panelYPosition;
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position.x + 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position.y - 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[4]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick5.MovingBackward5) && !(this.nextMove5 >= Time.time) && ControlClick5.FloorDivPos5 == 50)
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingBackward = false;
            ControlClick5.MovingBackward5 = false;
            ControlClick5.PanelForward5 = false;
            // Same order as the forward finish: copy slot 4 into slot 13, zero slot 4, then record
            // 13 as the element's location.
            ControlClick0.WhichElement[13] = ControlClick0.WhichElement[4];
            ControlClick0.WhichElement[4] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[13]] = 13;
        }
    }
    
    public virtual void Main()
    {
    }
    
}
