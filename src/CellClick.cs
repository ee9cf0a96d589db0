/*
 * Lets each clickable grid cell cycle through three states, stored as "0", "1" and "2" in a static
 * array that every cell shares, and shows the state by swapping the cell's material.
 */
using UnityEngine;

[System.Serializable]
public class CellClick : MonoBehaviour {

	[System.NonSerialized]
	public static object CellClicked1;

	[System.NonSerialized]
	public static object CellClicked2;

	[System.NonSerialized]
	public static int CellInt1;

	[System.NonSerialized]
	public static int CellInt2;

	[System.NonSerialized]
	public static object CellNumber;

	[System.NonSerialized]
	public static UnityScript.Lang.Array CellContent = new UnityScript.Lang.Array();

	/// <summary>
	/// Every instance's Start resets all 125 shared entries to "0".
	/// </summary>
	public virtual void Start () {
		for (int i = 0; i < 125; i++) CellContent[i] = "0";
	}

	public virtual void OnMouseDown () {
		// The object name must hold two-digit numbers at characters 4–5 and 7–8, or int.Parse and
		// Substring throw.
		CellClicked1 = gameObject.name.Substring(4, 2);
		CellClicked2 = gameObject.name.Substring(7, 2);
		CellInt1 = int.Parse((string)CellClicked1);
		CellInt2 = int.Parse((string)CellClicked2);
		// Rows below 5 take 15 cells each and later rows take 5 each, so row 3 column 7 gives 52
		// and row 5 column 2 gives 77.
		if ((CellInt1 < 5)) {
			CellNumber = ((CellInt1 * 15) + CellInt2);
		}
		else {
			CellNumber = ((CellInt1 * 5) + CellInt2 + 50);
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(CellContent[(int)CellNumber], "2"))
		{
			CellContent[(int)CellNumber] = "0";
			renderer.material = (Material)(Resources.Load("cell"));
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(CellContent[(int)CellNumber], "0"))
		{
			CellContent[(int)CellNumber] = "1";
			renderer.material = (Material)(Resources.Load("cell1"));
		}
		else
		{
			CellContent[(int)CellNumber] = "2";
			renderer.material = (Material)(Resources.Load("cell2"));
		}
	}

	public virtual void Main () {
	}
}
