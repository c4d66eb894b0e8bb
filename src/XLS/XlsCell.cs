using System;
using System.ComponentModel;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.TypeConverters;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A value written into the cell at Col, Row, as a boolean, date, number or string.
	/// </summary>
	public class XlsCell : XlsCustomItem, ICloneable
	{
		#region Vars
		private int _col;
		private int _row;
		private XlsCellType _cellType = XlsCellType.ctString;
		private object _value = string.Empty;
		private string _dateTimeFormat = QExportConsts.DefaultDateTimeFormat;
		private string _numericFormat = "#,###,##0.00";
		private string _cultureName = QExportConsts.DefaultCultureName;
		private XlsFormat _format = new XlsFormat();
		#endregion

		#region Properties
		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itCell; }
		}

		[DefaultValue(0)]
		public int Col
		{
			get { return _col; }
			set { _col = value; }
		}

		[DefaultValue(0)]
		public int Row
		{
			get { return _row; }
			set { _row = value; }
		}

		[DefaultValue(XlsCellType.ctString)]
		public XlsCellType CellType
		{
			get { return _cellType; }
			set { _cellType = value; }
		}

		/// <summary>
		/// Never null: an empty string by default.
		/// </summary>
		[TypeConverter(typeof(XlsCellValueTypeConverter))]
		public object Value
		{
			get { return _value; }
			set { _value = value == null ? string.Empty : value; }
		}

		[Editor(typeof(XlsCellDateTimeFormatEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(QExportConsts.DefaultDateTimeFormat)]
		public string DateTimeFormat
		{
			get { return _dateTimeFormat; }
			set { _dateTimeFormat = value; }
		}

		[DefaultValue("#,###,##0.00")]
		public string NumericFormat
		{
			get { return _numericFormat; }
			set { _numericFormat = value; }
		}

		/// <summary>
		/// The culture the value is shown in; empty means the invariant culture.
		/// </summary>
		[DefaultValue(QExportConsts.DefaultCultureName)]
		public string CultureName
		{
			get { return _cultureName; }
			set { _cultureName = value; }
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFormat Format
		{
			get { return _format; }
		}

		/// <summary>
		/// The caption of the cell in lists, built from Col and Row.
		/// </summary>
		[Browsable(false)]
		public string DisplayName
		{
			get { return string.Format("Cell [{0}, {1}]", _col, _row); }
		}
		#endregion

		public object Clone()
		{
			XlsCell result = new XlsCell();
			result.Tag = Tag;
			result.Col = _col;
			result.Row = _row;
			result.CellType = _cellType;
			result.Value = _value;
			result.DateTimeFormat = _dateTimeFormat;
			result.NumericFormat = _numericFormat;
			result.CultureName = _cultureName;
			result._format = (XlsFormat)_format.Clone();
			return result;
		}
	}
}
