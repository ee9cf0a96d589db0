/*
 * Reveals the current level's hint on click, charges 30 points for it, and redraws digit sprites
 * by loading a material named after each digit. Start drops all four hint objects 100 units; a
 * click lifts one back, flags it in ScreenClick.Hint3 and adds that level's bit to
 * ScreenClick.CurrentHintTotal.
 */
using System;
using UnityEngine;

[Serializable]
public class HintClick3 : MonoBehaviour
{
	[NonSerialized]
	public static object TempLevel3;

	public int TempProgress3;

	public int TempProgress6;

	public int TempProgress9;

	public int TempProgress12;

	public int TempScore7;

	public virtual void Start()
	{
		// A hint is shifted 100 down here and 100 up when bought, so it reaches its shown spot
		// only after purchase.
		Vector3 position = GameObject.Find("Hint3").transform.position;
		position.y -= 100;
		GameObject.Find("Hint3").transform.position = position;
		position = GameObject.Find("Hint6").transform.position;
		position.y -= 100;
		GameObject.Find("Hint6").transform.position = position;
		position = GameObject.Find("Hint9").transform.position;
		position.y -= 100;
		GameObject.Find("Hint9").transform.position = position;
		position = GameObject.Find("Hint12").transform.position;
		position.y -= 100;
		GameObject.Find("Hint12").transform.position = position;
	}

	public virtual void OnMouseDown()
	{
		// The flag keeps the same level's hint from being charged twice.
		if (ScreenClick.Hint3[ScreenClick.CurrentLevel] == 0)
		{
			TempLevel3 = ScreenClick.CurrentLevel * 3 + 3;
			Vector3 position = GameObject.Find("Hint" + TempLevel3).transform.position;
			position.y += 100;
			GameObject.Find("Hint" + TempLevel3).transform.position = position;
			ScreenClick.PlayerScore -= 30;
			// Example: a score of 250 becomes 220, giving 2 here, and the tens digit below is 22
			// minus 20, also 2.
			TempScore7 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			TempScore7 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore7 * 10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			// The progress sprites show nine-complements, so a digit of 2 displays as 7.
			TempScore7 = 9 - TempScore7;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			TempScore7 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + TempScore7);
			ScreenClick.Hint3[ScreenClick.CurrentLevel] = 1;
			// Adds 4 at level 0, 32 at level 1, 256 at level 2 and 2048 at level 3.
			ScreenClick.CurrentHintTotal = (int)(ScreenClick.CurrentHintTotal + Mathf.Pow(2, ScreenClick.CurrentLevel * 3 + 2));
			// These steps peel off thousands, hundreds, tens and units; a total of 36 shows as 9,
			// 9, 6, 3.
			TempProgress3 = 9 - Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 1000);
			GameObject.Find("Progress1").renderer.material = (Material)Resources.Load(string.Empty + TempProgress3);
			TempProgress6 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 100) - (9 - TempProgress3) * 10);
			GameObject.Find("Progress3").renderer.material = (Material)Resources.Load(string.Empty + TempProgress6);
			TempProgress9 = 9 - (Mathf.FloorToInt(ScreenClick.CurrentHintTotal / 10) - (9 - TempProgress3) * 100 - (9 - TempProgress6) * 10);
			GameObject.Find("Progress5").renderer.material = (Material)Resources.Load(string.Empty + TempProgress9);
			TempProgress12 = 9 - (ScreenClick.CurrentHintTotal - (9 - TempProgress3) * 1000 - (9 - TempProgress6) * 100 - (9 - TempProgress9) * 10);
			GameObject.Find("Progress7").renderer.material = (Material)Resources.Load(string.Empty + TempProgress12);
		}
	}

	public virtual void Main()
	{
	}
}
