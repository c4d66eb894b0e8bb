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
			switch(this.OwnerCore.ExportSource)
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
			// The columns after it move up, so each is renumbered as after an insert.
			foreach(QExportColumn c in this)
			{
				c.Number = this.IndexOf(c);
			}
		}
		/// <summary>
		/// Inserts the object into the <see cref="QExportColumns"/> collection at the specified index.
		/// </summary>
		/// <param name="Column"><see cref="QExportColumn"/></param>
		/// <param name="Index">Zero-base index</param>
		public void Insert(int Index, QExportColumn Column)
		{
			this.List.Insert(Index, Column);
			// Every column is renumbered after an insert, so Number matches the position again.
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
			if(Number>=0 && Number<=this.Count-1) return this[Number];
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

}
