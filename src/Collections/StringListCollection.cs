using System;
using System.Collections.Specialized;

namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// A list of strings that can also be read as "Name=Value" pairs or as one CRLF-joined text.
	/// </summary>
	public class StringListCollection : StringCollection
	{
		/// <summary>
		/// Replaces the whole contents with the given strings.
		/// </summary>
		public void SetStrings(string[] Items)
		{
			Clear();
			if (Items != null) AddRange(Items);
		}

		/// <summary>
		/// Returns the index of the first "Name=Value" entry with that name (case-insensitive), or -1.
		/// </summary>
		public int IndexOfName(string Name)
		{
			for (int i = 0; i < Count; i++)
			{
				int p = this[i].IndexOf('=');
				if (p >= 0 && string.Compare(this[i].Substring(0, p).Trim(), Name.Trim(), true) == 0) return i;
			}
			return -1;
		}

		/// <summary>
		/// Returns the value of the "Name=Value" entry with that name, or an empty string.
		/// </summary>
		public string GetValue(string Name)
		{
			int i = IndexOfName(Name);
			if (i < 0) return string.Empty;
			return this[i].Substring(this[i].IndexOf('=') + 1).Trim();
		}

		/// <summary>
		/// Gets/sets all the strings as one text, one string a line.
		/// </summary>
		public string Text
		{
			get
			{
				string[] lines = new string[Count];
				CopyTo(lines, 0);
				return string.Join("\r\n", lines);
			}
			set
			{
				Clear();
				if (value != null && value.Length > 0)
					AddRange(value.Replace("\r\n", "\n").Split('\n'));
			}
		}
	}
}
