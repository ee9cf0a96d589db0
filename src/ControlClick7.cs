/*
 * Carries an element from slot 15 to slot 6 of ControlClick0.WhichElement and back, sliding
 * "FloorPanel8" and the "Gas Tank" named with that element's number diagonally in ten steps.
 * OnMouseDown checks the slots and sets flags. Update steps the motion at most every 0.025 seconds
 * and then commits the swap on a later frame. Because starting sets ControlClick1.MovingForward or
 * MovingBackward, which all four ControlClick4 to ControlClick7 handlers check, only one of their
 * slides can run at once.
 */
using UnityEngine;

[System.Serializable]
public class ControlClick7 : MonoBehaviour
{
    /// <summary>
    /// Next time a step is allowed. Advanced by 0.025 seconds per step.
    /// </summary>
    public float nextMove7;
    [System.NonSerialized]
    public static object PanelForward7;
    [System.NonSerialized]
    public static object MovingForward7;
    [System.NonSerialized]
    public static object MovingBackward7;
    [System.NonSerialized]
    public static int FloorDivPos7;
    
    public ControlClick7()
    {
    }

    public virtual void Start()
    {
        ControlClick7.PanelForward7 = false;
        ControlClick7.MovingForward7 = false;
        ControlClick7.MovingBackward7 = false;
    }
    
    public virtual void OnMouseDown()
    {
        // Every shared movement flag must be false before a click may start a slide.
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingForward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick1.MovingBackward, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick0.MovingLeft, false) && global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ControlClick10.MovingRight, false))
        {
            if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick7.PanelForward7))
            {
                // Backward: slot 15 must be empty and slot 6 must hold an element number above 0.
                if (ControlClick0.WhichElement[15] == 0 && ControlClick0.WhichElement[6] > 0)
                {
                    ControlClick1.MovingBackward = true;
                    ControlClick7.MovingBackward7 = true;
                    ControlClick7.FloorDivPos7 = 0;
                }
            }
            else if (ControlClick0.WhichElement[6] == 0 && ControlClick0.WhichElement[15] > 0)
            {
                // Forward: slot 6 empty and slot 15 occupied. The shared ControlClick1 flag is
                // raised together with the local one.
                ControlClick1.MovingForward = true;
                ControlClick7.MovingForward7 = true;
                ControlClick7.FloorDivPos7 = 0;
            }
        }
    }

    public virtual void Update()
    {
        // Steps only after the time gate passes. The counter check stops stepping at -50, where
        // the next branch takes over.
        if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick7.MovingForward7) && !(this.nextMove7 >= Time.time) && ControlClick7.FloorDivPos7 > -50)
        {
            ControlClick7.FloorDivPos7 -= 5;
            this.nextMove7 = Time.time + 0.025f;
            // Each step moves the panel 2.8913 left and 1.5 up. Ten steps give -28.913 and +15.
            float panelX = GameObject.Find("FloorPanel8").transform.position.x - 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel8").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel8").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel8").transform.position.y + 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel8").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel8").transform.position = panelYPosition;
            // The tank to move is named from slot 15, where the element still sits during the
            // slide.
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position.x - 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position.y + 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[15]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick7.MovingForward7) && !(this.nextMove7 >= Time.time) && ControlClick7.FloorDivPos7 == -50)
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingForward = false;
            ControlClick7.MovingForward7 = false;
            // PanelForward7 is set so the next click reverses the slide.
            ControlClick7.PanelForward7 = true;
            // Copy before clearing: slot 6 gets slot 15's element number, slot 15 becomes 0, and
            // WhichLocation marks the element at 6.
            ControlClick0.WhichElement[6] = ControlClick0.WhichElement[15];
            ControlClick0.WhichElement[15] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[6]] = 6;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick7.MovingBackward7) && !(this.nextMove7 >= Time.time) && ControlClick7.FloorDivPos7 < 50)
        {
            ControlClick7.FloorDivPos7 += 5;
            this.nextMove7 = Time.time + 0.025f;
            // Backward reverses the offsets, +2.8913 on x and -1.5 on y, counting the counter up
            // to 50.
            float panelX = GameObject.Find("FloorPanel8").transform.position.x + 2.8913f;
            Vector3 panelXPosition = GameObject.Find("FloorPanel8").transform.position;
            panelXPosition.x = panelX;
            GameObject.Find("FloorPanel8").transform.position = panelXPosition;
            float panelY = GameObject.Find("FloorPanel8").transform.position.y - 1.5f;
            Vector3 panelYPosition = GameObject.Find("FloorPanel8").transform.position;
            panelYPosition.y = panelY;
            GameObject.Find("FloorPanel8").transform.position = panelYPosition;
            float tankX = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position.x + 2.8913f;
            Vector3 tankXPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position;
            tankXPosition.x = tankX;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position = tankXPosition;
            float tankY = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position.y - 1.5f;
            Vector3 tankYPosition = GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position;
            tankYPosition.y = tankY;
            GameObject.Find("Gas Tank " + ControlClick0.WhichElement[6]).transform.position = tankYPosition;
        }
        else if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(ControlClick7.MovingBackward7) && !(this.nextMove7 >= Time.time) && ControlClick7.FloorDivPos7 == 50)
        {
            ControlClick0.ElementMoved = true;
            ControlClick1.MovingBackward = false;
            ControlClick7.MovingBackward7 = false;
            ControlClick7.PanelForward7 = false;
            // The element returns to slot 15 and slot 6 is cleared, in the copy-then-zero order,
            // and WhichLocation records 15.
            ControlClick0.WhichElement[15] = ControlClick0.WhichElement[6];
            ControlClick0.WhichElement[6] = 0;
            ControlClick0.WhichLocation[ControlClick0.WhichElement[15]] = 15;
        }
    }
    
    public virtual void Main()
    {
    }
    
}
