/*
 * Treats clicked objects as the bits of a binary number, flipping one bit per click. It keeps the
 * decimal value in DecimalNumber and shows its tens and ones on Digit5 and Digit6 by loading
 * materials named after the digits.
 */
using UnityEngine;

[System.Serializable]
public class DigitClick : MonoBehaviour
{
    [System.NonSerialized] public static object DigitClicked;
    [System.NonSerialized] public static object DigitNumber;
    /// <summary>
    /// Each bit's state is held as the string "0" or "1"; Start fills indexes 0 to 4.
    /// </summary>
    [System.NonSerialized] public static UnityScript.Lang.Array DigitContent = new UnityScript.Lang.Array();
    [System.NonSerialized] public static int DecimalNumber;
    [System.NonSerialized] public static int DecimalDigit1;
    [System.NonSerialized] public static int DecimalDigit2;

    public virtual void Start()
    {
        DecimalNumber = 0;
        for (var C = 0; C < 5; C++)
        {
            DigitContent[C] = "0";
        }
    }

    public virtual void OnMouseDown()
    {
        // The bit index is the sixth character of the object's name, so "Digit3" gives bit 3. A
        // shorter name, or a non-digit in that place, throws.
        DigitClicked = this.name.Substring(5, 1);
        DigitNumber = System.Int32.Parse(((string)DigitClicked));
        if (object.Equals(DigitContent[(int)DigitNumber], "0"))
        {
            DigitContent[(int)DigitNumber] = "1";
            this.renderer.material = (Material)Resources.Load("1");
            // Setting bit n adds 2^n and clearing it subtracts 2^n; with bits 0 and 3 set, the
            // value is 1 + 8 = 9.
            DecimalNumber += (int)(Mathf.Pow(2, (int)DigitNumber));
        }
        else
        {
            DigitContent[(int)DigitNumber] = "0";
            this.renderer.material = (Material)Resources.Load("0");
            DecimalNumber -= (int)(Mathf.Pow(2, (int)DigitNumber));
        }
        // DecimalNumber / 10 is integer division, so 9 splits into 0 and 9, and 23 into 2 and 3.
        // Those digits name the materials loaded for Digit5 and Digit6.
        DecimalDigit1 = (int)(Mathf.Floor((DecimalNumber / 10)));
        DecimalDigit2 = (DecimalNumber - (DecimalDigit1 * 10));
        GameObject.Find("Digit5").renderer.material = (Material)Resources.Load(string.Empty + DecimalDigit1);
        GameObject.Find("Digit6").renderer.material = (Material)Resources.Load(string.Empty + DecimalDigit2);
    }
    public virtual void Main() { }
}
