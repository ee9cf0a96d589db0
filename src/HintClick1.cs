/*
 * Lowers four hint objects at start. On a click, it raises the current level's first hint once and
 * charges 10 points. Score and progress digits are redrawn by loading materials named after single
 * digits. It reads and writes ScreenClick's static Hint1, CurrentLevel, PlayerScore and
 * CurrentHintTotal, and HintClick2 updates the same score and total.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class HintClick1 : MonoBehaviour
{
[System.NonSerialized]
public static System.Object TempLevel1;
public int TempProgress1;
public int TempProgress4;
public int TempProgress7;
public int TempProgress10;
public int TempScore5;
virtual public void Start()
{
	float TempFloat3;
	Vector3 TempPos;
	// Each hint drops 100 units here, and OnMouseDown raises one by the same 100, so both offsets
	// must match.
	TempFloat3 = GameObject.Find("Hint1").transform.position.y - 100;
	TempPos = GameObject.Find("Hint1").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint1").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint4").transform.position.y - 100;
	TempPos = GameObject.Find("Hint4").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint4").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint7").transform.position.y - 100;
	TempPos = GameObject.Find("Hint7").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint7").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint10").transform.position.y - 100;
	TempPos = GameObject.Find("Hint10").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint10").transform.position = TempPos;
}
virtual public void OnMouseDown()
{
	// A 0 means this level's first hint is not yet bought, so a repeat click on the same level
	// does nothing.
	if(ScreenClick.Hint1[ScreenClick.CurrentLevel] == 0)
	{
		// Level 2 gives 2*3+1 = 7, so Hint7 is raised.
		TempLevel1 = ScreenClick.CurrentLevel * 3 + 1;
		float TempFloat3 = GameObject.Find("Hint" + TempLevel1).transform.position.y + 100;
		Vector3 TempPos = GameObject.Find("Hint" + TempLevel1).transform.position;
		TempPos.y = TempFloat3;
		GameObject.Find("Hint" + TempLevel1).transform.position = TempPos;
		ScreenClick.PlayerScore -= 10;
		// Hundreds and then tens digit of the score: score 450 gives 4, then 45 - 40 = 5.
		TempScore5 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
		GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		TempScore5 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore5 * 10);
		GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		// Progress cells show 9 minus each digit, so score 450 shows 4 on Progress6 and 5 on
		// Progress4.
		TempScore5 = 9 - TempScore5;
		GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		TempScore5 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
		GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + TempScore5);
		ScreenClick.Hint1[ScreenClick.CurrentLevel] = 1;
		// First hint of level L adds bit 2^(3L), so level 1 adds 8; Pow returns a float that is
		// cast back to int.
		ScreenClick.CurrentHintTotal = (int)(ScreenClick.CurrentHintTotal + Mathf.Pow(2,(ScreenClick.CurrentLevel * 3)));
		// Four decimal digits of the total are shown as 9 minus each digit, and every step
		// recovers the earlier digits as 9 minus their stored values. A total of 520 gives 9, 4,
		// 7, 9 on Progress1, 3, 5 and 7.
		TempProgress1 = 9 - Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 1000);
		GameObject.Find("Progress1").renderer.material = (Material)Resources.Load(string.Empty + TempProgress1);
		TempProgress4 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 100) - (9 - TempProgress1) * 10);
		GameObject.Find("Progress3").renderer.material = (Material)Resources.Load(string.Empty + TempProgress4);
		TempProgress7 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 10) - (9 - TempProgress1) * 100 - (9 - TempProgress4) * 10);
		GameObject.Find("Progress5").renderer.material = (Material)Resources.Load(string.Empty + TempProgress7);
		TempProgress10 = 9 - (ScreenClick.CurrentHintTotal - (9 - TempProgress1) * 1000 - (9 - TempProgress4) * 100 - (9 - TempProgress7) * 10);
		GameObject.Find("Progress7").renderer.material = (Material)Resources.Load(string.Empty + TempProgress10);
	}
}
}
