using System;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// A column of the exported row: its name, its place in Columns, and the current value.
	/// </summary>
	public class QExportCol
	{
		private QExportRow _row;
		private string _name = string.Empty;
		private int _columnIndex;
		private string _value = string.Empty;

		public QExportCol(QExportRow Row)
		{
			_row = Row;
		}

		public QExportRow Row
		{
			get { return _row; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// The index of the column in the row's Columns.
		/// </summary>
		public int ColumnIndex
		{
			get { return _columnIndex; }
			set { _columnIndex = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Returns the current record's value of the column, formatted when NeedFormat is set, with
		/// the exporter's special characters escaped.
		/// </summary>
		public string GetExportedValue(bool NeedFormat)
		{
			QExportCore owner = _row.Columns.OwnerCore;
			owner._needFormat = NeedFormat;
			return owner.NormalString(_row.RaiseQExportGetColData(this));
		}
	}
}
