// Small working replacement for UnityScript's runtime: UnityScript.Lang.Array, backed by a list, with only the members the scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		private List<object> items;

		public Array(params object[] values)
		{
			items = new List<object>(values);
		}

		public int length
		{
			get { return items.Count; }
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public static implicit operator Array(string[] values)
		{
			return new Array(values);
		}
	}
}
