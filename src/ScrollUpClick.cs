/*
 * On a mouse click, sets ScreenClick's shared flags to pan the view up, but only while CameraPosX
 * is below -625 and CameraPosY is negative.
 */
using UnityEngine;

[System.Serializable]
public class ScrollUpClick : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (ScreenClick.CameraPosX < -625 && ScreenClick.CameraPosY < 0)
		{
			ScreenClick.PanningUp = true;
			ScreenClick.PanningDown = false;
			GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsBoth");
		}
	}
	
	public virtual void Main()
	{
	}
}
