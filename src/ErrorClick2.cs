using UnityEngine;

/// <summary>
/// Sets LoginError to a fixed x of 1414 instead of an offset, so repeated clicks leave it in place.
/// </summary>
[System.Serializable]
public class ErrorClick2 : MonoBehaviour
{
virtual public void OnMouseDown()
{
	int TempHor3 = 1414;
	Vector3 TempPos = GameObject.Find("LoginError").transform.position;
	TempPos.x = TempHor3;
	GameObject.Find("LoginError").transform.position = TempPos;
}
}
