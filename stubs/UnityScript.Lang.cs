// Stand-in for the old UnityScript runtime (UnityScript.Lang), which no registry serves: only its
// Array, as the scripts in src/ use it.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	/// <summary>
	/// A list of values whose indexer set grows it past its end.
	/// </summary>
	public class Array
	{
		readonly List<object> items = new List<object>();

		public object this[int index]
		{
			get { return items[index]; }
			set
			{
				while (items.Count <= index) items.Add(null);
				items[index] = value;
			}
		}
	}
}
