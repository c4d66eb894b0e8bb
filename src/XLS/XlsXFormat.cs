using System;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// An XF record of the file being written: a cell format and a number format under one index.
	/// </summary>
	internal class XlsXFormat
	{
		private ushort _formatIndex;
		private XlsFormat _format = new XlsFormat();
		private XlsTextFormat _textFormat = new XlsTextFormat();

		public ushort FormatIndex
		{
			get { return _formatIndex; }
			set { _formatIndex = value; }
		}

		public XlsFormat Format
		{
			get { return _format; }
			set { _format = value; }
		}

		public XlsTextFormat TextFormat
		{
			get { return _textFormat; }
			set { _textFormat = value; }
		}

		/// <summary>
		/// Equal when the cell format and the number format are; FormatIndex does not count.
		/// </summary>
		public bool IsEqual(XlsXFormat XFormat)
		{
			if (XFormat == null) return false;
			return _format.IsEqual(XFormat.Format) && _textFormat.IsEqual(XFormat.TextFormat);
		}
	}
}
