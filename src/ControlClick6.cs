/*
 * Moves one element between slot 14 and slot 5 of ControlClick0.WhichElement by sliding
 * "FloorPanel7" and the matching "Gas Tank" object over ten timed steps. OnMouseDown validates the
 * slots and raises movement flags. Update carries out the steps and, on a following frame, swaps
 * the slot values and updates WhichLocation. The shared ControlClick1 movement flags act as a lock
 * across ControlClick4 to ControlClick7, so a click on any of them is ignored while a slide is
 * running.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick6 : MonoBehaviour
{
    /// <summary>
    /// Per-instance time gate for stepping, unlike the static flags, which all instances share.
    /// </summary>
    public float nextMove6;
    [System.NonSerialized]
    public static object PanelForward6;
    [System.NonSerialized]
    public static object MovingForward6;
    [System.NonSerialized]
    public static object MovingBackward6;
    [System.NonSerialized]
    public static int FloorDivPos6;
    
    public ControlClick6()
    {
    }

    public virtual void Start()
    {
        ControlClick6.PanelForward6 = false;
        ControlClick6.MovingForward6 = false;
        ControlClick6.MovingBackward6 = false;
    }
    
    public virtual void OnMouseDown()
    {
        // Nothing starts while a forward, backward, left or right movement flag from the other
        // classes is set.
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingForward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingBackward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick0.MovingLeft, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick10.MovingRight, false))
        {
            if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick6.PanelForward6))
            {
                // A backward slide needs slot 14 free and an element number above 0 in slot 5.
                if (ControlClick0.WhichElement[14] == 0 && ControlClick0.WhichElement[5] > 0)
                {
                    ControlClick1.MovingBackward = true;
                    ControlClick6.MovingBackward6 = true;
                    ControlClick6.FloorDivPos6 = 0;
                }
            }
            else if (ControlClick0.WhichElement[5] == 0 && ControlClick0.WhichElement[14] > 0)
            {
                // A forward slide needs slot 5 free and an element in slot 14.
                ControlClick1.MovingForward = true;
                ControlClick6.MovingForward6 = true;
                ControlClick6.FloorDivPos6 = 0;
            }
        }
    }

    public virtual void Update()
    {
        // Three conditions: moving forward, the time gate passed, and the counter still above -50.
        // From 0 this branch runs ten times.
        if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick6.MovingForward6) && !(this.nextMove6 >= Time.time) && ControlClick6.FloorDivPos6 > -50)
        {
            ControlClick6.FloorDivPos6 -= 5;
            this.nextMove6 = Time.time + 0.025f;
            // Panel offset per step is -2.8913 on x and +1.5 on y, applied as two separate
            // position writes.
            float panelX = GameObject.Find("FloorPanel7").transform.position.x - 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel7").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel7").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel7").transform.position.y + 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel7").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel7").transform.position = panelYPosition;
            // The tank name is built from the number in slot 14, the element being moved.
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position.x - 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position.y + 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[14]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick6.MovingForward6) && !(this.nextMove6 >= Time.time) && ControlClick6.FloorDivPos6 == -50)
        {
            // ElementMoved is raised and the forward flags cleared, which lets the next click
            // through.
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingForward = false;
            ControlClick6.MovingForward6 = false;
            ControlClick6.PanelForward6 = true;
            // Read slot 14 before zeroing it, or slot 5 would receive 0. WhichLocation then maps
            // the element number to 5.
            ControlClick0.WhichElement[5] = ControlClick0.WhichElement[14];
            ControlClick0.WhichElement[14] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[5]] = 5;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick6.MovingBackward6) && !(this.nextMove6 >= Time.time) && ControlClick6.FloorDivPos6 < 50)
        {
            ControlClick6.FloorDivPos6 += 5;
            this.nextMove6 = Time.time + 0.025f;
            float panelX = GameObject.Find("FloorPanel7").transform.position.x + 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel7").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel7").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel7").transform.position.y - 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel7").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel7").transform.position = panelYPosition;
            // Slot 5 identifies the tank here, since the swap back happens only in the finish
            // branch below.
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position.x + 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position.y - 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[5]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick6.MovingBackward6) && !(this.nextMove6 >= Time.time) && ControlClick6.FloorDivPos6 == 50)
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingBackward = false;
            ControlClick6.MovingBackward6 = false;
            ControlClick6.PanelForward6 = false;
            // The element goes back to slot 14, slot 5 is emptied, and WhichLocation records 14
            // for that element.
            ControlClick0.WhichElement[14] = ControlClick0.WhichElement[5];
            ControlClick0.WhichElement[5] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[14]] = 14;
        }
    }
    
    public virtual void Main()
    {
    }
    
}
