/*
 * A sheet keeps its own copy of every export setting of a QExportXLS, so one component can write
 * several sheets with different sources and layouts. The constructor creates each item collection
 * with the sheet as its holder. The sheet finds its component through the holder of the XlsSheets
 * it is added to. LoadFromQExportXLS and SaveToQExportXLS move all settings between sheet and
 * component; string lists and items are copied, while source objects are shared by reference.
 * XlsColumn holds a name and a cell rectangle.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.CollectionEditors;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// One sheet of a QExportXLS: its source and every setting of what is written on it. A sheet
	/// reaches its QExportXLS through the XlsSheets it is added to.
	/// </summary>
	public class XlsSheet : CollectionItem
	{
		#region Vars
		/// <summary>
		/// The four source fields hold references only; XlsFieldFormatsCollectionEditor reads them
		/// from a sheet to stamp them onto its field formats.
		/// </summary>
		private QExportSource _exportSource;
		private IDbCommand _command;
		private DataTable _dataTable;
		private ListView _listView;
		private QExportFormats _formats;
		private string _title = string.Empty;
		/// <summary>
		/// Captions are on by default; the other flags start false and the counts start at 0.
		/// </summary>
		private bool _allowCaptions = true;
		private bool _autoCalcStrType;
		private bool _autoCalcColWidth;
		private int _skipRecCount;
		private int _exportRecCount;
		private int _headerRows;
		private int _footerRows;
		private byte _startDataCol;
		/// <summary>
		/// The string lists are created once and never replaced: their setters copy lines into
		/// them, so a reference taken from a getter stays the sheet's live list.
		/// </summary>
		private StringListCollection _header = new StringListCollection();
		private StringListCollection _footer = new StringListCollection();
		private StringListCollection _exportedFields = new StringListCollection();
		private StringListCollection _captions = new StringListCollection();
		private StringListCollection _columnsWidth = new StringListCollection();
		private StringListCollection _userFormats = new StringListCollection();
		private XlsStripType _stripType;
		/// <summary>
		/// Unlike the string lists, the Options setter stores the given object itself; the copy
		/// methods clone it before assigning.
		/// </summary>
		private XlsSheetOptions _options = new XlsSheetOptions();
		private XlsFieldFormats _fieldFormats;
		private XlsStripStyles _stripStyles;
		private XlsHyperlinks _hyperlinks;
		private XlsNotes _notes;
		private XlsCharts _charts;
		private XlsCells _cells;
		private XlsMergedCellList _mergedCells;
		#endregion

		public XlsSheet()
		{
			// Each collection gets the sheet as its holder, and none of these collections can be
			// reassigned afterwards, since their properties have no setters.
			_formats = new QExportFormats(this);
			_fieldFormats = new XlsFieldFormats(this);
			_stripStyles = new XlsStripStyles(this);
			_hyperlinks = new XlsHyperlinks(this);
			_notes = new XlsNotes(this);
			_charts = new XlsCharts(this);
			_cells = new XlsCells(this);
			_mergedCells = new XlsMergedCellList(this);
		}

		#region Source
		public QExportSource ExportSource
		{
			get { return _exportSource; }
			set { _exportSource = value; }
		}

		public IDbCommand Command
		{
			get { return _command; }
			set { _command = value; }
		}

		public DataTable DataTable
		{
			get { return _dataTable; }
			set { _dataTable = value; }
		}

		public ListView ListView
		{
			get { return _listView; }
			set { _listView = value; }
		}
		#endregion

		#region Settings
		/// <summary>
		/// The QExportXLS whose Sheets hold this sheet, or null.
		/// </summary>
		[Browsable(false)]
		public QExportXLS QExportXLS
		{
			// Collection comes from CollectionItem; a sheet that has not been added, or that was
			// added to a collection whose holder is not a QExportXLS, gets null.
			get { return Collection == null ? null : Collection.Holder as QExportXLS; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public QExportFormats Formats
		{
			get { return _formats; }
		}

		/// <summary>
		/// The sheet's caption.
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public bool AllowCaptions
		{
			get { return _allowCaptions; }
			set { _allowCaptions = value; }
		}

		/// <summary>
		/// Whether the cell types of a ListView source are guessed from the text.
		/// </summary>
		public bool AutoCalcStrType
		{
			get { return _autoCalcStrType; }
			set { _autoCalcStrType = value; }
		}

		public bool AutoCalcColWidth
		{
			get { return _autoCalcColWidth; }
			set { _autoCalcColWidth = value; }
		}

		public int SkipRecCount
		{
			get { return _skipRecCount; }
			set { _skipRecCount = value; }
		}

		/// <summary>
		/// 0 exports all records.
		/// </summary>
		public int ExportRecCount
		{
			get { return _exportRecCount; }
			set { _exportRecCount = value; }
		}

		/// <summary>
		/// 0 writes every header line.
		/// </summary>
		public int HeaderRows
		{
			get { return _headerRows; }
			set { _headerRows = value; }
		}

		/// <summary>
		/// 0 writes every footer line.
		/// </summary>
		public int FooterRows
		{
			get { return _footerRows; }
			set { _footerRows = value; }
		}

		/// <summary>
		/// The column the data starts at.
		/// </summary>
		public byte StartDataCol
		{
			get { return _startDataCol; }
			set { _startDataCol = value; }
		}

		/// <summary>
		/// The setter copies the lines, as do those of the other string lists, so two sheets never
		/// share one list.
		/// </summary>
		public StringListCollection Header
		{
			get { return _header; }
			// value must not be null, since CopyStrings reads its Count.
			set { CopyStrings(value, _header); }
		}

		public StringListCollection Footer
		{
			get { return _footer; }
			set { CopyStrings(value, _footer); }
		}

		public StringListCollection ExportedFields
		{
			get { return _exportedFields; }
			set { CopyStrings(value, _exportedFields); }
		}

		public StringListCollection Captions
		{
			get { return _captions; }
			set { CopyStrings(value, _captions); }
		}

		public StringListCollection ColumnsWidth
		{
			get { return _columnsWidth; }
			set { CopyStrings(value, _columnsWidth); }
		}

		public StringListCollection UserFormats
		{
			get { return _userFormats; }
			set { CopyStrings(value, _userFormats); }
		}

		public XlsStripType StripType
		{
			get { return _stripType; }
			set { _stripType = value; }
		}

		public XlsSheetOptions Options
		{
			get { return _options; }
			set { _options = value; }
		}

		[Editor(typeof(XlsFieldFormatsCollectionEditor), typeof(UITypeEditor))]
		public XlsFieldFormats FieldFormats
		{
			get { return _fieldFormats; }
		}

		public XlsStripStyles StripStyles
		{
			get { return _stripStyles; }
		}

		public XlsHyperlinks Hyperlinks
		{
			get { return _hyperlinks; }
		}

		public XlsNotes Notes
		{
			get { return _notes; }
		}

		public XlsCharts Charts
		{
			get { return _charts; }
		}

		[Editor(typeof(XlsCellsCollectionEditor), typeof(UITypeEditor))]
		public XlsCells Cells
		{
			get { return _cells; }
		}

		public XlsMergedCellList MergedCells
		{
			get { return _mergedCells; }
		}
		#endregion

		#region Copying to and from the QExportXLS
		/// <summary>
		/// Copies every setting of the owning QExportXLS into the sheet; items are cloned.
		/// </summary>
		public void LoadFromQExportXLS()
		{
			// The sheet must already belong to the XlsSheets of a QExportXLS; with no owner x is
			// null and the first read throws NullReferenceException.
			QExportXLS x = QExportXLS;
			ExportSource = x.ExportSource;
			Command = x.Command;
			DataTable = x.DataTable;
			ListView = x.ListView;
			CopyFormats(x.Formats, Formats);
			Title = x.Title;
			AllowCaptions = x.AllowCaptions;
			AutoCalcStrType = x.AutoCalcStrType;
			AutoCalcColWidth = x.AutoCalcColWidth;
			SkipRecCount = x.SkipRecCount;
			ExportRecCount = x.ExportRecCount;
			HeaderRows = x.HeaderRows;
			FooterRows = x.FooterRows;
			StartDataCol = x.StartDataCol;
			// These assignments go through the setters, which copy the lines, so the sheet and the
			// component never share one list.
			Header = x.Header;
			Footer = x.Footer;
			ExportedFields = x.ExportedFields;
			Captions = x.Captions;
			ColumnsWidth = x.ColumnsWidth;
			UserFormats = x.UserFormats;
			StripType = x.StripType;
			// Options is cloned in both directions, so later changes to the sheet's options leave
			// the component's unchanged.
			Options = (XlsSheetOptions)x.Options.Clone();
			// CopyItems clears the target first, so loading twice gives one copy of each item, not
			// two.
			CopyItems(x.FieldFormats, FieldFormats);
			CopyItems(x.StripStyles, StripStyles);
			CopyItems(x.Hyperlinks, Hyperlinks);
			CopyItems(x.Notes, Notes);
			CopyItems(x.Charts, Charts);
			CopyItems(x.Cells, Cells);
			CopyItems(x.MergedCells, MergedCells);
		}

		/// <summary>
		/// Copies every setting of the sheet back into the owning QExportXLS; items are cloned, so
		/// the sheet can be dropped afterwards.
		/// </summary>
		public void SaveToQExportXLS()
		{
			QExportXLS x = QExportXLS;
			// Source objects are assigned by reference, so the sheet and the component then point
			// at the same command, table or list view.
			x.ExportSource = ExportSource;
			x.Command = Command;
			x.DataTable = DataTable;
			x.ListView = ListView;
			CopyFormats(Formats, x.Formats);
			x.Title = Title;
			x.AllowCaptions = AllowCaptions;
			x.AutoCalcStrType = AutoCalcStrType;
			x.AutoCalcColWidth = AutoCalcColWidth;
			x.SkipRecCount = SkipRecCount;
			x.ExportRecCount = ExportRecCount;
			x.HeaderRows = HeaderRows;
			x.FooterRows = FooterRows;
			x.StartDataCol = StartDataCol;
			// The component's lists are filled in place rather than through its setters.
			CopyStrings(Header, x.Header);
			CopyStrings(Footer, x.Footer);
			CopyStrings(ExportedFields, x.ExportedFields);
			CopyStrings(Captions, x.Captions);
			CopyStrings(ColumnsWidth, x.ColumnsWidth);
			CopyStrings(UserFormats, x.UserFormats);
			x.StripType = StripType;
			x.Options = (XlsSheetOptions)Options.Clone();
			CopyItems(FieldFormats, x.FieldFormats);
			CopyItems(StripStyles, x.StripStyles);
			CopyItems(Hyperlinks, x.Hyperlinks);
			CopyItems(Notes, x.Notes);
			CopyItems(Charts, x.Charts);
			CopyItems(Cells, x.Cells);
			CopyItems(MergedCells, x.MergedCells);
		}

		private static void CopyFormats(QExportFormats Source, QExportFormats Dest)
		{
			// Values are copied into the existing Dest object instead of replacing it, so Dest
			// itself is kept and only its nine values change.
			Dest.IntegerFormat = Source.IntegerFormat;
			Dest.FloatFormat = Source.FloatFormat;
			Dest.DateTimeFormat = Source.DateTimeFormat;
			Dest.TimeFormat = Source.TimeFormat;
			Dest.CurrencyFormat = Source.CurrencyFormat;
			Dest.BooleanTrue = Source.BooleanTrue;
			Dest.BooleanFalse = Source.BooleanFalse;
			Dest.NullString = Source.NullString;
			Dest.CultureName = Source.CultureName;
		}

		internal static void CopyStrings(StringListCollection Source, StringListCollection Dest)
		{
			// An empty Source yields an empty array; the array is built first so Dest receives all
			// the lines in one call.
			string[] lines = new string[Source.Count];
			Source.CopyTo(lines, 0);
			Dest.SetStrings(lines);
		}

		/// <summary>
		/// Replaces the items of Dest with clones of those of Source. XlsFieldFormat.Clone copies
		/// only the field's own settings, so its formatting is taken with Assign.
		/// </summary>
		private static void CopyItems(Collection Source, Collection Dest)
		{
			// Dest is cleared first, so none of its earlier items remain.
			Dest.Clear();
			foreach (object item in Source)
			{
				if (item is XlsFieldFormat)
				{
					XlsFieldFormat f = (XlsFieldFormat)((XlsFieldFormat)item).Clone();
					f.Assign(item);
					Dest.Add(f);
				}
				else
					Dest.Add(((ICloneable)item).Clone());
			}
		}
		#endregion
	}

	/// <summary>
	/// The holder set here is what XlsSheet.QExportXLS reads back, which is how a sheet finds its
	/// component.
	/// </summary>
	public class XlsSheets : Collections.Collection
	{
		public XlsSheets(QExportXLS QExportXLS) : base()
		{	
			_holder = QExportXLS;
		}

		public XlsSheet Add(XlsSheet Item)
		{
			base.Add (Item);
			// Returns the item passed in, so a new sheet can be added and set up in one
			// expression.
			return Item;
		}

		public  int IndexOf(XlsSheet Item)
		{ 
			// Returns -1 when the sheet is not in the collection.
			return base.InnerList.IndexOf(Item); 
		}

		/// <summary>
		/// The getter uses as, so an item that is not an XlsSheet reads as null.
		/// </summary>
		public new XlsSheet this[int Index]{ get{return base[Index] as XlsSheet;} set{base[Index] = value;}}
	}

	/// <summary>
	/// A named column with two corners, (Col1, Row1) and (Col2, Row2); each coordinate starts at -1
	/// until it is assigned.
	/// </summary>
	class XlsColumn
	{
		string _name = string.Empty;

		int _col1 = -1;
		int _row1 = -1;
		int _col2 = -1;
		int _row2 = -1;

		public XlsColumn(string Name)
		{
			_name = Name;
		}

		public string Name
		{
			get{return _name;}
			set{_name = value;}
		}

		public int Col1
		{
			get{return _col1;}
			set{_col1 = value;}
		}
		
		public int Row1
		{
			get{return _row1;}
			set{_row1 = value;}
		}

		public int Col2
		{
			get{return _col2;}
			set{_col2 = value;}
		}
		
		public int Row2
		{
			get{return _row2;}
			set{_row2 = value;}
		}
	}
}
