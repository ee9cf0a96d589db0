/*
 * Opens one of three external web pages in a new browser window through Application.ExternalEval,
 * picked by whether the object's name from index 5 on is J, K or M.
 */
using UnityEngine;

public class LinkClick : MonoBehaviour {

	void OnMouseDown()
	{
		if (this.name.Substring(5) == "J")
		{
			Application.ExternalEval("window.open('http://jayisgames.com')");
		}

		if (this.name.Substring(5) == "K")
		{
			Application.ExternalEval("window.open('http://www.kongregate.com/games/SyraVex/glooble-chapter-1-contact')");
		}

		if (this.name.Substring(5) == "M")
		{
			Application.ExternalEval("window.open('http://devblog.example')");
		}
	}
}
