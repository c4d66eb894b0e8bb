using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Delegates;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// Describes a column of the exported data.
	/// </summary>
	public class QExportColumn
	{
		#region Private fields
		/// <summary>
		/// This is null when the column is built with a collection that is not a QExportColumns;
		/// GetDefaultFormat and IsDefaultFormat would then throw when AllowFormat is true.
		/// </summary>
		private QExportColumns _columns;
		private int _width;
		private QExportColAlign _colAlign;
		private int _length;
		private long _size;
		private int _tag;
		private bool _allowFormat;
		private bool _isNumeric;
		private bool _isString;
		private bool _isBlob;
		private bool _isMemo;
		private bool _isExported;
		private bool _notTruncatable;
		/// <summary>
		/// This is -1 until the column is added to a collection; Add sets it to the position the
		/// column takes.
		/// </summary>
		private int _number = -1;
		private QExportColType _colType = QExportColType.ectUnknown;
		private string _name = string.Empty;
		private string _caption = string.Empty;
		private string _format = string.Empty;
		private string _SQLType = string.Empty;
		#endregion // Private fields
		#region Creator & Destructor
		/// <summary>
		/// Creator
		/// </summary>
		/// <param name="Collection">The collection owning the column.</param>
		public QExportColumn(System.Collections.CollectionBase Collection)
		{
			this._tag = 0;
			if(Collection is QExportColumns) this._columns = Collection as QExportColumns;
		}
		#endregion // Creator & Destructor
		#region Public methods
		/// <summary>
		/// Returns the default format string for the column type.
		/// </summary>
		public string GetDefaultFormat()
		{
			// An empty string is returned when formatting is off or no formats object exists, and
			// also for string, boolean and unknown types.
			if(this._allowFormat && this._columns.OwnerFormats != null)
			{
				switch(this._colType)
				{
					// Integer and bigint columns use the same IntegerFormat.
					case QExportColType.ectInteger:
					case QExportColType.ectBigint:
						return this._columns.OwnerFormats.IntegerFormat;
					case QExportColType.ectFloat:
						return this._columns.OwnerFormats.FloatFormat;
					case QExportColType.ectDateTime:
						return this._columns.OwnerFormats.DateTimeFormat;
					case QExportColType.ectTime:
						return this._columns.OwnerFormats.TimeFormat;
					case QExportColType.ectCurrency:
						return this._columns.OwnerFormats.CurrencyFormat;
					default:
						return string.Empty;
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Sets the default format string for the column type.
		/// </summary>
		public void SetDefaultFormat()
		{
			this._format = this.GetDefaultFormat();
		}
		#endregion // Public methods
		#region Public properties
		/// <summary>
		/// Gets the owner collection.
		/// </summary>
		public QExportColumns Columns
		{
			get{return this._columns;}
		}
		/// <summary>
		/// Gets/sets the column number.
		/// </summary>
		public int Number
		{
			get{return this._number;}
			set{this._number = value;}
		}
		/// <summary>
		/// Gets/sets the column name.
		/// </summary>
		public string Name
		{
			get{return this._name;}
			set{this._name = value;}
		}
		/// <summary>
		/// Gets/sets the column caption.
		/// </summary>
		public string Caption
		{
			get{return this._caption;}
			set{this._caption = value;}
		}
		/// <summary>
		/// Gets/sets the column width.
		/// </summary>
		public int Width
		{
			get{return this._width;}
			set{this._width = value;}
		}
		/// <summary>
		/// Gets/sets the column data type.
		/// </summary>
		public QExportColType ColType
		{
			get{return this._colType;}
			set{this._colType = value;}
		}
		/// <summary>
		/// Gets/sets the column alignment.
		/// </summary>
		public QExportColAlign ColAlign
		{
			get{return this._colAlign;}
			set{this._colAlign = value;}
		}
		/// <summary>
		/// Gets/sets the column format string.
		/// </summary>
		public string Format
		{
			get{return this._format;}
			set{this._format = value;}
		}
		/// <summary>
		/// Gets/sets the SQL type name of the column.
		/// </summary>
		public string SQLType
		{
			get{return this._SQLType;}
			set{this._SQLType = value;}
		}
		/// <summary>
		/// Gets/sets the column length.
		/// </summary>
		public int Length
		{
			get{return this._length;}
			set{this._length = value;}
		}
		/// <summary>
		/// Gets/sets the column size.
		/// </summary>
		public long Size
		{
			get{return this._size;}
			set{this._size = value;}
		}
		/// <summary>
		/// Gets/sets user data.
		/// </summary>
		public int Tag
		{
			get{return this._tag;}
			set{this._tag = value;}
		}
		/// <summary>
		/// Indicates whether the column values are formatted.
		/// </summary>
		public bool AllowFormat
		{
			get{return this._allowFormat;}
			set{this._allowFormat = value;}
		}
		/// <summary>
		/// Indicates whether the column is numeric.
		/// </summary>
		public bool IsNumeric
		{
			get{return this._isNumeric;}
			set{this._isNumeric = value;}
		}
		/// <summary>
		/// Indicates whether the column is a string.
		/// </summary>
		public bool IsString
		{
			get{return this._isString;}
			set{this._isString = value;}
		}
		/// <summary>
		/// Indicates whether the column is a blob.
		/// </summary>
		public bool IsBlob
		{
			get{return this._isBlob;}
			set{this._isBlob = value;}
		}
		/// <summary>
		/// Indicates whether the column is a memo.
		/// </summary>
		public bool IsMemo
		{
			get{return this._isMemo;}
			set{this._isMemo = value;}
		}
		/// <summary>
		/// Indicates whether the column format equals the default format of its type.
		/// </summary>
		public bool IsDefaultFormat
		{
			get
			{
				// This checks against the same type-to-format mapping as GetDefaultFormat; keep
				// the two switches in step.
				if(this._allowFormat && this._columns.OwnerFormats != null)
				{
					switch(this._colType)
					{
						case QExportColType.ectInteger:
						case QExportColType.ectBigint:
							return this._format == this._columns.OwnerFormats.IntegerFormat;
						case QExportColType.ectFloat:
							return this._format == this._columns.OwnerFormats.FloatFormat;
						case QExportColType.ectDateTime:
							return this._format == this._columns.OwnerFormats.DateTimeFormat;
						case QExportColType.ectTime:
							return this._format == this._columns.OwnerFormats.TimeFormat;
						case QExportColType.ectCurrency:
							return this._format == this._columns.OwnerFormats.CurrencyFormat;
						default:
							// Types that have no default format never count as default, even when
							// the format is empty.
							return false;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Indicates whether the column is exported.
		/// </summary>
		public bool IsExported
		{
			get{return this._isExported;}
			set{this._isExported = value;}
		}
		/// <summary>
		/// Indicates whether the column values must not be truncated.
		/// </summary>
		public bool NotTruncatable
		{
			get{return this._notTruncatable;}
			set{this._notTruncatable = value;}
		}
		#endregion // Public properties
	}
	/// <summary>
	/// Holds the collection of <see cref="QExportColumn"/> objects.
	/// </summary>
	public class QExportColumns : System.Collections.CollectionBase
	{
		private QExportCore _owner = null;
		#region Creator & Destructor

		/// <summary>
		/// Creator
		/// </summary>
		public QExportColumns(QExportCore Owner)
		{
			this._owner = Owner;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Adds a new <see cref="QExportColumn"/> object to the collection.
		/// </summary>
		/// <param name="Name">Indicates the name of a table column.</param>
		/// <param name="SourceField">Indicates the source field object. May be null.</param>
		/// <returns>Returns <see cref="QExportColumn"/> object.</returns>
		public QExportColumn Add(string Name, DataColumn SourceField)
		{
			QExportColumn r = new QExportColumn(this);
			r.Name = Name;
			// Only a command source fills in the column details; other sources leave the new
			// column with empty settings.
			switch(this.OwnerCore.Source)
			{
				case QExportSource.esCommand:
					if (SourceField!=null)
					{
						// GetFieldInfo may return a different object, so the result replaces r,
						// and the name set above holds only if it keeps it.
						r = this.OwnerCore.GetFieldInfo(SourceField, r);
					}
					else
					{
						// With no source field, the column is treated as a left-aligned string of
						// width 128, length 30 and size 128.
						r.ColType = QExportColType.ectString;
						r.IsString = true;
						r.Width = 128;
						r.Length = 30;
						r.Size = 128;
						r.Caption = Name;
						r.ColAlign = QExportColAlign.ecaLeft;
					}
					break;
			}
			// The number is taken before the column is added, so it equals the index the column
			// gets: the third column added gets 2.
			r.Number = this.Count;
			this.List.Add(r);
			// The default format is set after adding, since it reads the owner's formats through
			// this collection.
			r.SetDefaultFormat();
			return r;
		}
		/// <summary>
		/// Removes the object from the <see cref="QExportColumns"/> collection.
		/// </summary>
		/// <param name="QExportColumn"><see cref="QExportColumn"/></param>
		public void Remove(QExportColumn QExportColumn)
		{
			int ix = this.IndexOf(QExportColumn);
			// A column not in the collection gives -1 and is ignored.
			if(ix>=0 && ix<=this.Count-1)this.RemoveAt(ix);
		}
		/// <summary>
		/// Inserts the object into the <see cref="QExportColumns"/> collection at the specified index.
		/// </summary>
		/// <param name="Column"><see cref="QExportColumn"/></param>
		/// <param name="Index">Zero-base index</param>
		public void Insert(int Index, QExportColumn Column)
		{
			this.List.Insert(Index, Column);
			// Every column is renumbered after an insert, so Number matches the position again;
			// Remove does not renumber.
			foreach(QExportColumn c in this)
			{
				c.Number = this.IndexOf(c);
			}
		}
		/// <summary>
		/// Returns the index of the the object in the <see cref="QExportColumns"/> collection.
		/// </summary>
		/// <param name="Column"><see cref="QExportColumn"/></param>
		/// <returns>Returns an index. Return -1 if the object does not exists in the <see cref="QExportColumns"/> collection.</returns>
		public int IndexOf(QExportColumn Column)
		{
			return this.List.IndexOf(Column);
		}
		/// <summary>
		/// Returns the object by the it's name.
		/// </summary>
		/// <param name="Name">The name of the <see cref="QExportColumn"/> object.</param>
		/// <returns>Returns an object or null (if the object not found).</returns>
		public QExportColumn ItemByFieldName(string Name)
		{
			// Name matching is exact and case sensitive; the first match wins when names repeat.
			foreach(QExportColumn r in this) if(string.Compare(r.Name, Name) == 0) return r;
			return null;
		}
		/// <summary>
		/// Returns the object by it's column number.
		/// </summary>
		/// <param name="Number">The column number of the <see cref="QExportColumn"/> object.</param>
		/// <returns>Returns an object or null (if the object not found).</returns>
		public QExportColumn ItemByNumber(int Number)
		{
			// An out-of-range number gives null here rather than an exception; the lookup is by
			// position, which matches Number only while the numbering is kept current.
			if(Number>=0 && Number<=this.Count-1) return this[Number];;
			return null;
		}
		/// <summary>
		/// Returns the object by it's caption.
		/// </summary>
		/// <param name="Caption">The caption of the <see cref="QExportColumn"/> object.</param>
		/// <returns>Returns an object or null (if the object not found).</returns>
		public QExportColumn ItemByCaption(string Caption)
		{
			foreach(QExportColumn r in this) if(string.Compare(r.Caption, Caption) == 0) return r;
			return null;
		}

		/// <summary>
		/// Returns an array of items containing <see cref="QExportColumn.Width"/> values, in which array indexes, each <see cref="QExportColumn"/> object column number.
		/// </summary>
		/// <returns>Returns an array.</returns>
		public int[] GetWidths()
		{
			int[] r = new int[this.Count];
			foreach(QExportColumn c in this)
			{
				// Widths are placed by Number, not by position, so a stale or repeated Number
				// overwrites a slot, and a Number of -1 or past the count throws.
				r[c.Number] = c.Width;
			}
			return r;
		}

		#endregion
		#region Public properties
		/// <summary>
		/// Gets/sets an item indexed by number.
		/// </summary>
		public QExportColumn this[int Index]
		{
			get { return (QExportColumn) this.List[Index];}
			set { this.List[Index] = value;}
		}

		#endregion // Public properties
		#region Internal properties
		internal QExportCore OwnerCore
		{
			get{return this._owner;}
		}
		internal QExportFormats OwnerFormats
		{
			// This reads Formats from the owner each time, so a new Formats object set on the
			// owner is picked up at once.
			get {return this._owner.Formats;}
		}
		#endregion // Internal properties
	}
	/// <summary>
	/// Contains format options.
	/// </summary>
	public class QExportFormats : System.ICloneable
	{
		#region Private fields
		private string _nullString = string.Empty;

		private string _logicalFormat = string.Empty;

		private string _currencyFormat = "c";

		private string _longDateFormat = "dddd, d mmmm yyyy";

		/// <summary>
		/// Delimiters are held as character codes; for example '/' is stored as 47 and saved to the
		/// ini file as "47".
		/// </summary>
		private int _dateDelimiter = '/';
		private int _yearDelimiter = '/';
		private int _monthDelimiter = '/';
		private int _dayDelimiter = '/';

		private string _dateFormat = "dd/MM/yyyy";
		private string _timeFormat = "HH:mm:ss";
		private string _dateTimeFormat = "dd/MM/yyyy  HH:mm:ss";

		private int _timeDelimiter = ':';
		private int _hourDelimiter = ':';
		private int _minuteDelimiter = ':';
		private int _secondDelimiter = ':';

		private int _decimalPoint = ',';
		private int _thousandSeparator = '.';

		private string _integerFormat = "##0";
		private string _floatFormat = "##0.00";
		#endregion // Private fields
		#region Private methods
		#endregion // Private methods
		#region Creator & Destructor
		/// <summary>
		/// Creator
		/// </summary>
		public QExportFormats()
		{
		}
		#endregion // Creator & Destructor

		#region Public methods
		/// <summary>
		/// Returns object clone.
		/// </summary>
		public object Clone()
		{
			QExportFormats r = new QExportFormats();
			r.CurrencyFormat = this.CurrencyFormat;
			r.NullString = this.NullString;
			r.LogicalFormat = this.LogicalFormat;
			r.LongDateFormat = this.LongDateFormat;
			r.DateDelimiter = this.DateDelimiter;
			r.YearDelimiter = this.YearDelimiter;
			r.MonthDelimiter = this.MonthDelimiter;
			r.DayDelimiter = this.DayDelimiter;
			r.TimeDelimiter = this.TimeDelimiter;
			r.HourDelimiter = this.HourDelimiter;
			r.MinuteDelimiter = this.MinuteDelimiter;
			r.SecondDelimiter = this.SecondDelimiter;
			r.DateFormat = this.DateFormat;
			r.TimeFormat = this.TimeFormat;
			r.DateTimeFormat = this.DateTimeFormat;
			r.DecimalPoint = this.DecimalPoint;
			r.ThousandSeparator = this.ThousandSeparator;
			r.IntegerFormat = this.IntegerFormat;
			r.FloatFormat = this.FloatFormat;
			return r;
		}
		/// <summary>
		/// Saves object options to the ini-file.
		/// </summary>
		public virtual void SaveToIniFile(ZalleVia.QExport.Utils.CIniFile IniFile, string Section)
		{
			IniFile.WriteValue("FIELD", "NullString", this._nullString);
			IniFile.WriteValue("FIELD", "LogicalFormat", this._logicalFormat);
			IniFile.WriteValue("FIELD", "CurrencyFormat", this._currencyFormat);
			IniFile.WriteValue("FIELD", "LongDateFormat", this._longDateFormat);
			IniFile.WriteValue("FIELD", "DateDelimiter", this._dateDelimiter.ToString());
			IniFile.WriteValue("FIELD", "YearDelimiter", this._yearDelimiter.ToString());
			IniFile.WriteValue("FIELD", "MonthDelimiter", this._monthDelimiter.ToString());
			IniFile.WriteValue("FIELD", "DayDelimiter", this._dayDelimiter.ToString());
			IniFile.WriteValue("FIELD", "TimeDelimiter", this._timeDelimiter.ToString());
			IniFile.WriteValue("FIELD", "HourDelimiter", this._hourDelimiter.ToString());
			IniFile.WriteValue("FIELD", "MinuteDelimiter", this._minuteDelimiter.ToString());
			IniFile.WriteValue("FIELD", "SecondDelimiter", this._secondDelimiter.ToString());
			IniFile.WriteValue("FIELD", "DateFormat", this._dateFormat);
			IniFile.WriteValue("FIELD", "TimeFormat", this._timeFormat);
			IniFile.WriteValue("FIELD", "DateTimeFormat", this._dateTimeFormat);
			IniFile.WriteValue("FIELD", "DecimalPoint", this._decimalPoint.ToString());
			IniFile.WriteValue("FIELD", "ThousandSeparator", this._thousandSeparator.ToString());
			IniFile.WriteValue("FIELD", "IntegerFormat", this._integerFormat);
			IniFile.WriteValue("FIELD", "FloatFormat", this._floatFormat);
		}
		/// <summary>
		/// Loads object options from the ini-file.
		/// </summary>
		public virtual void LoadFromIniFile(ZalleVia.QExport.Utils.CIniFile IniFile, string Section)
		{
			this._nullString = IniFile.ReadValue("FIELD", "NullString", this._nullString);
			this._logicalFormat = IniFile.ReadValue("FIELD", "LogicalFormat", this._logicalFormat);
			this._currencyFormat = IniFile.ReadValue("FIELD", "CurrencyFormat", this._currencyFormat);
			this._longDateFormat = IniFile.ReadValue("FIELD", "LongDateFormat", this._longDateFormat);
			this._dateDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "DateDelimiter", this._dateDelimiter.ToString()), 10);
			this._yearDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "YearDelimiter", this._yearDelimiter.ToString()), 10);
			this._monthDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "MonthDelimiter", this._monthDelimiter.ToString()), 10);
			// Delimiter values are read as decimal numbers; text that is not a number makes the
			// load throw.
			this._dayDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "DayDelimiter", this._dayDelimiter.ToString()), 10);
			this._timeDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "TimeDelimiter", this._timeDelimiter.ToString()), 10);
			this._hourDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "HourDelimiter", this._hourDelimiter.ToString()), 10);
			this._minuteDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "MinuteDelimiter", this._minuteDelimiter.ToString()), 10);
			this._secondDelimiter = Convert.ToInt32(IniFile.ReadValue("FIELD", "SecondDelimiter", this._secondDelimiter.ToString()), 10);
			this._dateFormat = IniFile.ReadValue("FIELD", "DateFormat", this._dateFormat);
			this._timeFormat = IniFile.ReadValue("FIELD", "TimeFormat", this._timeFormat);
			this._dateTimeFormat = IniFile.ReadValue("FIELD", "DateTimeFormat", this._dateTimeFormat);
			this._decimalPoint = Convert.ToInt32(IniFile.ReadValue("FIELD", "DecimalPoint", this._decimalPoint.ToString()), 10);
			this._thousandSeparator = Convert.ToInt32(IniFile.ReadValue("FIELD", "ThousandSeparator", this._thousandSeparator.ToString()), 10);
			this._integerFormat = IniFile.ReadValue("FIELD", "IntegerFormat", this._integerFormat);
			this._floatFormat = IniFile.ReadValue("FIELD", "FloatFormat", this._floatFormat);
		}
		#endregion // Public methods
		#region Public properties
		/// <summary>
		/// Specifies a string used for NULL-value.
		/// </summary>
		public string NullString
		{
			get{return _nullString;}
			set
			{
				if(value!=_nullString)
				{
					_nullString = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for logical-type fields.
		/// </summary>
		public string LogicalFormat
		{
			get{return _logicalFormat;}
			set
			{
				if(value!=_logicalFormat)
				{
					_logicalFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for currency-type fields.
		/// </summary>
		public string CurrencyFormat
		{
			get{return _currencyFormat;}
			set
			{
				if(value!=_currencyFormat)
				{
					_currencyFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for date-type fields.
		/// </summary>
		public string LongDateFormat
		{
			get{return _longDateFormat;}
			set
			{
				if(value!=_longDateFormat)
				{
					_longDateFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies the delimiter used beetween date parts.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int DateDelimiter
		{
			get{return _dateDelimiter;}
			set
			{
				if(value!=_dateDelimiter)
				{
					_dateDelimiter = value;
				}
			}
		}
		/// <summary>
		/// Specifies the delimiter used beetween date parts.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int YearDelimiter
		{
			get{return _yearDelimiter;}
			set
			{
				if(value!=_yearDelimiter)
				{
					_yearDelimiter = value;
				}
			}
		}
		/// <summary>
		/// Specifies the delimiter used beetween date parts.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int MonthDelimiter
		{
			get{return _monthDelimiter;}
			set
			{
				if(value!=_monthDelimiter)
				{
					_monthDelimiter = value;
				}
			}
		}
		/// <summary>
		/// Specifies the delimiter used beetween date parts.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int DayDelimiter
		{
			get{return _dayDelimiter;}
			set
			{
				if(value!=_dayDelimiter)
				{
					_dayDelimiter = value;
				}
			}
		}
		/// <summary>
		/// Specifies the delimiter used beetween time parts.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int TimeDelimiter
		{
			get{return _timeDelimiter;}
			set
			{
				if(value!=_timeDelimiter)
				{
					_timeDelimiter = value;
				}
			}
		}
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int HourDelimiter
		{
			get{return _hourDelimiter;}
			set
			{
				if(value!=_hourDelimiter)
				{
					_hourDelimiter = value;
				}
			}
		}
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int MinuteDelimiter
		{
			get{return _minuteDelimiter;}
			set
			{
				if(value!=_minuteDelimiter)
				{
					_minuteDelimiter = value;
				}
			}
		}
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int SecondDelimiter
		{
			get{return _secondDelimiter;}
			set
			{
				if(value!=_secondDelimiter)
				{
					_secondDelimiter = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for date output.
		/// </summary>
		public string DateFormat
		{
			get{return _dateFormat;}
			set
			{
				if(value!=_dateFormat)
				{
					_dateFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for time output.
		/// </summary>
		public string TimeFormat
		{
			get{return _timeFormat;}
			set
			{
				if(value!=_timeFormat)
				{
					_timeFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for date and time output.
		/// </summary>
		public string DateTimeFormat
		{
			get{return _dateTimeFormat;}
			set
			{
				if(value!=_dateTimeFormat)
				{
					_dateTimeFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a delimiter used for floatpoint values.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int DecimalPoint
		{
			get{return _decimalPoint;}
			set
			{
				if(value!=_decimalPoint)
				{
					_decimalPoint = value;
				}
			}
		}
		/// <summary>
		/// Specifies a delimiter used to separate integer and floatpoint part a floatpoint value. Not used for integer values.
		/// </summary>
		[Editor("ZalleVia.QExport.PropEditors.ASCIICodeEditor, ZalleVia.QExport", typeof(System.Drawing.Design.UITypeEditor))]
		public int ThousandSeparator
		{
			get{return _thousandSeparator;}
			set
			{
				if(value!=_thousandSeparator)
				{
					_thousandSeparator = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for integer output.
		/// </summary>
		public string IntegerFormat
		{
			get{return _integerFormat;}
			set
			{
				if(value!=_integerFormat)
				{
					_integerFormat = value;
				}
			}
		}
		/// <summary>
		/// Specifies a format string used for floating point output.
		/// </summary>
		public string FloatFormat
		{
			get{return _floatFormat;}
			set
			{
				if(value!=_floatFormat)
				{
					_floatFormat = value;
				}
			}
		}
		#endregion // Public properties
	}

}
