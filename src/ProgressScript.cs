using UnityEngine;

/// <summary>
/// The menu's progress button: lowers the progress-code panel out of view or raises it again.
/// </summary>
[System.Serializable]
public class ProgressScript : MonoBehaviour
{
	/// <summary>
	/// True while the panel is down. The digit buttons work only while it is false; hints and
	/// credits open only while it is true.
	/// </summary>
	[System.NonSerialized]
	public static bool ProgressDown;

	public virtual void Start()
	{
		ProgressDown = false;
	}

	/// <summary>
	/// Moves EnterProgress and EnterProgress1 to EnterProgress7 by 100, down while the panel is up
	/// and up while it is down, as EnterProgressOK lowers them after a valid code.
	/// </summary>
	public virtual void OnMouseDown()
	{
		int TempOffset = ProgressDown ? 100 : -100;
		for (int i = 0; i < 8; i++)
		{
			string TempName = i == 0 ? "EnterProgress" : "EnterProgress" + i;
			Vector3 TempPos = GameObject.Find(TempName).transform.position;
			TempPos.y = TempPos.y + TempOffset;
			GameObject.Find(TempName).transform.position = TempPos;
		}
		ProgressDown = !ProgressDown;
	}
}
