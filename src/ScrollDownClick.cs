/*
 * On a mouse click, starts panning the view down through ScreenClick's shared flags, but only when
 * CameraPosX is below -625 and CameraPosY is neither -225 nor -1300.
 */
using UnityEngine;

[System.Serializable]
public class ScrollDownClick : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (ScreenClick.CameraPosX < -625 && ScreenClick.CameraPosY != -225 && ScreenClick.CameraPosY != -1300)
		{
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = true;
			GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsBoth");
		}
	}
	
	public virtual void Main()
	{
	}
}
