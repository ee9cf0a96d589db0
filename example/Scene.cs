// The engine's part, since the engine is not here: makes in code the objects that the scripts find or
// sit on, attaches the scripts, calls their Start, and runs clicks, keys and frames as the engine
// does. The tests load and drive this same scene.
using System;
using System.Globalization;
using UnityEngine;

public static class Scene
{
	/// <summary>
	/// The time a frame takes, in seconds.
	/// </summary>
	public const float FrameTime = 0.02f;

	/// <summary>
	/// Makes the scene afresh and calls every script's Start once.
	/// </summary>
	public static void Load()
	{
		GameObject.all.Clear();
		Time.time = 0;
		Input.keyDownThisFrame = null;

		// Scripts on clickable objects.
		Make("Screen").AddComponent<ScreenClick>();
		Make("ProgressButton").AddComponent<ProgressScript>();
		Make("HintsButton").AddComponent<HintScript>();
		Make("CreditsButton").AddComponent<CreditsScript>();
		Make("Skip").AddComponent<SkipPuzzle>();
		Make("HintButton1").AddComponent<HintClick1>();
		Make("HintButton2").AddComponent<HintClick2>();
		Make("HintButton3").AddComponent<HintClick3>();
		Make("EnterProgress").AddComponent<EnterProgressOK>();
		for (int i = 1; i <= 7; i++) Make("EnterProgressDown" + i).AddComponent<ProgressDownScript>();
		for (int i = 0; i < 5; i++) Make("Digit" + i).AddComponent<DigitClick>();
		// Rows 0 to 4 have 15 cells, rows 5 to 14 have 5.
		for (int row = 0; row < 15; row++)
		{
			for (int column = 0; column < (row < 5 ? 15 : 5); column++)
			{
				Make("Cell" + row.ToString("00") + "_" + column.ToString("00")).AddComponent<CellClick>();
			}
		}
		Make("SEND").AddComponent<SendClick>();
		Make("SEND2").AddComponent<SendClick2>();
		Make("SEND3").AddComponent<SendClick3>();
		Make("HELP").AddComponent<HelpClick>();
		Make("HELP2").AddComponent<HelpClick2>();
		// Out of view until the grid is solved; each instance of LetterClick2_new would take every
		// key, so only the window has one.
		Make("LoginWindow", 1416, 0).AddComponent<LetterClick2_new>();
		for (int i = 0; i < 8; i++)
		{
			Make("Letter" + i).AddComponent<LetterClick2a>();
			Make("Letter_" + i).AddComponent<LetterClick2a>();
		}
		Make("LoginError", 1414, 0).AddComponent<ErrorClick2>();
		Make("Error").AddComponent<ErrorClick>();
		Make("ScrollUp").AddComponent<ScrollUpClick>();
		Make("ScrollDown").AddComponent<ScrollDownClick>();
		Make("Control0").AddComponent<ControlClick0>();
		Make("Control1").AddComponent<ControlClick1>();
		Make("Control2").AddComponent<ControlClick2>();
		Make("Control3").AddComponent<ControlClick3>();
		Make("Control4").AddComponent<ControlClick4>();
		Make("Control5").AddComponent<ControlClick5>();
		Make("Control6").AddComponent<ControlClick6>();
		Make("Control7").AddComponent<ControlClick7>();
		Make("Control8").AddComponent<ControlClick8>();
		Make("Control9").AddComponent<ControlClick9>();
		Make("Control10").AddComponent<ControlClick10>();
		Make("Link_J").AddComponent<LinkClick>();
		Make("Link_K").AddComponent<LinkClick>();
		Make("Link_M").AddComponent<LinkClick>();

		// The first puzzle: two tiles a slot, in four columns, with their letter pieces.
		for (int slot = 0; slot < 25; slot++)
		{
			string slotText = slot.ToString("00");
			for (int piece = 0; piece < 2; piece++)
			{
				GameObject tile = Make("GameObject_" + slotText + "_02_" + piece, -425 + 20 * (slot % 4), 0);
				tile.tag = "Object" + slot;
				tile.AddComponent<LetterClick>();
				Make("Text49_" + slotText + "_02_" + piece);
			}
			Make("_GameObject_" + slot);
		}

		// The tank puzzle.
		for (int i = 0; i < 14; i++) Make("FloorDiv" + i, 0, 0, 50 * i);
		for (int i = 2; i <= 10; i++) Make("FloorPanel" + i);
		for (int i = 1; i <= 9; i++) Make("Gas Tank " + i);
		foreach (string sphere in new[] { "SphereP", "SphereCl", "SphereAr", "SphereV", "SphereZn" })
		{
			for (int i = 1; i <= 3; i++) Make(sphere + i);
		}
		Make("SphereEr1");
		Make("SphereEr2");

		// Objects the scripts move or paint.
		Make("Main Camera", 0, 250);
		Make("MENU");
		Make("HINTMENU", -575, 200);
		Make("CREDITS", -575, 200);
		Make("InvalidCode", 0, -110);
		for (int i = 1; i <= 7; i++) Make("EnterProgress" + i);
		for (int i = 1; i <= 12; i++) Make("Hint" + i);
		for (int i = 1; i <= 7; i++) Make("Progress" + i);
		foreach (string name in new[] { "Digit5", "Digit6", "Score1", "Score2", "Score3", "HintScore1", "HintScore2", "HintScore3", "ScrollButtons", "Cube", "Cube1", "Cube6", "NewCube1", "Plane2a", "BinaryWindow" })
		{
			Make(name);
		}

		foreach (GameObject gameObject in GameObject.all) gameObject.SendMessage("Start");
	}

	static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, z);
		return gameObject;
	}

	/// <summary>
	/// OnMouseDown of the enabled scripts on the object, then one frame; false if no object has the
	/// name.
	/// </summary>
	public static bool Click(string name)
	{
		GameObject gameObject = GameObject.Find(name);
		if (gameObject == null) return false;
		gameObject.SendMessage("OnMouseDown");
		Frame();
		return true;
	}

	/// <summary>
	/// One frame in which Input.GetKeyDown(key) is true.
	/// </summary>
	public static void Key(string key)
	{
		Input.keyDownThisFrame = key;
		try
		{
			Frame();
		}
		finally
		{
			Input.keyDownThisFrame = null;
		}
	}

	public static void Wait(float seconds)
	{
		for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
	}

	/// <summary>
	/// Moves the time on by one step and runs Update of every enabled script.
	/// </summary>
	public static void Frame()
	{
		Time.time += FrameTime;
		foreach (GameObject gameObject in GameObject.all) gameObject.SendMessage("Update");
	}

	/// <summary>
	/// "NAME position (x, y, z) material M", or null if no object has the name.
	/// </summary>
	public static string Show(string name)
	{
		GameObject gameObject = GameObject.Find(name);
		if (gameObject == null) return null;
		Vector3 position = gameObject.transform.position;
		Material material = gameObject.renderer.material;
		return string.Format(CultureInfo.InvariantCulture, "{0} position ({1}, {2}, {3}) material {4}", name, position.x, position.y, position.z, material == null ? "none" : material.name);
	}
}
