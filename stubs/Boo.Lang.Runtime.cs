// Stand-in for the old Boo script runtime (Boo.Lang.Runtime), which no registry serves: only the
// helpers of RuntimeServices that the compiled scripts in src/ call.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// Null is false, a bool is itself, a number is true when not zero, any other value is true.
		/// </summary>
		public static bool ToBool(object value)
		{
			if (value is bool) return (bool)value;
			if (value is ValueType && value is IConvertible) return Convert.ToDouble(value) != 0;
			return value != null;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}
	}
}
