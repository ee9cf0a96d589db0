/*
 * A click moves the LoginError object to x 1414, keeping its y and z.
 */
using UnityEngine;

[System.Serializable]
public class ErrorClick2 : MonoBehaviour
{
virtual public void OnMouseDown()
{
	Vector3 TempPos = GameObject.Find("LoginError").transform.position;
	TempPos.x = 1414;
	GameObject.Find("LoginError").transform.position = TempPos;
}
}
