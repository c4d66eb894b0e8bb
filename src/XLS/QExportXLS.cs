/*
 * Holds the settings of the spreadsheet export component: the output file and whether it is opened
 * or printed afterwards, its pictures, its sheets, and the settings of a single sheet such as
 * title, header and footer lines, exported fields, strips, field formats, hyperlinks, notes,
 * charts, cells and merged cells. The collections are created once by the constructor and exposed
 * without setters, so designer serialization writes their contents instead of new instances. No
 * property checks the value it is given.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.CollectionEditors;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The spreadsheet exporter component: holds the settings of the output file and its sheets.
	/// With one sheet its settings are the component's own; Sheets holds them when there are more.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportXLS : QExportCore
	{
		#region Vars
		/// <summary>
		/// Empty by default to match the DefaultValue attribute, so the designer writes FileName
		/// only after it has been set.
		/// </summary>
		private string _fileName = string.Empty;
		private bool _showFile;
		private bool _printFile;
		private XlsSheets _sheets;
		private XlsPictures _pictures;
		/// <summary>
		/// Sheet1 must stay equal to Title's DefaultValue attribute; otherwise the designer would
		/// treat the default as a change and write it.
		/// </summary>
		private string _title = "Sheet1";
		private bool _autoCalcStrType;
		/// <summary>
		/// Row counts are plain ints and are not range-checked here.
		/// </summary>
		private int _headerRows;
		private int _footerRows;
		/// <summary>
		/// As a byte, the start column can only be 0 to 255.
		/// </summary>
		private byte _startDataCol;
		private StringListCollection _header = new StringListCollection();
		private StringListCollection _footer = new StringListCollection();
		private StringListCollection _exportedFields = new StringListCollection();
		/// <summary>
		/// Left at the enum's zero value, which must be ssNone for the DefaultValue attribute on
		/// StripType to hold.
		/// </summary>
		private XlsStripType _stripType;
		private XlsSheetOptions _options = new XlsSheetOptions();
		private XlsFieldFormats _fieldFormats;
		private XlsStripStyles _stripStyles;
		private XlsHyperlinks _hyperlinks;
		private XlsNotes _notes;
		private XlsCharts _charts;
		private XlsCells _cells;
		private XlsMergedCellList _mergedCells;
		#endregion

		/// <summary>
		/// The owned collections are built here because a field initializer cannot pass this; each
		/// one receives the component as its owner.
		/// </summary>
		public QExportXLS()
		{
			_sheets = new XlsSheets(this);
			_pictures = new XlsPictures(this);
			_fieldFormats = new XlsFieldFormats(this);
			_stripStyles = new XlsStripStyles(this);
			_hyperlinks = new XlsHyperlinks(this);
			_notes = new XlsNotes(this);
			_charts = new XlsCharts(this);
			_cells = new XlsCells(this);
			_mergedCells = new XlsMergedCellList(this);
		}

		#region File
		[DefaultValue("")]
		[Description("The name of the spreadsheet file.")]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		[DefaultValue(false)]
		[Description("Whether the file is opened once written.")]
		public bool ShowFile
		{
			get { return _showFile; }
			set { _showFile = value; }
		}

		[DefaultValue(false)]
		[Description("Whether the file is printed once written.")]
		public bool PrintFile
		{
			get { return _printFile; }
			set { _printFile = value; }
		}

		/// <summary>
		/// The sheets, when there are two or more; the settings dialog fills and empties it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsSheets Sheets
		{
			// Hidden from the property grid but serialized by content, so sheets added through
			// code or a dialog are still written by the designer.
			get { return _sheets; }
		}

		[Editor(typeof(XlsPicturesCollectionEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsPictures Pictures
		{
			get { return _pictures; }
		}
		#endregion

		#region Sheet settings
		/// <summary>
		/// The title of the single sheet; the dialog refuses an empty one.
		/// </summary>
		[DefaultValue("Sheet1")]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DefaultValue(false)]
		public bool AutoCalcStrType
		{
			get { return _autoCalcStrType; }
			set { _autoCalcStrType = value; }
		}

		[DefaultValue(0)]
		public int HeaderRows
		{
			get { return _headerRows; }
			set { _headerRows = value; }
		}

		[DefaultValue(0)]
		public int FooterRows
		{
			get { return _footerRows; }
			set { _footerRows = value; }
		}

		/// <summary>
		/// The byte cast matters: a boxed int 0 does not equal a boxed byte 0, so without it the
		/// designer would always treat StartDataCol as changed.
		/// </summary>
		[DefaultValue((byte)0)]
		public byte StartDataCol
		{
			get { return _startDataCol; }
			set { _startDataCol = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection Header
		{
			// Header, Footer and ExportedFields have no setters; callers and the designer edit
			// these lists in place.
			get { return _header; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection Footer
		{
			get { return _footer; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringListCollection ExportedFields
		{
			get { return _exportedFields; }
		}

		[DefaultValue(XlsStripType.ssNone)]
		public XlsStripType StripType
		{
			get { return _stripType; }
			set { _stripType = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsSheetOptions Options
		{
			// Unlike the collections, Options can be replaced, and the setter stores whatever it
			// is given, null included.
			get { return _options; }
			set { _options = value; }
		}

		[Editor(typeof(XlsFieldFormatsCollectionEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsFieldFormats FieldFormats
		{
			get { return _fieldFormats; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsStripStyles StripStyles
		{
			get { return _stripStyles; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsHyperlinks Hyperlinks
		{
			get { return _hyperlinks; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsNotes Notes
		{
			get { return _notes; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsCharts Charts
		{
			get { return _charts; }
		}

		[Editor(typeof(XlsCellsCollectionEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsCells Cells
		{
			get { return _cells; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsMergedCellList MergedCells
		{
			get { return _mergedCells; }
		}
		#endregion
	}
}
