/*
 * Lowers four hint objects at start. On a click, it raises the current level's second hint once
 * and charges 20 points. Score and progress digits are redrawn from single-digit material names.
 * It shares ScreenClick's static PlayerScore and CurrentHintTotal with HintClick1 and tracks
 * purchases in ScreenClick.Hint2.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class HintClick2 : MonoBehaviour
{
[System.NonSerialized]
public static System.Object TempLevel2;
public int TempProgress2;
public int TempProgress5;
public int TempProgress8;
public int TempProgress11;
public int TempScore6;
virtual public void Start()
{
	float TempFloat3;
	Vector3 TempPos;
	// Hints 2, 5, 8 and 11 drop 100 units here, and OnMouseDown raises one by the same 100, so
	// both offsets must match.
	TempFloat3 = GameObject.Find("Hint2").transform.position.y - 100;
	TempPos = GameObject.Find("Hint2").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint2").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint5").transform.position.y - 100;
	TempPos = GameObject.Find("Hint5").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint5").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint8").transform.position.y - 100;
	TempPos = GameObject.Find("Hint8").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint8").transform.position = TempPos;
	TempFloat3 = GameObject.Find("Hint11").transform.position.y - 100;
	TempPos = GameObject.Find("Hint11").transform.position;
	TempPos.y = TempFloat3;
	GameObject.Find("Hint11").transform.position = TempPos;
}
virtual public void OnMouseDown()
{
	// A 0 means this level's second hint is not yet bought, so repeat clicks on the same level
	// change nothing.
	if(ScreenClick.Hint2[ScreenClick.CurrentLevel] == 0)
	{
		// Level 1 gives 1*3+2 = 5, so Hint5 is raised.
		TempLevel2 = ScreenClick.CurrentLevel * 3 + 2;
		float TempFloat3 = GameObject.Find("Hint" + TempLevel2).transform.position.y + 100;
		Vector3 TempPos = GameObject.Find("Hint" + TempLevel2).transform.position;
		TempPos.y = TempFloat3;
		GameObject.Find("Hint" + TempLevel2).transform.position = TempPos;
		ScreenClick.PlayerScore -= 20;
		// Hundreds and then tens digit of the score: score 380 gives 3, then 38 - 30 = 8.
		TempScore6 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
		GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		TempScore6 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore6 * 10);
		GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		// Progress cells show 9 minus each digit, so score 380 shows 1 on Progress6 and 6 on
		// Progress4.
		TempScore6 = 9 - TempScore6;
		GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		TempScore6 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
		GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + TempScore6);
		ScreenClick.Hint2[ScreenClick.CurrentLevel] = 1;
		// Second hint of level L adds bit 2^(3L+1), so level 1 adds 16, one bit above HintClick1's
		// 8 for that level.
		ScreenClick.CurrentHintTotal = (int)(ScreenClick.CurrentHintTotal + Mathf.Pow(2,(ScreenClick.CurrentLevel * 3 + 1)));
		// Four decimal digits of the total are shown as 9 minus each digit, and every step
		// recovers earlier digits from their stored values. A total of 1032 gives 8, 9, 6, 7 on
		// Progress1, 3, 5 and 7.
		TempProgress2 = 9 - Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 1000);
		GameObject.Find("Progress1").renderer.material = (Material)Resources.Load(string.Empty + TempProgress2);
		TempProgress5 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 100) - (9 - TempProgress2) * 10);
		GameObject.Find("Progress3").renderer.material = (Material)Resources.Load(string.Empty + TempProgress5);
		TempProgress8 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 10) - (9 - TempProgress2) * 100 - (9 - TempProgress5) * 10);
		GameObject.Find("Progress5").renderer.material = (Material)Resources.Load(string.Empty + TempProgress8);
		TempProgress11 = 9 - (ScreenClick.CurrentHintTotal - (9 - TempProgress2) * 1000 - (9 - TempProgress5) * 100 - (9 - TempProgress8) * 10);
		GameObject.Find("Progress7").renderer.material = (Material)Resources.Load(string.Empty + TempProgress11);
	}
}
}
