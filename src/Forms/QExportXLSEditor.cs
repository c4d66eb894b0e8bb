using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Collections.Specialized;
using ZalleVia.QExport.XLS;
namespace ZalleVia.QExport.Forms
{
/// <summary>
/// Summary description for QExportXLSEditor.
/// </summary>
	public partial class QExportXLSEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Format identifiers run from -1 to 5. -1 is reserved for "no format", so no real format
		/// may take it.
		/// </summary>
		private const int _xlsUnknownFormat = -1;
		private const int _xlsStandardFormat = 0;
		private const int _xlsNoteFormat = 1;
		private const int _xlsHyperlinkFormat = 2;
		private const int _xlsChartFormat = 3;
		/// <summary>
		/// This shares the value 3 with _xlsChartFormat, so a switch on these constants cannot list
		/// both as case labels.
		/// </summary>
		private const int _xlsSeriesFormat = 3;
		private const int _xlsCellFormat = 4;
		private const int _xlsMergedCellFormat = 5;
		/// <summary>
		/// These list identifiers start at 0. Because of that, an int field left at its default
		/// already means _lstColumns.
		/// </summary>
		private const int _lstColumns = 0;
		private const int _lstOptions = 1;
		private const int _lstStyles = 2;
		private const int _lstExtensions = 3;
		/// <summary>
		/// These numbers start at 7, above the highest format identifier, 5, so the two ranges do
		/// not overlap.
		/// </summary>
		private const int _xlsHyperlink = 7;
		private const int _xlsNote = 8;
		private const int _xlsChart = 9;
		private const int _xlsSeries = 10;
		private const int _xlsCell = 11;
		private const int _xlsMergedCell = 12;
			
		/// <summary>
		/// The dialog is usable once this returns: the font combo lists the installed families and
		/// the options list has its seven fixed sections with the first one selected.
		/// </summary>
		public QExportXLSEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The combo is filled with family names, not Font objects, so each item is a plain
			// string and nothing in the list owns a GDI font handle.
			System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();
			// Clearing first drops any entries the designer code placed in the combo, so the list
			// holds exactly the installed families, in the order the collection returns them.
			cbXLSFont.Items.Clear();
			foreach(System.Drawing.FontFamily fontFamily in installedFonts.Families)
			{
				cbXLSFont.Items.Add(fontFamily.Name);
			}
			// If no families are found the combo stays empty with SelectedIndex at -1, because
			// setting index 0 on an empty ComboBox throws ArgumentOutOfRangeException.
			if(cbXLSFont.Items.Count > 0)
				cbXLSFont.SelectedIndex = 0;
			// BeginUpdate stops the ListView from repainting after every Add, so the seven items
			// appear in one redraw.
			lvOptions.BeginUpdate();
			
			// EndUpdate sits in finally so the list is unfrozen even if a step below throws.
			// Without it the ListView would stay suspended and never repaint.
			try{
				// Item positions follow this order: 0 HEADER, 1 CAPTION, 2 DATA, 3 AGGREGATE, 4
				// FOOTER, 5 HYPERLINK, 6 NOTE. Inserting or reordering shifts every later index.
				this.lvOptions.Items.Clear();
				this.lvOptions.Items.Add("HEADER");
				this.lvOptions.Items.Add("CAPTION");
				this.lvOptions.Items.Add("DATA");
				this.lvOptions.Items.Add("AGGREGATE");
				this.lvOptions.Items.Add("FOOTER");
				this.lvOptions.Items.Add("HYPERLINK");
				this.lvOptions.Items.Add("NOTE");
				// Items[0] always exists here because the seven items were just added, so the
				// dialog opens with HEADER both focused and selected.
				this.lvOptions.Items[0].Focused = true;
				this.lvOptions.Items[0].Selected = true;
			}finally{
				lvOptions.EndUpdate();				
			}			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true the call came from Dispose(), and the managed components can
			// be released. On the finalizer path they are left alone, because they may already be
			// finalized.
			if( disposing )
			{
				// components stays null when the designer code creates no component that needs a
				// container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call always runs, whichever path was taken, so the Form releases its window
			// handle and its child controls.
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel paCommon;
		private System.Windows.Forms.Panel paButtons;
		private System.Windows.Forms.Panel paSheets;
		private System.Windows.Forms.Panel paMain;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lbFileName;
		private System.Windows.Forms.TextBox edFileName;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.CheckBox chbShowFile;
		private System.Windows.Forms.CheckBox chbPrintFile;
		private System.Windows.Forms.ToolBar tbSheets;
		private System.Windows.Forms.ListView lvSheets;
		private System.Windows.Forms.ColumnHeader colSheet;
		private System.Windows.Forms.ColumnHeader colSource;
		private System.Windows.Forms.ToolBarButton tbbSheetAdd;
		private System.Windows.Forms.ToolBarButton tbbSheetEdit;
		private System.Windows.Forms.ToolBarButton tbbSheetDel;
		private System.Windows.Forms.ToolBarButton tbbSheetUp;
		private System.Windows.Forms.ToolBarButton tbbSheetDown;
		private System.Windows.Forms.TabControl tcFormats;
		private System.Windows.Forms.TabPage tpFieldFormats;
		private System.Windows.Forms.TabPage tpOptions;
		private System.Windows.Forms.TabPage tpStyles;
		private System.Windows.Forms.TabPage tpExtensions;
		private System.Windows.Forms.ToolBarButton tbbSp2;
		private System.Windows.Forms.ToolBarButton tbbSp1;
		private System.Windows.Forms.ToolBar tbFieldFormats;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ToolBarButton tbbAddFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbEditFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbDelFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		private System.Windows.Forms.ToolBarButton tbbDownloadDataFormat;
		private System.Windows.Forms.ToolBarButton tbbUploadDataFormat;
		private System.Windows.Forms.ListView lvFieldFormats;
		private System.Windows.Forms.ListView lvOptions;
		private System.Windows.Forms.ListView lvStyles;
		private System.Windows.Forms.ToolBar tbStyles;
		private System.Windows.Forms.ToolBarButton tbbSep3;
		private System.Windows.Forms.ToolBarButton tbbStyleAdd;
		private System.Windows.Forms.ToolBarButton tbbStyleDel;
		private System.Windows.Forms.ToolBarButton tbbSep4;
		private System.Windows.Forms.ToolBarButton tbbStyleUp;
		private System.Windows.Forms.ColumnHeader colField;
		private System.Windows.Forms.ColumnHeader colOption;
		private System.Windows.Forms.ColumnHeader colStyle;
		private System.Windows.Forms.GroupBox gbStripType;
		private System.Windows.Forms.RadioButton rbSTRow;
		private System.Windows.Forms.RadioButton rbSTCol;
		private System.Windows.Forms.RadioButton rbSTNone;
		private System.Windows.Forms.ToolBar tbExtensions;
		private System.Windows.Forms.ToolBarButton tbbSep5;
		private System.Windows.Forms.ToolBarButton tbbAddExtension;
		private System.Windows.Forms.ToolBarButton tbbDelExtension;
		private System.Windows.Forms.TabControl tcSheetOptions;
		private System.Windows.Forms.TabPage tpHeader;
		private System.Windows.Forms.TabPage tpFooter;
		private System.Windows.Forms.TabPage tpFormats;
		private System.Windows.Forms.TabPage tpFields;
		private System.Windows.Forms.Button btnXLSResetItem;
		private System.Windows.Forms.Button btnXLSResetAll;
		private System.Windows.Forms.TabControl tcFormatsEx;
		private System.Windows.Forms.TabPage tpStdFormat;
		private System.Windows.Forms.TabPage tpNoteFormat;
		private System.Windows.Forms.TabPage tpHyperlinkFormat;
		private System.Windows.Forms.TabPage tpChartFormat;
		private System.Windows.Forms.TabPage tpSeriesFormat;
		private System.Windows.Forms.TabPage tpCellFormat;
		private System.Windows.Forms.TabPage tpMergedCellFormat;
		private System.Windows.Forms.CheckBox chbAllowCaptions;
		private System.Windows.Forms.CheckBox chbAutoCalcStrType;
		private System.Windows.Forms.Label lbSkipRecCount_01;
		private System.Windows.Forms.TextBox edSkipRecCount;
		private System.Windows.Forms.Label lbSkipRecCount_02;
		private System.Windows.Forms.Label lbStartDataCol;
		private System.Windows.Forms.RadioButton rbExportAll;
		private System.Windows.Forms.RadioButton rbExportOnly;
		private System.Windows.Forms.TextBox edExportRecCount;
		private System.Windows.Forms.Label lbExportRecCount_02;
		private System.Windows.Forms.TextBox edStartDataCol;
		private System.Windows.Forms.RadioButton rbAllHeaderRows;
		private System.Windows.Forms.RadioButton rbOnlyHeaderRows;
		private System.Windows.Forms.Label lbHeaderRowCount_02;
		private System.Windows.Forms.TextBox edHeaderRowCount;
		private System.Windows.Forms.TextBox mmHeader;
		private System.Windows.Forms.TextBox edFooterRowCount;
		private System.Windows.Forms.RadioButton rbOnlyFooterRows;
		private System.Windows.Forms.RadioButton rbAllFooterRows;
		private System.Windows.Forms.TextBox mmFooter;
		private System.Windows.Forms.Label lbIntegerFormat;
		private System.Windows.Forms.Label lbDateTimeFormat;
		private System.Windows.Forms.Label lbBooleanTrue;
		private System.Windows.Forms.Label lbNullString;
		private System.Windows.Forms.TextBox edNullString;
		private System.Windows.Forms.TextBox edBooleanTrue;
		private System.Windows.Forms.TextBox edDateTimeFormat;
		private System.Windows.Forms.TextBox edIntegerFormat;
		private System.Windows.Forms.Label lbFloatFormat;
		private System.Windows.Forms.Label lbTimeFormat;
		private System.Windows.Forms.Label lbCurrencyFormat;
		private System.Windows.Forms.Label lbBooleanFalse;
		private System.Windows.Forms.TextBox edBooleanFalse;
		private System.Windows.Forms.TextBox edCurrencyFormat;
		private System.Windows.Forms.TextBox edTimeFormat;
		private System.Windows.Forms.TextBox edFloatFormat;
		private System.Windows.Forms.Button btnResetFormats;
		private System.Windows.Forms.TabControl tcFields;
		private System.Windows.Forms.TabPage tpExportedFields;
		private System.Windows.Forms.TabPage tpFieldCaptions;
		private System.Windows.Forms.TabPage tpFieldWidths;
		private System.Windows.Forms.TextBox mmExportedFields;
		private System.Windows.Forms.TextBox mmFieldCaptions;		
		private System.Windows.Forms.CheckBox chbAutoCalcColWidth;
		private System.Windows.Forms.TextBox mmFieldWidths;
		private System.Windows.Forms.TabControl tcXLSDataFormat;
		private System.Windows.Forms.TabPage tpXLSFont;
		private System.Windows.Forms.TabPage tpXLSBorders;
		private System.Windows.Forms.TabPage tpXLSFill;
		private System.Windows.Forms.Label lbXLSFont;
		private System.Windows.Forms.Label lbXLSFontSize;
		private System.Windows.Forms.ComboBox cbXLSFont;
		private System.Windows.Forms.ComboBox cbXLSFontSize;
		private System.Windows.Forms.ToolBarButton tbbHorizontalLeft;
		private System.Windows.Forms.ToolBarButton tbbHorizontalCenter;
		private System.Windows.Forms.ToolBarButton tbbHorizontalRight;
		private System.Windows.Forms.ToolBarButton tbbHorizontalFill;
		private System.Windows.Forms.ToolBarButton tbbSep8;
		private System.Windows.Forms.ToolBarButton tbbVerticalTop;
		private System.Windows.Forms.ToolBarButton tbbVerticalCenter;
		private System.Windows.Forms.ToolBarButton tbbVerticalBottom;
		private System.Windows.Forms.ToolBarButton tbbFontBold;
		private System.Windows.Forms.ToolBarButton tbbFontItalic;
		private System.Windows.Forms.ToolBarButton tbbFontStrikeOut;
		private System.Windows.Forms.ToolBarButton tbbSep7;
		private System.Windows.Forms.ToolBarButton tbbUnderlineSingle;
		private System.Windows.Forms.ToolBarButton tbbUnderlineSingleAccounting;
		private System.Windows.Forms.ToolBarButton tbbUnderlineDouble;
		private System.Windows.Forms.ToolBarButton tbbUnderlineDoubleAccounting;
		private System.Windows.Forms.ToolBarButton tbbBorderTop;
		private System.Windows.Forms.ToolBarButton tbbBorderBottom;
		private System.Windows.Forms.ToolBarButton tbbBorderLeft;
		private System.Windows.Forms.ToolBarButton tbbBorderRight;		
		private System.Windows.Forms.ComboBox cbBorderTop;
		private System.Windows.Forms.ComboBox cbBorderBottom;		
		private System.Windows.Forms.ComboBox cbBorderLeft;
		private System.Windows.Forms.ComboBox cbBorderRight;
		private System.Windows.Forms.ComboBox cbPattern;
		private System.Windows.Forms.Button btnFillForeground;
		private System.Windows.Forms.Button btnFillBackground;
		private System.Windows.Forms.RadioButton rbAggNone;
		private System.Windows.Forms.RadioButton rbAggSum;
		private System.Windows.Forms.RadioButton rbAggAvg;
		private System.Windows.Forms.RadioButton rbAggMin;
		private System.Windows.Forms.RadioButton rbAggMax;
		private System.Windows.Forms.TabControl tcXLSNotes;
		private System.Windows.Forms.TabPage tpXLSNoteBase;
		private System.Windows.Forms.TabPage tpXLSNoteFill;
		private System.Windows.Forms.Label lbXLSNoteCol;
		private System.Windows.Forms.Label lbXLSNoteRow;
		private System.Windows.Forms.TextBox edXLSNoteCol;
		private System.Windows.Forms.TextBox edXLSNoteRow;
		private System.Windows.Forms.Label lbXLSNoteLines;
		private System.Windows.Forms.TextBox mmXLSNoteLines;
		private System.Windows.Forms.GroupBox gbXLSNoteFillType;
		private System.Windows.Forms.RadioButton rbXLSNoteFillSolid;
		private System.Windows.Forms.RadioButton rbXLSNoteFillGradient;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientHorizontal;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientVertical;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalUp;
		private System.Windows.Forms.ToolBar tbFontAlign;
		private System.Windows.Forms.ToolBar tbFontProp;
		private System.Windows.Forms.ToolBar tbCellBorders;		
		private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalDown;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCorner;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCenter;
		private System.Windows.Forms.TrackBar trXLSNoteTransparency;
		private System.Windows.Forms.Label lbXLSNoteTransparency;
		private System.Windows.Forms.TabControl tcXLSHyperlinks;
		private System.Windows.Forms.TabPage tpXLSHyperlinkBase;
		private System.Windows.Forms.Label lbXLSHyperlinkRow;
		private System.Windows.Forms.Label lbXLSHyperlinkCol;
		private System.Windows.Forms.Label lbXLSHyperlinkTitle;
		private System.Windows.Forms.Label lbXLSHyperlinkTarget;
		private System.Windows.Forms.TextBox edXLSHyperlinkCol;
		private System.Windows.Forms.TextBox edXLSHyperlinkRow;
		private System.Windows.Forms.TextBox edXLSHyperlinkTitle;
		private System.Windows.Forms.TextBox edXLSHyperlinkTarget;
		private System.Windows.Forms.RadioButton rbHyperlinkStyleURL;
		private System.Windows.Forms.RadioButton rbHyperlinkStyleLocalFile;
		private System.Windows.Forms.TabControl tcXLSCharts;
		private System.Windows.Forms.TabPage tpXLSChartBase;
		private System.Windows.Forms.TabPage tpXLSChartPosition;
		private System.Windows.Forms.TabPage tpXLSChartCategoryLabels;
		private System.Windows.Forms.Label lbXLSChartTitle;
		private System.Windows.Forms.TextBox edXLSChartTitle;
		private System.Windows.Forms.ComboBox cbXLSChartStyle;		
		private System.Windows.Forms.RadioButton rbLegendPositionBottom;
		private System.Windows.Forms.RadioButton rbLegendPositionCorner;
		private System.Windows.Forms.RadioButton rbLegendPositionTop;
		private System.Windows.Forms.RadioButton rbLegendPositionRight;
		private System.Windows.Forms.RadioButton rbLegendPositionLeft;
		private System.Windows.Forms.Label lbXLSChartPlacement;
		private System.Windows.Forms.RadioButton rbXLSChartAutoPosition;
		private System.Windows.Forms.ComboBox cbXLSChartPlacement;
		private System.Windows.Forms.RadioButton rbXLSChartCustomPosition;
		private System.Windows.Forms.Label lbXLSChartLeft;
		private System.Windows.Forms.TextBox edXLSChartLeft;
		private System.Windows.Forms.Label lbXLSChartHeight;
		private System.Windows.Forms.TextBox edXLSChartHeight;
		private System.Windows.Forms.Label lbXLSChartTop;
		private System.Windows.Forms.TextBox edXLSChartTop;
		private System.Windows.Forms.Label lbXLSChartWidth;
		private System.Windows.Forms.TextBox edXLSChartWidth;
		private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelColumn;		
		private System.Windows.Forms.ComboBox cbXLSChartCategoryLabelColumn;		
		private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelCustom;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol1;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow1;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol1;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow1;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol2;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow2;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol2;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow2;
		private System.Windows.Forms.TabControl tcXLSSeries;
		private System.Windows.Forms.TabPage tpXLSSeriesBase;
		private System.Windows.Forms.Label lbXLSSeriesTitle;
		private System.Windows.Forms.TextBox edXLSSeriesTitle;
		private System.Windows.Forms.GroupBox gbXLSSeriesDataRange;
		private System.Windows.Forms.RadioButton rbXLSSeriesColumn;
		private System.Windows.Forms.ComboBox cbXLSSeriesColumn;
		private System.Windows.Forms.RadioButton rbXLSSeriesCustom;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeCol1;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeRow1;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeCol2;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeRow2;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow1;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol1;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow2;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol2;
		private System.Windows.Forms.TabControl tcXLSCells;
		private System.Windows.Forms.TabPage tpXLSCellBase;
		private System.Windows.Forms.Label lbXLSCellCol;
		private System.Windows.Forms.TextBox edXLSCellCol;
		private System.Windows.Forms.Label lbXLSCellRow;
		private System.Windows.Forms.TextBox edXLSCellRow;
		private System.Windows.Forms.Label lbXLSCellType;
		private System.Windows.Forms.Label lbXLSCellValue;
		private System.Windows.Forms.ComboBox cbXLSCellType;
		private System.Windows.Forms.TextBox edXLSCellValue;
		private System.Windows.Forms.Label lbXLSCellDateTimeFormat;
		private System.Windows.Forms.Label lbXLSCellNumericFormat;
		private System.Windows.Forms.TextBox edXLSCellDateTimeFormat;
		private System.Windows.Forms.TextBox edXLSCellNumericFormat;
		private System.Windows.Forms.TabControl tcXLSMergedCells;
		private System.Windows.Forms.TabPage tpXLSMergedCellBase;
		private System.Windows.Forms.Label lbXLSMergedCellsLastCol;
		private System.Windows.Forms.Label lbXLSMergedCellsFirstCol;
		private System.Windows.Forms.Label lbXLSMergedCellsFirstRow;
		private System.Windows.Forms.Label lbXLSMergedCellsLastRow;
		private System.Windows.Forms.TextBox edXLSMergedCellsLastRow;
		private System.Windows.Forms.TextBox edXLSMergedCellsFirstRow;
		private System.Windows.Forms.TextBox edXLSMergedCellsLastCol;
		private System.Windows.Forms.TextBox edXLSMergedCellsFirstCol;
		private System.Windows.Forms.TreeView tvExtensions;

		/// <summary>
		/// This container is created by the designer code and is released in Dispose(bool).
		/// Components added to it are disposed along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZalleVia.QExport.XLS.QExportXLS _qExportXLS;
		private System.ComponentModel.Design.IDesignerHost _designerHost;
		private bool _loading;
		private bool _setSheet;
		private System.Windows.Forms.ListViewItem _currSheet;
		private System.Windows.Forms.ListViewItem _currColumn;
		private System.Windows.Forms.ListViewItem _currOption;
		private System.Windows.Forms.ListViewItem _currStyle;
		private System.Windows.Forms.TreeNode _hyperlinkNode;
		private System.Windows.Forms.TreeNode _noteNode;
		private System.Windows.Forms.TreeNode _chartNode;
		private System.Windows.Forms.TreeNode _cellNode;
		private System.Windows.Forms.TreeNode _mergedCellNode;
		private System.Windows.Forms.TabPage tpSheetCommon;
		private System.Windows.Forms.TabPage tpXLSAggregate;
		private System.Windows.Forms.SaveFileDialog sdFileName;
		private System.Windows.Forms.Label lbXLSChartStyle;
		private System.Windows.Forms.Label lbFooterRowCount_02;
		private int _standardFormatPageIndex;
		private int _notePageIndex;
		/// <summary>
		/// This is the only page index with an initializer. The others start at 0 by field default,
		/// so before any assignment the note format page is taken to be tab 1 and every other page
		/// tab 0.
		/// </summary>
		private int _noteFormatPageIndex = 1;
		private int _hyperlinkPageIndex;
		private int _chartPageIndex;
		private int _seriesPageIndex;
		private int _cellPageIndex;
		private int _mergedCellPageIndex;

		/// <summary>
		/// This has no initializer, so it starts at 0, which is the value of _lstColumns.
		/// </summary>
		private int _currList;
		private System.Windows.Forms.TreeNode _startNode;
		private bool _removeStartNode;
		private bool _removeSiblingNodes;
		
		/// <summary>
		/// This starts at -1 (_xlsUnknownFormat), which matches none of the format identifiers 0 to
		/// 5, so at first no format page counts as current.
		/// </summary>
		private int _currFormat = _xlsUnknownFormat;
		private System.Windows.Forms.ToolBarButton tbbStyleDown;
		private System.Windows.Forms.GroupBox gbXLSFunction;
		private System.Windows.Forms.GroupBox gbXLSHyperlinkStyle;
		private System.Windows.Forms.GroupBox gbXLSChartLegendPosition;
		private System.Windows.Forms.GroupBox gbXLSChartPosition1;
		private System.Windows.Forms.GroupBox gbXLSChartPosition2;
		private System.Windows.Forms.GroupBox gbXLSChartCustomCategoryLabel;
		private System.Windows.Forms.CheckBox chbXLSChartAutoColor;
		private System.Windows.Forms.CheckBox chbXLSChartShowLegend;
		private System.Windows.Forms.Label lbCommonDelimiter;
		private System.Windows.Forms.TabPage tpUserFormats;
		private System.Windows.Forms.TextBox mmUserFormats;
		private System.Windows.Forms.ImageList ilMain;
		private System.Windows.Forms.ImageList ilListView;
		private System.Windows.Forms.ImageList ilFont;
		private System.Windows.Forms.ImageList ilBorders;
		private System.Windows.Forms.Panel paXLSNoteFillType;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.Label lbFillBackground;
		private System.Windows.Forms.Label lbFillForeground;
		private System.Windows.Forms.Button btnFontColor;
		private System.Windows.Forms.Label lbFontColor;
		private System.Windows.Forms.Button btnBorderTopColor;
		private System.Windows.Forms.Label lbBorderTopColor;
		private System.Windows.Forms.Button btnBorderBottomColor;
		private System.Windows.Forms.Label lbBorderBottomColor;
		private System.Windows.Forms.Button btnBorderLeftColor;
		private System.Windows.Forms.Label lbBorderLeftColor;
		private System.Windows.Forms.Button btnBorderRightColor;
		private System.Windows.Forms.Label lbBorderRightColor;
		private System.Windows.Forms.Button btnXLSNoteBackgroundColor;
		private System.Windows.Forms.Label lbXLSNoteBackgroundColor;
		private System.Windows.Forms.Button btnXLSNoteForegroundColor;
		private System.Windows.Forms.Label lbXLSNoteForegroundColor;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		
		/// <summary>
		/// ListDictionary is a singly linked list with linear lookup. It suits a small number of
		/// entries and slows down as the count grows. Keys are compared with Equals unless a
		/// comparer is given, and adding a duplicate key throws ArgumentException.
		/// </summary>
		private ListDictionary _exportSourceList = new ListDictionary();
		
		#endregion	
	}
}
