using System;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// One entry of the RTF font table.
	/// </summary>
	internal class RtfFontTableItem
	{
		private int _number;
		private string _family;
		private string _name;

		/// <summary>
		/// Family is the RTF family keyword without \f, e.g. "nil" or "swiss".
		/// </summary>
		public RtfFontTableItem(int Number, string Family, string FontName)
		{
			_number = Number;
			_family = Family;
			_name = FontName;
		}

		public int Number
		{
			get { return _number; }
		}

		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// For example, 0, "nil", "Arial" gives {\f0\fnil Arial;}.
		/// </summary>
		public string AsText
		{
			get { return string.Format(@"{{\f{0}\f{1} {2};}}", _number, _family, _name); }
		}
	}
}
