using System;
using System.Drawing;

using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Common
{
	public static partial class QExportCommon
	{
		/// <summary>
		/// The screen colour of a palette colour; an XlsColor's value is its RGB as 0xRRGGBB.
		/// </summary>
		public static Color ColorByXLSColor(XlsColor XlsColor)
		{
			return Color.FromArgb(unchecked((int)0xFF000000) | (int)XlsColor);
		}
	}
}
