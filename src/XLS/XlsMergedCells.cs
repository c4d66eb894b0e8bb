using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A block of cells merged into one, from FirstCol, FirstRow to LastCol, LastRow.
	/// </summary>
	public class XlsMergedCells : XlsCustomItem, ICloneable
	{
		private int _firstCol;
		private int _firstRow;
		private int _lastCol;
		private int _lastRow;

		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itMergedCells; }
		}

		[DefaultValue(0)]
		public int FirstCol
		{
			get { return _firstCol; }
			set { _firstCol = value; }
		}

		[DefaultValue(0)]
		public int FirstRow
		{
			get { return _firstRow; }
			set { _firstRow = value; }
		}

		[DefaultValue(0)]
		public int LastCol
		{
			get { return _lastCol; }
			set { _lastCol = value; }
		}

		[DefaultValue(0)]
		public int LastRow
		{
			get { return _lastRow; }
			set { _lastRow = value; }
		}

		/// <summary>
		/// The caption of the block in lists, built from its corners.
		/// </summary>
		[Browsable(false)]
		public string DisplayName
		{
			get { return string.Format("[{0}, {1}] - [{2}, {3}]", _firstCol, _firstRow, _lastCol, _lastRow); }
		}

		public object Clone()
		{
			XlsMergedCells result = new XlsMergedCells();
			result.Tag = Tag;
			result.FirstCol = _firstCol;
			result.FirstRow = _firstRow;
			result.LastCol = _lastCol;
			result.LastRow = _lastRow;
			return result;
		}
	}
}
