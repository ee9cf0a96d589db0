/*
 * On a click, and only while ProgressScript.ProgressDown is true, clears two ScreenClick menu
 * flags, moves the CREDITS object to where MENU stands, and sends MENU to a fixed spot.
 */
using UnityEngine;

[System.Serializable]
public class CreditsScript : MonoBehaviour
{

    public virtual void OnMouseDown()
    {
        if (object.Equals(ProgressScript.ProgressDown, true))
        {
            ScreenClick.Menu2Down = false;
            ScreenClick.Menu3Down = false;
            Vector3 creditsPosition = GameObject.Find("CREDITS").transform.position;
            // CREDITS copies MENU's x and y but keeps its own z. This must happen before MENU is
            // moved, or CREDITS would land at the fixed spot.
            creditsPosition.x = GameObject.Find("MENU").transform.position.x;
            GameObject.Find("CREDITS").transform.position = creditsPosition;
            creditsPosition = GameObject.Find("CREDITS").transform.position;
            creditsPosition.y = GameObject.Find("MENU").transform.position.y;
            GameObject.Find("CREDITS").transform.position = creditsPosition;
            Vector3 menuPosition = GameObject.Find("MENU").transform.position;
            // MENU is parked at x -575, y 200, keeping its z.
            menuPosition.x = -575;
            GameObject.Find("MENU").transform.position = menuPosition;
            menuPosition = GameObject.Find("MENU").transform.position;
            menuPosition.y = 200;
            GameObject.Find("MENU").transform.position = menuPosition;
        }
    }
    public virtual void Main() { }
}
