/*
 * A mouse click moves this object 200 units left on the x axis.
 */
using UnityEngine;

[System.Serializable]
public class ErrorClick : MonoBehaviour
{
virtual public void OnMouseDown()
{
	Vector3 TempPos = transform.position;
	TempPos.x = (transform.position.x - 200);
	transform.position = TempPos;
}
}
