using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Delegates;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// The source, columns, formats and record cursor shared by every exporter.
	/// </summary>
	public abstract class QExportCore : Component
	{
		#region Member variables
		private QExportSource _exportSource;
		private IDbCommand _command;
		private DataTable _dataTable;
		private ListView _listView;
		private QExportColumns _columns;
		private QExportFormats _formats;
		private QExportRow _exportRow;
		private StringListCollection _captions;
		private StringListCollection _userFormats;
		private StringListCollection _columnsWidth;
		private StringListCollection _columnsAlign;
		private StringListCollection _notTruncatableFields;
		private bool _allowCaptions;
		private bool _autoCalcColWidth;
		private int _skipRecCount;
		private int _exportRecCount;
		private int _recordCounter;
		// The cursor: the next row of a DataTable or ListView, the look-ahead state of a reader, and
		// the values of the record fetched last.
		private int _recNo;
		private bool _readerEof;
		private object[] _values;
		// Whether GetExportedValue asked for formatted data.
		internal bool _needFormat;
		private ExportedRecordEvent _fetchedRecord;
		#endregion

		protected QExportCore()
		{
			SetVariables();
		}

		/// <summary>
		/// Creates the lists and formats and sets the defaults; overrides call the base first.
		/// </summary>
		protected virtual void SetVariables()
		{
			_formats = new QExportFormats(this);
			_columns = new QExportColumns(this);
			_captions = new StringListCollection();
			_userFormats = new StringListCollection();
			_columnsWidth = new StringListCollection();
			_columnsAlign = new StringListCollection();
			_notTruncatableFields = new StringListCollection();
			_allowCaptions = true;
			_autoCalcColWidth = false;
		}

		#region Source properties
		[DefaultValue(QExportSource.esCommand)]
		[Description("Selects which of Command, DataTable and ListView is exported.")]
		public QExportSource ExportSource
		{
			get { return _exportSource; }
			set { _exportSource = value; }
		}

		[DefaultValue(null)]
		public IDbCommand Command
		{
			get { return _command; }
			set { _command = value; }
		}

		[DefaultValue(null)]
		public DataTable DataTable
		{
			get { return _dataTable; }
			set { _dataTable = value; }
		}

		[DefaultValue(null)]
		public ListView ListView
		{
			get { return _listView; }
			set { _listView = value; }
		}
		#endregion

		#region Settings
		[Browsable(false)]
		public QExportColumns Columns
		{
			get { return _columns; }
		}

		[Browsable(false)]
		public QExportRow ExportRow
		{
			get { return _exportRow; }
		}

		[Browsable(false)]
		public QExportFormats Formats
		{
			get { return _formats; }
			set { _formats = value; }
		}

		/// <summary>
		/// The culture that Formats.CultureName names; the current culture when it is empty.
		/// </summary>
		[Browsable(false)]
		public CultureInfo Culture
		{
			get
			{
				if (_formats == null || _formats.CultureName.Length == 0) return CultureInfo.CurrentCulture;
				return new CultureInfo(_formats.CultureName);
			}
		}

		/// <summary>Entries "Field=Caption".</summary>
		[Browsable(false)]
		public StringListCollection Captions
		{
			get { return _captions; }
			set { _captions = value; }
		}

		/// <summary>Entries "Field=format".</summary>
		[Browsable(false)]
		public StringListCollection UserFormats
		{
			get { return _userFormats; }
			set { _userFormats = value; }
		}

		/// <summary>Entries "Field=width in characters".</summary>
		[Browsable(false)]
		public StringListCollection ColumnsWidth
		{
			get { return _columnsWidth; }
			set { _columnsWidth = value; }
		}

		/// <summary>Entries "Field=L", "Field=C" or "Field=R".</summary>
		[Browsable(false)]
		public StringListCollection ColumnsAlign
		{
			get { return _columnsAlign; }
			set { _columnsAlign = value; }
		}

		/// <summary>Names of the fields never cut to their ColumnsWidth.</summary>
		[Browsable(false)]
		public StringListCollection NotTruncatableFields
		{
			get { return _notTruncatableFields; }
			set { _notTruncatableFields = value; }
		}

		[Browsable(false)]
		public bool AllowCaptions
		{
			get { return _allowCaptions; }
			set { _allowCaptions = value; }
		}

		[Browsable(false)]
		public bool AutoCalcColWidth
		{
			get { return _autoCalcColWidth; }
			set { _autoCalcColWidth = value; }
		}

		[DefaultValue(0)]
		[Description("The number of records skipped before the export starts.")]
		public int SkipRecCount
		{
			get { return _skipRecCount; }
			set { _skipRecCount = value; }
		}

		[DefaultValue(0)]
		[Description("The number of records exported; 0 exports all of them.")]
		public int ExportRecCount
		{
			get { return _exportRecCount; }
			set { _exportRecCount = value; }
		}

		/// <summary>
		/// The number of records fetched since the skip; while a record is written it is that
		/// record's 1-based number.
		/// </summary>
		[Browsable(false)]
		public int RecordCounter
		{
			get { return _recordCounter; }
			protected set { _recordCounter = value; }
		}
		#endregion

		#region FetchedRecord event
		/// <summary>
		/// This event occurs after the next record has been fetched.
		/// </summary>
		public event ExportedRecordEvent FetchedRecord
		{
			add { _fetchedRecord += value; }
			remove { _fetchedRecord -= value; }
		}

		protected void RaiseFetchedRecord(object Sender, int RecNo)
		{
			if (_fetchedRecord != null) _fetchedRecord(Sender, RecNo);
		}
		#endregion

		#region Columns
		/// <summary>
		/// Fills Columns from the source, then builds ExportRow over them.
		/// </summary>
		protected void FillColumns()
		{
			Columns.Clear();
			switch (ExportSource)
			{
				case QExportSource.esCommand:
					// QExportColumns.Add asks GetFieldInfo itself for a command source.
					using (IDataReader reader = Command.ExecuteReader(CommandBehavior.SchemaOnly))
					{
						for (int i = 0; i < reader.FieldCount; i++)
							Columns.Add(reader.GetName(i), new DataColumn(reader.GetName(i), reader.GetFieldType(i)));
					}
					break;
				case QExportSource.esDataTable:
					foreach (DataColumn dc in DataTable.Columns)
						GetFieldInfo(dc, Columns.Add(dc.ColumnName, dc));
					break;
				case QExportSource.esListView:
					foreach (ColumnHeader h in ListView.Columns)
						GetFieldInfo(new DataColumn(h.Text, typeof(string)), Columns.Add(h.Text, null));
					break;
			}
			// QExportColumns.Add gives a command column its default format after GetFieldInfo.
			foreach (QExportColumn c in Columns) if (UserFormats.IndexOfName(c.Name) >= 0) c.Format = UserFormats.GetValue(c.Name);
			_exportRow = new QExportRow(Columns, Formats, Culture, new QExportGetColData(GetCurrentColData));
			for (int i = 0; i < Columns.Count; i++)
			{
				ExportRow.Add(Columns[i].Name, i);
				ExportRow.Index[Columns[i].Name] = i;
			}
		}

		/// <summary>
		/// Describes a column from its source field and the Captions, ColumnsWidth, ColumnsAlign,
		/// NotTruncatableFields and UserFormats lists.
		/// </summary>
		protected internal virtual QExportColumn GetFieldInfo(DataColumn SourceField, QExportColumn Column)
		{
			Type t = SourceField.DataType;
			int width;
			if (t == typeof(short) || t == typeof(int) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(ushort))
			{ Column.ColType = QExportColType.ectInteger; width = 11; }
			else if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong))
			{ Column.ColType = QExportColType.ectBigint; width = 20; }
			else if (t == typeof(float) || t == typeof(double))
			{ Column.ColType = QExportColType.ectFloat; width = 20; }
			else if (t == typeof(decimal))
			{ Column.ColType = QExportColType.ectCurrency; width = 20; }
			else if (t == typeof(DateTime))
			{ Column.ColType = QExportColType.ectDateTime; width = 20; }
			else if (t == typeof(TimeSpan))
			{ Column.ColType = QExportColType.ectTime; width = 10; }
			else if (t == typeof(bool))
			{ Column.ColType = QExportColType.ectBoolean; width = 5; }
			else if (t == typeof(string) || t == typeof(char) || t == typeof(byte[]) || t == typeof(Guid))
			{ Column.ColType = QExportColType.ectString; width = SourceField.MaxLength > 0 ? SourceField.MaxLength : 30; }
			else
			{ Column.ColType = QExportColType.ectUnknown; width = 30; }

			string name = Column.Name;
			Column.IsNumeric = Column.ColType <= QExportColType.ectCurrency;
			Column.IsString = Column.ColType == QExportColType.ectString;
			Column.IsBlob = t == typeof(byte[]);
			Column.Length = SourceField.MaxLength > 0 ? SourceField.MaxLength : Column.IsString && !Column.IsBlob ? width : 0;
			Column.Size = Column.Length;
			Column.SQLType = t.Name;
			Column.AllowFormat = true;
			Column.Caption = Captions.IndexOfName(name) >= 0 ? Captions.GetValue(name) : SourceField.Caption;
			Column.NotTruncatable = NotTruncatableFields.Contains(name);
			Column.ColAlign = Column.IsNumeric ? QExportColAlign.ecaRight : QExportColAlign.ecaLeft;
			string align = ColumnsAlign.GetValue(name).ToUpper();
			if (align.StartsWith("L")) Column.ColAlign = QExportColAlign.ecaLeft;
			else if (align.StartsWith("C")) Column.ColAlign = QExportColAlign.ecaCenter;
			else if (align.StartsWith("R")) Column.ColAlign = QExportColAlign.ecaRight;
			int w;
			Column.Width = int.TryParse(ColumnsWidth.GetValue(name), out w) ? w : Math.Max(width, Column.Caption.Length);
			if (UserFormats.IndexOfName(name) >= 0) Column.Format = UserFormats.GetValue(name);
			else Column.SetDefaultFormat();
			return Column;
		}
		#endregion

		#region Cursor
		protected void First()
		{
			_recNo = 0;
			_values = null;
			if (ExportSource == QExportSource.esCommand) _readerEof = !QExportCommon.DataReader.Read();
		}

		protected bool EndOfFile()
		{
			switch (ExportSource)
			{
				case QExportSource.esCommand: return _readerEof;
				case QExportSource.esDataTable: return _recNo >= DataTable.Rows.Count;
				default: return _recNo >= ListView.Items.Count;
			}
		}

		/// <summary>
		/// Makes the next record current and counts it.
		/// </summary>
		protected void Next()
		{
			switch (ExportSource)
			{
				case QExportSource.esCommand:
					_values = new object[QExportCommon.DataReader.FieldCount];
					QExportCommon.DataReader.GetValues(_values);
					_readerEof = !QExportCommon.DataReader.Read();
					break;
				case QExportSource.esDataTable:
					_values = DataTable.Rows[_recNo].ItemArray;
					break;
				default:
					ListViewItem item = ListView.Items[_recNo];
					_values = new object[item.SubItems.Count];
					for (int i = 0; i < _values.Length; i++) _values[i] = item.SubItems[i].Text;
					break;
			}
			_recNo++;
			_recordCounter++;
		}

		protected void Skip(int Count)
		{
			for (int i = 0; i < Count && !EndOfFile(); i++) Next();
		}

		/// <summary>
		/// The QExportGetColData handler of ExportRow: the current record's value of the column,
		/// formatted when GetExportedValue asked for it.
		/// </summary>
		private string GetCurrentColData(QExportCol Col)
		{
			object v = (_values != null && Col.ColumnIndex < _values.Length) ? _values[Col.ColumnIndex] : null;
			return FormatValue(v, Columns[Col.ColumnIndex], _needFormat);
		}

		/// <summary>
		/// Turns a value into text: null as Formats.NullString, booleans as BooleanTrue/False, and,
		/// when NeedFormat is set, other values through the column's format in Culture.
		/// </summary>
		protected string FormatValue(object Value, QExportColumn Column, bool NeedFormat)
		{
			if (Value == null || Value is DBNull) return Formats.NullString;
			CultureInfo culture = Culture;
			if (Value is bool) return (bool)Value ? Formats.BooleanTrue : Formats.BooleanFalse;
			if (Value is byte[]) return Convert.ToBase64String((byte[])Value);
			if (NeedFormat && Column.Format.Length > 0)
			{
				if (Value is TimeSpan) Value = DateTime.MinValue.Add((TimeSpan)Value);
				if (Value is IFormattable && !(Value is string)) return ((IFormattable)Value).ToString(Column.Format, culture);
			}
			return Convert.ToString(Value, culture);
		}
		#endregion

		#region Special characters
		/// <summary>
		/// Escapes every character that CharInSpecialCharacters names with a backslash.
		/// </summary>
		internal virtual string NormalString(string S)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(S.Length);
			foreach (char c in S)
			{
				if (CharInSpecialCharacters(c)) sb.Append('\\');
				sb.Append(c);
			}
			return sb.ToString();
		}

		protected virtual bool CharInSpecialCharacters(char Char)
		{
			return false;
		}
		#endregion
	}
}
