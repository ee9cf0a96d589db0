using UnityEngine;

/// <summary>
/// The monitor's screen. Holds the game's shared state: the view, the score, the level, the hints
/// paid for and the answers of the puzzles. A click zooms in, and Update runs the pans that the
/// scroll buttons start.
/// </summary>
[System.Serializable]
public class ScreenClick : MonoBehaviour
{
	[System.NonSerialized]
	public static int CameraPosX;

	[System.NonSerialized]
	public static int CameraPosY;

	[System.NonSerialized]
	public static int Zooming;

	[System.NonSerialized]
	public static int PlayerScore;

	[System.NonSerialized]
	public static int CurrentLevel;

	[System.NonSerialized]
	public static int CurrentHintTotal;

	[System.NonSerialized]
	public static bool PanningUp;

	[System.NonSerialized]
	public static bool PanningDown;

	[System.NonSerialized]
	public static bool MenuDown;

	[System.NonSerialized]
	public static bool Menu2Down;

	[System.NonSerialized]
	public static bool Menu3Down;

	/// <summary>
	/// One flag per level for each of the three hints, 1 once that hint is paid for.
	/// </summary>
	[System.NonSerialized]
	public static int[] Hint1;

	[System.NonSerialized]
	public static int[] Hint2;

	[System.NonSerialized]
	public static int[] Hint3;

	[System.NonSerialized]
	public static string[] CurrentLetter;

	[System.NonSerialized]
	public static string[] CorrectLetter;

	[System.NonSerialized]
	public static string[] CorrectCell;

	[System.NonSerialized]
	public static object[] CurrentID;

	[System.NonSerialized]
	public static string[] CorrectID;

	/// <summary>
	/// A new game: level 0 with 100 points, no hints, the view at rest and every menu up.
	/// </summary>
	public virtual void Start()
	{
		PlayerScore = 100;
		CurrentLevel = 0;
		CurrentHintTotal = 0;
		Hint1 = new int[4];
		Hint2 = new int[4];
		Hint3 = new int[4];
		CameraPosX = 0;
		CameraPosY = 0;
		Zooming = 0;
		PanningUp = false;
		PanningDown = false;
		MenuDown = false;
		Menu2Down = false;
		Menu3Down = false;
		// The answers: a letter for each of the 25 slots of the first puzzle, the marked cells of
		// the grid (row 0, columns 0 to 4) and the login, whose password is kept as LetterClick2_new
		// stores it, after its key table.
		CurrentLetter = new string[25];
		CorrectLetter = new string[25];
		for (int i = 0; i < 25; i++)
		{
			CurrentLetter[i] = " ";
			CorrectLetter[i] = "THEQUICKBROWNFXJMPSVLAZYD".Substring(i, 1);
		}
		CorrectCell = new string[125];
		for (int i = 0; i < 125; i++)
		{
			CorrectCell[i] = i < 5 ? "2" : "0";
		}
		CurrentID = new object[16];
		CorrectID = new string[16];
		for (int i = 0; i < 16; i++)
		{
			CurrentID[i] = " ";
			CorrectID[i] = "OPERATORRDNNXKYZ".Substring(i, 1);
		}
	}

	/// <summary>
	/// Zooms in on the screen and parks MENU at (-575, 200), as EnterProgressOK does when it sets
	/// MenuDown, so that tiles take clicks and keys.
	/// </summary>
	public virtual void OnMouseDown()
	{
		Zooming = 2;
		MenuDown = true;
		Vector3 TempPos = GameObject.Find("MENU").transform.position;
		TempPos.x = -575;
		GameObject.Find("MENU").transform.position = TempPos;
		TempPos = GameObject.Find("MENU").transform.position;
		TempPos.y = 200;
		GameObject.Find("MENU").transform.position = TempPos;
	}

	/// <summary>
	/// Runs the pan that ScrollDownClick or ScrollUpClick started, 25 units a frame, down to the
	/// stops at -225 and -1300 or up to 0.
	/// </summary>
	public virtual void Update()
	{
		if (PanningDown)
		{
			CameraPosY -= 25;
			Vector3 TempPos = GameObject.Find("Main Camera").transform.position;
			TempPos.y = TempPos.y - 25;
			GameObject.Find("Main Camera").transform.position = TempPos;
			if (CameraPosY == -225 || CameraPosY == -1300)
			{
				PanningDown = false;
				GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsUp");
			}
		}
		else if (PanningUp)
		{
			CameraPosY += 25;
			Vector3 TempPos = GameObject.Find("Main Camera").transform.position;
			TempPos.y = TempPos.y + 25;
			GameObject.Find("Main Camera").transform.position = TempPos;
			if (CameraPosY == 0)
			{
				PanningUp = false;
				GameObject.Find("ScrollButtons").renderer.material = (Material)Resources.Load("ScrollButtonsDown");
			}
		}
	}
}
