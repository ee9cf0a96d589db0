/*
 * Clicking a digit button raises one digit of ProgressUpScript.EnterProgressArray by one, wrapping
 * 9 to 0, and shows it on the matching EnterProgress object, but only while
 * ProgressScript.ProgressDown equals false.
 */
using UnityEngine;

public class ProgressDownScript : MonoBehaviour {

	void OnMouseDown()
	{
		if (object.Equals(ProgressScript.ProgressDown, false))
		{
			// The character at index 17 of the name is a 1-based digit position; '3', for example,
			// selects array index 2 and the object EnterProgress3.
			ProgressUpScript.EnterProgressDigit = this.name.Substring(17,1);
			ProgressUpScript.EnterProgressDigitInt = int.Parse((string)ProgressUpScript.EnterProgressDigit) - 1;
			ProgressUpScript.EnterProgressArray[(int)ProgressUpScript.EnterProgressDigitInt] = ProgressUpScript.EnterProgressArray[(int)ProgressUpScript.EnterProgressDigitInt] + 1;
			if (ProgressUpScript.EnterProgressArray[(int)ProgressUpScript.EnterProgressDigitInt] > 9)
			{
				ProgressUpScript.EnterProgressArray[(int)ProgressUpScript.EnterProgressDigitInt]=0;
			}
			GameObject.Find("EnterProgress" + ProgressUpScript.EnterProgressDigit).renderer.material = (Material)Resources.Load("" + ProgressUpScript.EnterProgressArray[(int)ProgressUpScript.EnterProgressDigitInt]);
		}
	}
}
