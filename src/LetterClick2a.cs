/*
 * Clicking a slot switches the login panel between the ID and password rows by setting
 * LetterClick2_new.ActivePassword and the window material, unless LoginError is at x -435.
 */
using UnityEngine;

public class LetterClick2a : MonoBehaviour {

	void OnMouseDown ()
	{
		if (GameObject.Find("LoginError").transform.position.x != -435)
		{
			if (this.name.Substring(6,1) == "_")
			{
				GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login2");
				LetterClick2_new.ActivePassword = true;
			}
			else
			{
				GameObject.Find("LoginWindow").renderer.material = (Material)Resources.Load("login");
				LetterClick2_new.ActivePassword = false;
			}
		}
	}
}
