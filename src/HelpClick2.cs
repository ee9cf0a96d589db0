/*
 * A click moves the BinaryWindow object to x -397.5 and y -180, setting each by its own
 * read-modify-write and keeping z.
 */
using UnityEngine;

[System.Serializable]
public class HelpClick2 : MonoBehaviour
{
virtual public void OnMouseDown()
{
	Vector3 TempPos = GameObject.Find("BinaryWindow").transform.position;
	TempPos.x = -397.5f;
	GameObject.Find("BinaryWindow").transform.position = TempPos;
	TempPos = GameObject.Find("BinaryWindow").transform.position;
	TempPos.y = -180;
	GameObject.Find("BinaryWindow").transform.position = TempPos;
}
}
