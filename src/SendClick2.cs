using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class SendClick2 : MonoBehaviour
{
	public int TempScore2;
	
	public object TempContent;
	
	/// <summary>
	/// Checks all 125 grid cells; a cell holding "1" counts as "0" before it is compared.
	/// </summary>
	public virtual void OnMouseDown()
	{
		var spellingCorrect = 0;
		for (var i = 0; i < 125; i++)
		{
			TempContent = CellClick.CellContent[i];
			if (RuntimeServices.EqualityOperator(TempContent, "1")) TempContent = "0";
			if (RuntimeServices.EqualityOperator(TempContent, ScreenClick.CorrectCell[i])) spellingCorrect++;
		}
		if (spellingCorrect == 125)
		{
			// Moves all 25 letter objects to X -500.
			int ball;
			for (ball = 0; ball < 25; ball++)
			{
				var temp = -500;
				var pos1 = GameObject.Find("_GameObject_" + ball).transform.position;
				pos1.x = temp;
				GameObject.Find("_GameObject_" + ball).transform.position = pos1;
			}
			// Moves HELP and SEND to Y -1000.
			var temp02 = -1000;
			var pos02 = GameObject.Find("HELP").transform.position;
			pos02.y = temp02;
			GameObject.Find("HELP").transform.position = pos02;
			var temp03 = -1000;
			var pos03 = GameObject.Find("SEND").transform.position;
			pos03.y = temp03;
			GameObject.Find("SEND").transform.position = pos03;
			GameObject.Find("Cube1").renderer.material = (Material)Resources.Load("email3a");
			GameObject.Find("Cube").renderer.material = (Material)Resources.Load("condensed");
			var temp04 = -436;
			var pos04 = GameObject.Find("LoginWindow").transform.position;
			pos04.x = temp04;
			GameObject.Find("LoginWindow").transform.position = pos04;
			var temp05 = 0;
			var pos05 = GameObject.Find("LoginWindow").transform.position;
			pos05.y = temp05;
			GameObject.Find("LoginWindow").transform.position = pos05;
			var temp06 = GameObject.Find("HELP2").transform.position.x + 20;
			var pos06 = GameObject.Find("HELP2").transform.position;
			pos06.x = temp06;
			GameObject.Find("HELP2").transform.position = pos06;
			GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			var temp07 = -160;
			var pos07 = GameObject.Find("Main Camera").transform.position;
			pos07.x = temp07;
			GameObject.Find("Main Camera").transform.position = pos07;
			var temp08 = 250;
			var pos08 = GameObject.Find("Main Camera").transform.position;
			pos08.y = temp08;
			GameObject.Find("Main Camera").transform.position = pos08;
			ScreenClick.CameraPosX = -650;
			ScreenClick.CameraPosY = 0;
			ScreenClick.PanningUp = false;
			ScreenClick.PanningDown = false;
			// Splits the new score into digit materials. For example, 350 gives hundreds 3 and
			// tens 35 - 30 = 5, so Progress6 shows 9 - 5 = 4 and Progress4 shows 9 - 3 = 6.
			ScreenClick.PlayerScore = ScreenClick.PlayerScore + 150;
			// PlayerScore / 100 is evaluated before FloorToInt sees it, so the floor only matters
			// if the division gives a fraction.
			TempScore2 = Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Score2").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			GameObject.Find("HintScore2").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = Mathf.FloorToInt(ScreenClick.PlayerScore / 10 - TempScore2 * 10);
			GameObject.Find("Score3").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			GameObject.Find("HintScore3").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = 9 - TempScore2;
			GameObject.Find("Progress6").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			TempScore2 = 9 - Mathf.FloorToInt(ScreenClick.PlayerScore / 100);
			GameObject.Find("Progress4").renderer.material = (Material)Resources.Load(string.Empty + TempScore2);
			// Moves each hint used on level CurrentLevel down 100 units; the level only changes to
			// 2 after these checks.
			if (ScreenClick.Hint1[ScreenClick.CurrentLevel] == 1)
			{
				var temp09 = GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position.y - 100;
				var pos09 = GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position;
				pos09.y = temp09;
				GameObject.Find("Hint" + HintClick1.TempLevel1).transform.position = pos09;
			}
			if (ScreenClick.Hint2[ScreenClick.CurrentLevel] == 1)
			{
				var temp010 = GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position.y - 100;
				var pos010 = GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position;
				pos010.y = temp010;
				GameObject.Find("Hint" + HintClick2.TempLevel2).transform.position = pos010;
			}
			if (ScreenClick.Hint3[ScreenClick.CurrentLevel] == 1)
			{
				var temp011 = GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position.y - 100;
				var pos011 = GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position;
				pos011.y = temp011;
				GameObject.Find("Hint" + HintClick3.TempLevel3).transform.position = pos011;
			}
			ScreenClick.CurrentLevel = 2;
			GameObject.Find("Progress2").renderer.material = (Material)Resources.Load("6");
		}
		else
		{
			// On a wrong grid, Cube6 moves 200 units right on every failed send, and the moves add
			// up.
			var temp012 = GameObject.Find("Cube6").transform.position.x + 200;
			var pos012 = GameObject.Find("Cube6").transform.position;
			pos012.x = temp012;
			GameObject.Find("Cube6").transform.position = pos012;
		}
	}
	
	public virtual void Main()
	{
	}
}
