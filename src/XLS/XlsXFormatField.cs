using System;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Binds a field of a sheet to the XF record its cells are written with (null for none).
	/// </summary>
	internal class XlsXFormatField
	{
		private int _sheetIndex;
		private string _fieldName = string.Empty;
		private XlsXFormat _xFormat;

		public int SheetIndex
		{
			get { return _sheetIndex; }
			set { _sheetIndex = value; }
		}

		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		public XlsXFormat XFormat
		{
			get { return _xFormat; }
			set { _xFormat = value; }
		}
	}
}
