/*
 * Pairs a number-format string, "General" until set, with a ushort index; equality depends on the
 * string alone.
 */
using System;

namespace ZalleVia.QExport.XLS
{
    internal class XlsTextFormat
    {
		
		private ushort _formatIndex;
		private string _formatString = "General";

		public XlsTextFormat()
		{
		}

		public bool IsEqual(XlsTextFormat TextFormat) 
		{
			if (TextFormat == null)
				return false;

			// string.Compare is case-sensitive, so "general" does not equal "General", while two
			// null strings compare equal.
			return (string.Compare(_formatString, TextFormat.FormatString) == 0);
		}

		public UInt16 FormatIndex 
		{
			get 
			{
				return _formatIndex;
			}
			set
			{
				_formatIndex = value;
			}
		}

		public string FormatString 
		{
			get 
			{
				return _formatString;
			}
			set 
			{
				_formatString = value;
			}
		}

    }


}
