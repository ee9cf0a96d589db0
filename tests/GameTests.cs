/*
 * Checks the game by driving the example's scene with the same calls the console uses and reading
 * back object positions, material names and the scripts' static fields. Nothing is drawn, so a
 * material's name is the only sign of what an object would show. The constructor resets static
 * state and reloads the scene before every test. Helpers wrap clicks, key strings, letter entry,
 * the grid answer and progress codes. Each test then steps through one feature and asserts the
 * state at each step.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test loads the example's scene afresh and drives it with the example's click, key and wait
/// calls.
/// </summary>
public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs once per test and every test starts
	/// from a freshly loaded scene.
	/// </summary>
	public GameTests()
	{
		// Static state that no script's Start resets.
		ProgressUpScript.EnterProgressArray = new int[7];
		LetterClick.VersionClicked = null;
		HintClick1.TempLevel1 = null;
		HintClick2.TempLevel2 = null;
		HintClick3.TempLevel3 = null;
		Scene.Load();
	}

	/// <summary>
	/// Throws a NullReferenceException if no object has the name, which fails the test.
	/// </summary>
	static Vector3 Position(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	/// <summary>
	/// Null means no material was ever set, which tests use as the sign that a click or key had no
	/// effect.
	/// </summary>
	static string MaterialOf(string name)
	{
		UnityEngine.Material material = GameObject.Find(name).renderer.material;
		return material == null ? null : material.name;
	}

	/// <summary>
	/// The assert turns a misspelled name into a failure rather than a silent no-op; each click
	/// also runs one frame. With times 0 nothing is clicked.
	/// </summary>
	static void Click(string name, int times = 1)
	{
		for (int i = 0; i < times; i++) Assert.True(Scene.Click(name));
	}

	/// <summary>
	/// One frame per character, so only single-letter keys fit here; names such as "tab" or
	/// "return" go through Scene.Key directly.
	/// </summary>
	static void Keys(string keys)
	{
		foreach (char key in keys) Scene.Key(key.ToString());
	}

	/// <summary>
	/// Types the first puzzle's letters into slots 0 to 24, with the last one given.
	/// </summary>
	static void TypeLetters(char last)
	{
		// Lower case, as Input key names are; the 24 fixed letters plus 'd' match the upper-case
		// answer in ScreenClick.Start, and any other last letter leaves slot 24 wrong. The screen
		// must be zoomed in first, or clicks and keys are ignored.
		string letters = "THEQUICKBROWNFXJMPSVLAZY".ToLower() + last;
		for (int slot = 0; slot < 25; slot++)
		{
			Click("GameObject_" + slot.ToString("00") + "_02_0");
			Scene.Key(letters[slot].ToString());
		}
	}

	static void SolveGrid()
	{
		// Two clicks take each cell of row 0, columns 0 to 4, from state 0 through 1 to 2, the
		// state CorrectCell asks for.
		for (int column = 0; column < 5; column++) Click("Cell00_0" + column, 2);
	}

	/// <summary>
	/// Steps each digit forward from its current value, wrapping at 10, so calls can follow one
	/// another. Example: from 9,8,9,8,9,9,9 to 9,7,9,8,9,0,1 the second digit takes (7-8+10)%10 = 9
	/// clicks, the sixth 1 and the seventh 2. Digits only step while the panel is up, and digits
	/// needs seven entries.
	/// </summary>
	static void EnterCode(params int[] digits)
	{
		for (int i = 0; i < 7; i++)
		{
			Click("EnterProgressDown" + (i + 1), (digits[i] - ProgressUpScript.EnterProgressArray[i] + 10) % 10);
		}
		Click("EnterProgress");
	}

	/// <summary>
	/// 0.5 s at 0.02 s a frame gives 25 frames after the click's own frame.
	/// </summary>
	static void ClickAndWait(string name)
	{
		Click(name);
		Scene.Wait(0.5f);
	}

	[Fact]
	public void StartLowersHintsAndStartsANewGame()
	{
		// Hint1 to Hint12 sit at -100 after Start, and the score begins at 100.
		Assert.Equal(-100, Position("Hint1").y);
		Assert.Equal(-100, Position("Hint12").y);
		Assert.Equal(100, ScreenClick.PlayerScore);
	}

	[Fact]
	public void TilesTakeClicksAndKeysOnlyAfterTheScreenZoomsIn()
	{
		// MenuDown is still false, so the tile neither highlights nor takes the key.
		Click("GameObject_00_02_0");
		Scene.Key("a");
		Assert.Null(MaterialOf("GameObject_00_02_0"));
		Assert.Equal(" ", ScreenClick.CurrentLetter[0]);

		Click("Screen");
		Assert.Equal(new Vector3(-575, 200, 0), Position("MENU"));
		Click("GameObject_00_02_0");
		Assert.Equal("07 - Default", MaterialOf("GameObject_00_02_0"));
	}

	[Fact]
	public void SelectingATileHighlightsItAndSnapsItToItsColumn()
	{
		Click("Screen");
		Click("GameObject_05_02_1");
		Assert.Equal("07 - Default", MaterialOf("GameObject_05_02_1"));
		Assert.Equal("10 - Default", MaterialOf("GameObject_05_02_0"));
		Assert.Equal("10 - Default", MaterialOf("GameObject_24_02_1"));
		// The tile was made at -425 + 20 * (5 % 4) = -405; after selection it sits at -411.
		Assert.Equal(-411f, Position("GameObject_05_02_1").x);

		// After a view sets CameraPosX to -650, the columns move a little.
		Click("HELP");
		Assert.Equal(-411.36f, Position("GameObject_05_02_1").x);
		Click("GameObject_06_02_0");
		Assert.Equal("10 - Default", MaterialOf("GameObject_05_02_1"));
		Assert.Equal(-394.36f, Position("GameObject_06_02_0").x);
	}

	[Fact]
	public void TypingWritesTheLetterAndBackspaceClearsIt()
	{
		Click("Screen");
		Click("GameObject_07_02_0");
		Scene.Key("q");
		Assert.Equal("Q", ScreenClick.CurrentLetter[7]);
		// Both letter pieces of the slot show the typed letter as their material.
		Assert.Equal("Q", MaterialOf("Text49_07_02_0"));
		Assert.Equal("Q", MaterialOf("Text49_07_02_1"));

		Scene.Key("backspace");
		Assert.Equal(" ", ScreenClick.CurrentLetter[7]);
		Assert.Equal("10 - Default", MaterialOf("Text49_07_02_1"));
	}

	[Fact]
	public void SendingTheFirstPuzzleNeedsEveryLetterRight()
	{
		Click("Screen");
		TypeLetters('e');
		Click("SEND");
		Assert.Equal(0, ScreenClick.CurrentLevel);
		// A wrong last letter keeps level 0, moves the camera to x -160 and shows the email1e
		// screen.
		Assert.Equal(-160, Position("Main Camera").x);
		Assert.Equal("email1e", MaterialOf("Cube1"));

		Click("GameObject_24_02_0");
		Scene.Key("d");
		Click("SEND");
		Assert.Equal(1, ScreenClick.CurrentLevel);
		// The right answer adds 100 points and moves the camera to the next puzzle at x 1000.
		Assert.Equal(200, ScreenClick.PlayerScore);
		Assert.Equal(1000, Position("Main Camera").x);
		Assert.Equal("7", MaterialOf("Progress2"));
	}

	[Fact]
	public void HelpShowsTheFirstPuzzlesHelpOnlyFromItsView()
	{
		Click("HELP");
		Assert.Equal(new Vector3(-160, 250, 0), Position("Main Camera"));
		Assert.Equal("email1d", MaterialOf("Cube1"));

		Click("Skip");
		Click("HELP");
		Assert.Equal(1000, Position("Main Camera").x);
	}

	[Fact]
	public void ACellCyclesThroughItsThreeStates()
	{
		// Cell02_03 is index 2 * 15 + 3 = 33.
		Click("Cell02_03");
		Assert.Equal("cell1", MaterialOf("Cell02_03"));
		Assert.Equal("1", CellClick.CellContent[33]);
		Click("Cell02_03");
		Assert.Equal("cell2", MaterialOf("Cell02_03"));
		Assert.Equal("2", CellClick.CellContent[33]);
		Click("Cell02_03");
		Assert.Equal("cell", MaterialOf("Cell02_03"));
		Assert.Equal("0", CellClick.CellContent[33]);

		// Rows from 5 on hold five cells each.
		Click("Cell06_01");
		// 5 rows of 15 give 75, plus one row of 5 from row 5, plus column 1: 81.
		Assert.Equal("1", CellClick.CellContent[81]);
	}

	[Fact]
	public void SendingTheGridNeedsTheRightCellsAndTakesCellsInState1AsEmpty()
	{
		// An empty grid moves Cube6 to x 200 and keeps level 0.
		Click("SEND2");
		Assert.Equal(200, Position("Cube6").x);
		Assert.Equal(0, ScreenClick.CurrentLevel);

		SolveGrid();
		// A single click leaves this cell in state 1, which counts as empty, so the answer still
		// matches; the level goes from 0 to 2 and 150 points are added.
		Click("Cell03_00");
		Click("SEND2");
		Assert.Equal(2, ScreenClick.CurrentLevel);
		Assert.Equal(250, ScreenClick.PlayerScore);
		Assert.Equal(-436, Position("LoginWindow").x);
		Assert.Equal("5", MaterialOf("Score3"));
	}

	[Fact]
	public void BinaryDigitsShowTheirDecimalValue()
	{
		Click("Digit0");
		Click("Digit4");
		Assert.Equal("1", MaterialOf("Digit5"));
		Assert.Equal("7", MaterialOf("Digit6"));

		Click("Digit4");
		Assert.Equal("0", MaterialOf("Digit4"));
		Assert.Equal("0", MaterialOf("Digit5"));
		Assert.Equal("1", MaterialOf("Digit6"));
	}

	[Fact]
	public void Help2ShowsTheBinaryWindow()
	{
		Click("HELP2");
		Assert.Equal(new Vector3(-397.5f, -180, 0), Position("BinaryWindow"));
	}

	[Fact]
	public void TheRightLoginSolvesTheThirdPuzzle()
	{
		// Two skips reach level 2, where the login window is in view.
		Click("Skip", 2);
		Keys("operator");
		Assert.Equal("O", MaterialOf("Letter0"));
		Click("Letter_3");
		// Clicking a password letter moves typing to the password field.
		Assert.Equal("login2", MaterialOf("LoginWindow"));
		Keys("password");
		Assert.Equal("R", MaterialOf("Letter_0"));
		Scene.Key("return");

		Assert.Equal(3, ScreenClick.CurrentLevel);
		Assert.Equal(350, ScreenClick.PlayerScore);
		Assert.Equal(-2160, Position("Main Camera").x);
		Assert.Equal(1416, Position("LoginWindow").x);
		Assert.False(GameObject.Find("LoginWindow").GetComponent<LetterClick2_new>().enabled);
	}

	[Fact]
	public void AWrongLoginShowsTheErrorThatBlocksTypingUntilClicked()
	{
		Click("Skip", 2);
		Keys("operator");
		// Tab also moves typing to the password field.
		Scene.Key("tab");
		Keys("passwore");
		Scene.Key("return");
		Assert.Equal(-435, Position("LoginError").x);
		Assert.Equal(2, ScreenClick.CurrentLevel);

		// While the error is shown, neither the backspace nor the click changes anything: slot 15
		// keeps its last letter and the password field stays active.
		Scene.Key("backspace");
		Click("Letter0");
		Assert.Equal("J", ScreenClick.CurrentID[15]);
		Assert.Equal(true, LetterClick2_new.ActivePassword);

		Click("LoginError");
		Assert.Equal(1414, Position("LoginError").x);
		// Once the error is dismissed, one backspace blanks password slots 8 and 15, while user ID
		// slot 0 keeps its letter.
		Scene.Key("backspace");
		Assert.Equal(" ", ScreenClick.CurrentID[8]);
		Assert.Equal(" ", ScreenClick.CurrentID[15]);
		Assert.Equal("10 - Default", MaterialOf("Letter_0"));
		Assert.Equal("O", ScreenClick.CurrentID[0]);
	}

	[Fact]
	public void EachClickOnTheErrorMovesItLeft()
	{
		Click("Error", 2);
		// Each click moves the error 200 to the left of x 0.
		Assert.Equal(-400, Position("Error").x);
	}

	[Fact]
	public void SendingTheMessageShowsItsView()
	{
		Click("SEND3");
		Assert.Equal("email4a", MaterialOf("NewCube1"));
		Assert.Equal(new Vector3(-2160, 250, 0), Position("Main Camera"));
	}

	[Fact]
	public void APanelCarriesItsTankForwardAndBack()
	{
		// ClickAndWait lets each tank move finish before the next assert; x is compared to three
		// decimals.
		ClickAndWait("Control1");
		Assert.Equal(1, ControlClick0.WhichElement[0]);
		Assert.Equal(0, ControlClick0.WhichElement[9]);
		Assert.Equal(-28.913, Position("Gas Tank 1").x, 3);
		Assert.Equal(15, Position("FloorPanel2").y, 3);
		Assert.Equal("Button2", MaterialOf("SphereZn1"));

		ClickAndWait("Control1");
		Assert.Equal(0, ControlClick0.WhichElement[0]);
		Assert.Equal(1, ControlClick0.WhichElement[9]);
		Assert.Equal(0, Position("Gas Tank 1").x, 3);
	}

	[Fact]
	public void TheScrollControlsShiftTheFrontRowUntilItsEndSlotIsFull()
	{
		ClickAndWait("Control1");
		ClickAndWait("Control0");
		Assert.Equal(1, ControlClick0.WhichElement[0]);

		for (int i = 0; i < 9; i++) ClickAndWait("Control10");
		Assert.Equal(1, ControlClick0.WhichElement[8]);
		Assert.Equal(8, ControlClick0.WhichLocation[1]);
		// Slot 8 lies over FloorDiv8, which Scene.Load put at z 50 * 8 = 400.
		Assert.Equal(400, Position("Gas Tank 1").z, 3);

		ClickAndWait("Control0");
		Assert.Equal(0, ControlClick0.WhichElement[8]);
		Assert.Equal(1, ControlClick0.WhichElement[7]);
		// One slot back is z 350.
		Assert.Equal(350, Position("Gas Tank 1").z, 3);
	}

	[Fact]
	public void TheSolvedTankRowLightsTheLastSphereAndAdds400()
	{
		// Ends with tanks 7, 6, 3, 8, 2, 5, 9, 4, 1 in front slots 0 to 8.
		foreach (string control in "4 1 10 10 10 6 10 10 7 6 0 0 7 0 9 8 0 0 0 1 0 7 6 2 4 10 2 8 10 5 7 10 8 7 4 3 2 1".Split(' '))
		{
			ClickAndWait("Control" + control);
		}
		// The slice reads front slots 0 to 8; the score goes from 100 to 500.
		Assert.Equal(new[] { 7, 6, 3, 8, 2, 5, 9, 4, 1 }, ControlClick0.WhichElement[0..9]);
		Assert.Equal("Button3", MaterialOf("SphereEr2"));
		Assert.Equal(500, ScreenClick.PlayerScore);
		Assert.Equal("5", MaterialOf("Score2"));
	}

	[Fact]
	public void HintsShowOncePerLevelAndCostTheirPoints()
	{
		// Paying twice for the same hint costs 10 only once.
		Click("HintButton1", 2);
		Assert.Equal(0, Position("Hint1").y);
		Assert.Equal(90, ScreenClick.PlayerScore);
		Assert.Equal("8", MaterialOf("Progress7"));

		Click("HintButton2");
		Click("HintButton3");
		Assert.Equal(0, Position("Hint3").y);
		// Hints 2 and 3 together cost 50 more, leaving 40.
		Assert.Equal(40, ScreenClick.PlayerScore);
		Assert.Equal("4", MaterialOf("Score3"));
		Assert.Equal("4", MaterialOf("HintScore3"));
		Assert.Equal("5", MaterialOf("Progress6"));
		Assert.Equal("2", MaterialOf("Progress7"));

		Click("Skip");
		Click("HintButton1");
		// On level 1 the first hint is Hint4; the skip gave back the 60 points spent on level 0,
		// so this hint's 10 leaves 90.
		Assert.Equal(0, Position("Hint4").y);
		Assert.Equal(90, ScreenClick.PlayerScore);
	}

	[Fact]
	public void HintMenuAndCreditsOpenOnlyWhileTheProgressPanelIsDown()
	{
		// While the panel is up, neither button moves its menu from (-575, 200).
		Click("HintsButton");
		Click("CreditsButton");
		Assert.Equal(new Vector3(-575, 200, 0), Position("HINTMENU"));
		Assert.Equal(new Vector3(-575, 200, 0), Position("CREDITS"));

		Click("ProgressButton");
		Click("HintsButton");
		Assert.Equal(new Vector3(0, 0, 0), Position("HINTMENU"));
		Assert.Equal(new Vector3(-575, 200, 0), Position("MENU"));

		// CREDITS is tried on a fresh scene, with no hint menu open.
		Scene.Load();
		Click("ProgressButton");
		Click("CreditsButton");
		Assert.Equal(new Vector3(0, 0, 0), Position("CREDITS"));
	}

	[Fact]
	public void SkipMovesOnFromEachLevel()
	{
		Click("Skip");
		Assert.Equal(1, ScreenClick.CurrentLevel);
		Assert.Equal(new Vector3(1000, 250, 0), Position("Main Camera"));
		Assert.Equal("7", MaterialOf("Progress2"));

		// The hint used on the skipped level is put away and its points given back.
		Click("HintButton1");
		Click("Skip");
		Assert.Equal(2, ScreenClick.CurrentLevel);
		Assert.Equal(-100, Position("Hint4").y);
		Assert.Equal(100, ScreenClick.PlayerScore);
		Assert.Equal(-436, Position("LoginWindow").x);

		Click("Skip");
		Assert.Equal(3, ScreenClick.CurrentLevel);
		Assert.Equal(new Vector3(-2160, 250, 0), Position("Main Camera"));
		Assert.Equal(1416, Position("LoginWindow").x);

		Click("Skip");
		// The fourth skip marks the tank puzzle done and moves the camera to (-2115, 25).
		Assert.Equal(3, ControlClick0.TotalEr);
		Assert.Equal(new Vector3(-2115, 25, 0), Position("Main Camera"));
		Assert.Equal("email5", MaterialOf("Cube"));

		// Once the last puzzle is done, a skip moves nothing on.
		Click("Skip");
		Assert.Equal(new Vector3(-2400, 30, 0), Position("Cube"));
		Assert.Equal(-1600, Position("ScrollButtons").x);
	}

	[Fact]
	public void TheProgressButtonMovesThePanelAndDigitsStepOnlyWhileItIsUp()
	{
		Click("ProgressButton");
		Assert.True(ProgressScript.ProgressDown);
		Assert.Equal(-100, Position("EnterProgress").y);
		Assert.Equal(-100, Position("EnterProgress7").y);
		// The panel is down, so the digit stays 0.
		Click("EnterProgressDown3");
		Assert.Equal(0, ProgressUpScript.EnterProgressArray[2]);

		Click("ProgressButton");
		Assert.False(ProgressScript.ProgressDown);
		Assert.Equal(0, Position("EnterProgress7").y);
		Click("EnterProgressDown3");
		Assert.Equal(1, ProgressUpScript.EnterProgressArray[2]);
		Assert.Equal("1", MaterialOf("EnterProgress3"));
		// Nine more clicks wrap 1 back to 0.
		Click("EnterProgressDown3", 9);
		Assert.Equal(0, ProgressUpScript.EnterProgressArray[2]);
		Assert.Equal("0", MaterialOf("EnterProgress3"));
	}

	[Fact]
	public void ProgressCodesAreCheckedAndOnlyALaterLevelIsRestored()
	{
		// First digit below 5.
		Click("EnterProgress");
		// The all-zero code shows the InvalidCode message at y 0; a second click hides it.
		Assert.Equal(0, Position("InvalidCode").y);
		Assert.Equal("enterprogress2", MaterialOf("EnterProgress"));
		Click("EnterProgress");
		Assert.Equal(-110, Position("InvalidCode").y);
		Assert.Equal("enterprogress", MaterialOf("EnterProgress"));

		// Level 0 with 200 points, above its cap of 100.
		EnterCode(9, 8, 9, 7, 9, 9, 9);
		Assert.Equal(0, Position("InvalidCode").y);
		// Hides the message before the next code is entered.
		Click("EnterProgress");

		// Level 0 with 100 points: valid, but not ahead of the game.
		EnterCode(9, 8, 9, 8, 9, 9, 9);
		Assert.Equal("Obsolete", MaterialOf("InvalidCode"));
		Assert.Equal(0, Position("InvalidCode").y);
		Click("EnterProgress");
		Assert.Equal("InvalidCode", MaterialOf("InvalidCode"));

		// Level 1 with 190 points and its first hint used.
		EnterCode(9, 7, 9, 8, 9, 0, 1);
		Assert.Equal(1, ScreenClick.CurrentLevel);
		Assert.Equal(190, ScreenClick.PlayerScore);
		Assert.Equal(1, ScreenClick.Hint1[1]);
		Assert.Equal(0, Position("Hint4").y);
		Assert.Equal(1000, Position("Main Camera").x);
		// A restored code lowers the panel and shows the hint it paid for.
		Assert.True(ProgressScript.ProgressDown);
	}

	[Fact]
	public void SolvingALevelPutsAwayAHintThatACodeRestored()
	{
		// The code restores level 1 with Hint4 in view.
		EnterCode(9, 7, 9, 8, 9, 0, 1);
		SolveGrid();
		Click("SEND2");
		Assert.Equal(2, ScreenClick.CurrentLevel);
		Assert.Equal(-100, Position("Hint4").y);
	}

	[Fact]
	public void TheScrollButtonsPanTheCameraDownAndBack()
	{
		// From the starting view the scroll button starts no pan.
		Click("ScrollDown");
		Assert.False(ScreenClick.PanningDown);

		Click("HELP");
		Click("ScrollDown");
		// 25 frames are enough for the 9 steps of 25 that take the camera from y 250 to 25.
		Scene.Wait(0.5f);
		Assert.Equal(-225, ScreenClick.CameraPosY);
		Assert.Equal(25, Position("Main Camera").y);
		Assert.Equal("ScrollButtonsUp", MaterialOf("ScrollButtons"));

		Click("ScrollUp");
		Scene.Wait(0.5f);
		Assert.Equal(0, ScreenClick.CameraPosY);
		Assert.Equal(250, Position("Main Camera").y);
		Assert.Equal("ScrollButtonsDown", MaterialOf("ScrollButtons"));
	}

	[Fact]
	public void ALinkOpensItsPageThroughTheHostingPage()
	{
		// Console output is captured to read what ExternalEval writes, and restored in finally so
		// that a failing click still leaves later output going to the console.
		TextWriter output = Console.Out;
		StringWriter written = new StringWriter();
		Console.SetOut(written);
		try
		{
			Click("Link_J");
		}
		finally
		{
			Console.SetOut(output);
		}
		Assert.Equal("ExternalEval: window.open('http://jayisgames.com')" + Environment.NewLine, written.ToString());
	}
}
