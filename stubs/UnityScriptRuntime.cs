// Replacement of the UnityScript runtime (Boo.Lang, Boo.Lang.Runtime, UnityScript.Lang), which no
// registry serves: only the members that the scripts under src/ call, written from those callers,
// doing the real work (duck-typed arithmetic, comparison, indexing and conversion).
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Boo.Lang
{
	[AttributeUsage(AttributeTargets.All)]
	public class DuckTypedAttribute : Attribute
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool IsNumber(object o)
		{
			return o is int || o is float || o is double || o is long || o is short || o is byte || o is sbyte
				|| o is uint || o is ulong || o is ushort || o is decimal || o is char;
		}

		static bool IsFloating(object o)
		{
			return o is float || o is double || o is decimal;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == null && rhs == null;
			if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (operatorName == "op_Addition" && (lhs is string || rhs is string)) return op_Addition(lhs, rhs);
			// Operands that are not numbers throw here, apart from string addition, unlike the Boo
			// runtime, which also looks up operator methods that the operand types define.
			if (!IsNumber(lhs) || !IsNumber(rhs))
				throw new InvalidOperationException(operatorName + " is not applicable to " + lhs + " and " + rhs);
			double a = Convert.ToDouble(lhs), b = Convert.ToDouble(rhs);
			switch (operatorName)
			{
				case "op_LessThan": return a < b;
				case "op_LessThanOrEqual": return a <= b;
				case "op_GreaterThan": return a > b;
				case "op_GreaterThanOrEqual": return a >= b;
				case "op_Equality": return a == b;
				case "op_Inequality": return a != b;
			}
			double result;
			switch (operatorName)
			{
				case "op_Addition": result = a + b; break;
				case "op_Subtraction": result = a - b; break;
				case "op_Multiply": result = a * b; break;
				case "op_Division": result = a / b; break;
				case "op_Modulus": result = a % b; break;
				default: throw new InvalidOperationException("unknown operator " + operatorName);
			}
			// int with int gives int (truncated, as integer division does), double gives double, else float.
			if (!IsFloating(lhs) && !IsFloating(rhs)) return checked((int)result);
			if (lhs is double || rhs is double) return result;
			return (float)result;
		}

		public static string op_Addition(object lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}

		public static bool ToBool(object value)
		{
			if (value == null) return false;
			if (value is bool b) return b;
			if (IsNumber(value)) return Convert.ToDouble(value) != 0;
			if (value is string s) return s.Length > 0;
			return true;
		}

		public static object GetSlice(object target, string name, object[] args)
		{
			int index = UnboxInt32(args[0]);
			if (target is string s) return s[index];
			if (target is IList list) return list[index];
			throw new InvalidOperationException("cannot index " + target);
		}

		public static object SetSlice(object target, string name, object[] args)
		{
			int index = UnboxInt32(args[0]);
			object value = args[1];
			if (target is Array array)
				array.SetValue(Coerce(value, array.GetType().GetElementType()), index);
			else if (target is IList list)
				list[index] = value;
			else
				throw new InvalidOperationException("cannot index " + target);
			return value;
		}

		public static object GetProperty(object target, string name)
		{
			// Only length is known here, unlike the Boo runtime, which resolves any property of
			// the target by reflection.
			if (name != "length") throw new MissingMemberException(target.GetType().Name, name);
			return target is string s ? s.Length : ((Array)target).Length;
		}

		public static int UnboxInt32(object value)
		{
			if (value is int i) return i;
			if (IsFloating(value)) return (int)Convert.ToDouble(value);
			return Convert.ToInt32(value);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value);
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			if (toType == typeof(string)) return value.ToString();
			if (toType == typeof(int)) return UnboxInt32(value);
			if (IsNumber(value) && toType.IsPrimitive) return Convert.ChangeType(value, toType);
			throw new InvalidCastException("cannot convert " + value + " to " + toType);
		}
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array array)
		{
			return array.Length;
		}

		public static int get_length(string text)
		{
			return text.Length;
		}
	}

	public static class UnityBuiltins
	{
		public static int parseInt(float value)
		{
			return (int)value;
		}

		public static int parseInt(int value)
		{
			return value;
		}

		public static int parseInt(string value)
		{
			return int.Parse(value);
		}
	}

	public static class UnityRuntimeServices
	{
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			Type type = (target as Type) ?? target.GetType();
			MethodInfo method = type.GetMethods().First(m => m.Name == name && m.GetParameters().Length == args.Length
				&& m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
			return method.Invoke(target is Type ? null : target, args);
		}
	}
}
