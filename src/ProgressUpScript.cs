using UnityEngine;

/// <summary>
/// Holds the progress code being entered, for ProgressDownScript and EnterProgressOK.
/// </summary>
[System.Serializable]
public class ProgressUpScript : MonoBehaviour
{
	[System.NonSerialized]
	public static object EnterProgressDigit;

	[System.NonSerialized]
	public static object EnterProgressDigitInt;

	/// <summary>
	/// The seven digits of the code, all 0 at first.
	/// </summary>
	[System.NonSerialized]
	public static int[] EnterProgressArray = new int[7];
}
