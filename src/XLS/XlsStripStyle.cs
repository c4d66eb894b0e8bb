using System;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// One of the formats that alternate over the data rows or columns of a sheet.
	/// </summary>
	public class XlsStripStyle : XlsFormat, ICloneable
	{
		public XlsStripStyle()
		{
		}

		/// <summary>
		/// A deep copy that stays an XlsStripStyle.
		/// </summary>
		public new object Clone()
		{
			XlsStripStyle result = new XlsStripStyle();
			result.Tag = Tag;
			result.FieldName = FieldName;
			result.Font = Font;
			result.Borders = Borders;
			result.Fill = Fill;
			result.Alignment = Alignment;
			result.Wrap = Wrap;
			result.Rotation = Rotation;
			return result;
		}
	}
}
