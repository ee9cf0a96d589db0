using UnityEngine;

[System.Serializable]
public class CreditsScript : MonoBehaviour
{

    public virtual void OnMouseDown()
    {
        // Credits can be opened only while ProgressScript.ProgressDown is true.
        if (object.Equals(ProgressScript.ProgressDown, true))
        {
            ScreenClick.Menu2Down = false;
            ScreenClick.Menu3Down = false;
            // CREDITS takes MENU's current x and y before MENU is moved, so this order matters.
            float _155 = GameObject.Find("MENU").transform.position.x;
            Vector3 _156 = GameObject.Find("CREDITS").transform.position;
            _156.x = _155;
            GameObject.Find("CREDITS").transform.position = _156;
            float _158 = GameObject.Find("MENU").transform.position.y;
            Vector3 _159 = GameObject.Find("CREDITS").transform.position;
            _159.y = _158;
            GameObject.Find("CREDITS").transform.position = _159;
            // Parks MENU at (-575, 200), which moves it away from where CREDITS now sits.
            int _161 = -575;
            Vector3 _162 = GameObject.Find("MENU").transform.position;
            _162.x = _161;
            GameObject.Find("MENU").transform.position = _162;
            int _164 = 200;
            Vector3 _165 = GameObject.Find("MENU").transform.position;
            _165.y = _164;
            GameObject.Find("MENU").transform.position = _165;
        }
    }
    public virtual void Main() { }
}
