// Stand-in for Unity's script runtime (UnityScript.Lang and Boo.Lang.Runtime, not served on NuGet):
// only the parts of the dynamic Array and the runtime's operators that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> elementos;

		/// <summary>
		/// An array of n empty slots.
		/// </summary>
		public Array(int n)
		{
			elementos = new List<object>(new object[n]);
		}

		public object this[int indice]
		{
			get { return elementos[indice]; }
			set { elementos[indice] = value; }
		}

		public void Sort()
		{
			elementos.Sort(Comparer<object>.Default);
		}

		/// <summary>
		/// A cast from a built-in array copies its elements.
		/// </summary>
		public static implicit operator Array(System.Array a)
		{
			var copia = new Array(a.Length);
			for (int i = 0; i < a.Length; i++)
				copia[i] = a.GetValue(i);
			return copia;
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// Boxed numbers are equal when their values are, whatever their types.
		/// </summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string))
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return Equals(lhs, rhs);
		}
	}
}
