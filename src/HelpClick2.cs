using UnityEngine;

[System.Serializable]
public class HelpClick2 : MonoBehaviour
{
/// <summary>
/// Puts BinaryWindow at x -397.5 and y -180, one axis at a time, keeping its z.
/// </summary>
virtual public void OnMouseDown()
{
	float TempFloat3 = -397.5f;
	Vector3 TempPos = GameObject.Find("BinaryWindow").transform.position;
	TempPos.x = TempFloat3;
	GameObject.Find("BinaryWindow").transform.position = TempPos;
	int TempIndex5 = -180;
	TempPos = GameObject.Find("BinaryWindow").transform.position;
	TempPos.y = TempIndex5;
	GameObject.Find("BinaryWindow").transform.position = TempPos;
}
}
