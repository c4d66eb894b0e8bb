using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;

using ZalleVia.Xls;

namespace ZalleVia.QExport.Forms
{
	public partial class QExportXLSEditor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel paCommon;
		private System.Windows.Forms.Panel paButtons;
		private System.Windows.Forms.Panel paMain;
		/// <summary>
		/// The save dialog appends ".xls" when the user types a name without an extension.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog sdFileName;
		private System.Windows.Forms.Label lbFileName;
		/// <summary>
		/// The browse button shows image 13 from ilMain. The toolbars index ilMain from 0 to 6, so
		/// reordering the image strip changes all of these icons.
		/// </summary>
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.TextBox edFileName;
		private System.Windows.Forms.TabControl tcSheetOptions;
		private System.Windows.Forms.TabPage tpSheetCommon;
		private System.Windows.Forms.TabPage tpHeader;
		private System.Windows.Forms.TabPage tpFooter;
		private System.Windows.Forms.TabPage tpFormats;
		private System.Windows.Forms.TabPage tpFields;
		private System.Windows.Forms.RadioButton rbExportOnly;
		private System.Windows.Forms.RadioButton rbExportAll;
		private System.Windows.Forms.TextBox edStartDataCol;
		private System.Windows.Forms.Label lbStartDataCol;
		private System.Windows.Forms.Label lbSkipRecCount_02;
		private System.Windows.Forms.TextBox edSkipRecCount;
		private System.Windows.Forms.Label lbSkipRecCount_01;
		private System.Windows.Forms.CheckBox chbAutoCalcStrType;
		private System.Windows.Forms.CheckBox chbAllowCaptions;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// The OK and Cancel buttons set DialogResult, so a click closes a modal ShowDialog call
		/// with no click handler. Any check before closing has to happen in code that runs before
		/// the dialog returns.
		/// </summary>
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TabControl tcFields;
		private System.Windows.Forms.TabPage tpExportedFields;
		private System.Windows.Forms.TabPage tpFieldCaptions;
		private System.Windows.Forms.TabPage tpFieldWidths;
		private System.Windows.Forms.TextBox mmExportedFields;
		private System.Windows.Forms.TextBox mmFieldCaptions;
		private System.Windows.Forms.TextBox mmFieldWidths;
		/// <summary>
		/// The sheet list and the options list set MultiSelect to false. The field-format and style
		/// lists leave it at the default true, so their handlers may see more than one selected
		/// item.
		/// </summary>
		private System.Windows.Forms.ListView lvSheets;
		private System.Windows.Forms.Panel paSheets;
		private System.Windows.Forms.TabControl tcFormats;
		private System.Windows.Forms.TabPage tpFieldFormats;
		private System.Windows.Forms.CheckBox chbAutoCalcColWidth;
		private System.Windows.Forms.Label lbIntegerFormat;
		private System.Windows.Forms.Label lbCurrencyFormat;
		private System.Windows.Forms.Label lbTimeFormat;
		private System.Windows.Forms.Label lbFloatFormat;
		private System.Windows.Forms.TextBox edCurrencyFormat;
		private System.Windows.Forms.TextBox edTimeFormat;
		private System.Windows.Forms.TextBox edFloatFormat;
		private System.Windows.Forms.Label lbNullString;
		private System.Windows.Forms.Label lbBooleanTrue;
		private System.Windows.Forms.Label lbDateTimeFormat;
		private System.Windows.Forms.TextBox edNullString;
		private System.Windows.Forms.TextBox edBooleanTrue;
		private System.Windows.Forms.TextBox edDateTimeFormat;
		private System.Windows.Forms.TextBox edIntegerFormat;
		private System.Windows.Forms.CheckBox chbPrintFile;
		private System.Windows.Forms.CheckBox chbShowFile;
		private System.Windows.Forms.Button btnResetFormats;
		private System.Windows.Forms.Label lbBooleanFalse;
		private System.Windows.Forms.TextBox edBooleanFalse;
		private System.Windows.Forms.ImageList ilMain;
		private System.Windows.Forms.Label lbCommonDelimiter;
		private System.Windows.Forms.Label lbExportRecCount_02;
		/// <summary>
		/// The export-count box and its label start disabled, as do the header-row count box and
		/// its label. The footer-row count box starts enabled. Any difference in enabled state
		/// therefore has to come from the radio handlers.
		/// </summary>
		private System.Windows.Forms.TextBox edExportRecCount;
		private System.Windows.Forms.GroupBox gbStripType;
		private System.Windows.Forms.RadioButton rbSTCol;
		private System.Windows.Forms.RadioButton rbSTNone;
		/// <summary>
		/// The three strip-type radios share the rbSTNone_CheckedChanged handler. CheckedChanged
		/// fires both for the button that is cleared and for the one that is checked, so the
		/// handler has to act only on the checked button.
		/// </summary>
		private System.Windows.Forms.RadioButton rbSTRow;
		private System.Windows.Forms.Label lbHeaderRowCount_02;
		private System.Windows.Forms.TextBox edHeaderRowCount;
		private System.Windows.Forms.RadioButton rbOnlyHeaderRows;
		private System.Windows.Forms.RadioButton rbAllHeaderRows;
		private System.Windows.Forms.TextBox mmHeader;
		private System.Windows.Forms.TextBox mmFooter;
		private System.Windows.Forms.Label lbFooterRowCount_02;
		private System.Windows.Forms.TextBox edFooterRowCount;
		private System.Windows.Forms.RadioButton rbOnlyFooterRows;
		private System.Windows.Forms.RadioButton rbAllFooterRows;
		private System.Windows.Forms.TabPage tpUserFormats;
		private System.Windows.Forms.TextBox mmUserFormats;
		private System.Windows.Forms.ListView lvFieldFormats;
		private System.Windows.Forms.ColumnHeader colField;
		private System.Windows.Forms.ImageList ilListView;
		private System.Windows.Forms.ToolBar tbFieldFormats;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		private System.Windows.Forms.ToolBarButton tbbAddFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbEditFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbDelFieldFormat;
		private System.Windows.Forms.ToolBarButton tbbDownloadDataFormat;
		private System.Windows.Forms.ToolBarButton tbbUploadDataFormat;
		private System.Windows.Forms.TabPage tpOptions;
		private System.Windows.Forms.ListView lvOptions;
		private System.Windows.Forms.ColumnHeader colOption;
		private System.Windows.Forms.TabPage tpStyles;
		private System.Windows.Forms.ListView lvStyles;
		private System.Windows.Forms.ColumnHeader colStyle;
		private System.Windows.Forms.ToolBar tbStyles;
		private System.Windows.Forms.ToolBarButton tbbSep3;
		private System.Windows.Forms.ToolBarButton tbbStyleAdd;
		private System.Windows.Forms.ToolBarButton tbbStyleDel;
		private System.Windows.Forms.ToolBarButton tbbSep4;
		private System.Windows.Forms.ToolBarButton tbbStyleUp;
		private System.Windows.Forms.ToolBarButton tbbStyleDown;
		private System.Windows.Forms.ColumnHeader colSheet;
		private System.Windows.Forms.ColumnHeader colSource;
		private System.Windows.Forms.ToolBar tbSheets;
		private System.Windows.Forms.ToolBarButton tbbSp1;
		private System.Windows.Forms.ToolBarButton tbbSheetAdd;
		private System.Windows.Forms.ToolBarButton tbbSheetEdit;
		private System.Windows.Forms.ToolBarButton tbbSheetDel;
		private System.Windows.Forms.ToolBarButton tbbSp2;
		private System.Windows.Forms.ToolBarButton tbbSheetUp;
		private System.Windows.Forms.ToolBarButton tbbSheetDown;
		private System.Windows.Forms.TabPage tpExtensions;
		private System.Windows.Forms.ToolBar tbExtensions;
		private System.Windows.Forms.ToolBarButton tbbSep5;
		private System.Windows.Forms.ToolBarButton tbbAddExtension;
		private System.Windows.Forms.ToolBarButton tbbDelExtension;
		private System.Windows.Forms.TreeView tvExtensions;
		private System.Windows.Forms.TabControl tcFormatsEx;
		private System.Windows.Forms.TabPage tpStdFormat;
		private System.Windows.Forms.Button btnXLSResetItem;
		private System.Windows.Forms.TabControl tcXLSDataFormat;
		private System.Windows.Forms.TabPage tpXLSFont;
		private System.Windows.Forms.TabPage tpXLSBorders;
		private System.Windows.Forms.Label lbXLSFontSize;
		/// <summary>
		/// The font size combo keeps the default DropDown style, so the user can type a size that
		/// is not in the list. Code that reads it cannot assume SelectedIndex is valid or that the
		/// text is a number from the list.
		/// </summary>
		private System.Windows.Forms.ComboBox cbXLSFontSize;
		private System.Windows.Forms.ToolBar tbFontAlign;
		private System.Windows.Forms.ToolBarButton tbbHorizontalLeft;
		private System.Windows.Forms.ToolBarButton tbbHorizontalCenter;
		private System.Windows.Forms.ToolBarButton tbbHorizontalRight;
		private System.Windows.Forms.ToolBarButton tbbHorizontalFill;
		private System.Windows.Forms.ToolBarButton tbbSep8;
		/// <summary>
		/// The vertical alignment buttons keep the default push-button style, while the horizontal
		/// and font-property buttons are toggle buttons. Only the toggle buttons keep a Pushed
		/// state between clicks.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbVerticalTop;
		private System.Windows.Forms.ToolBarButton tbbVerticalCenter;
		private System.Windows.Forms.ToolBarButton tbbVerticalBottom;
		private System.Windows.Forms.ImageList ilFont;
		private System.Windows.Forms.Label lbXLSFont;
		/// <summary>
		/// The font combo uses DropDownList, so only listed entries can be chosen. The list is
		/// empty at design time and has to be filled before a selection can be made.
		/// </summary>
		private System.Windows.Forms.ComboBox cbXLSFont;
		private System.Windows.Forms.ToolBar tbFontProp;
		private System.Windows.Forms.ToolBarButton tbbFontBold;
		private System.Windows.Forms.ToolBarButton tbbFontItalic;
		private System.Windows.Forms.ToolBarButton tbbFontStrikeOut;
		private System.Windows.Forms.ToolBarButton tbbSep7;
		private System.Windows.Forms.ToolBarButton tbbUnderlineSingle;
		private System.Windows.Forms.ToolBarButton tbbUnderlineSingleAccounting;
		private System.Windows.Forms.ToolBarButton tbbUnderlineDouble;
		private System.Windows.Forms.ToolBarButton tbbUnderlineDoubleAccounting;
		private System.Windows.Forms.Button btnFontColor;
		private System.Windows.Forms.Label lbFontColor;
		private System.Windows.Forms.Button btnBorderRightColor;
		private System.Windows.Forms.Label lbBorderRightColor;
		private System.Windows.Forms.Button btnBorderLeftColor;
		private System.Windows.Forms.Label lbBorderLeftColor;
		private System.Windows.Forms.Button btnBorderBottomColor;
		private System.Windows.Forms.Label lbBorderBottomColor;
		private System.Windows.Forms.Button btnBorderTopColor;
		private System.Windows.Forms.Label lbBorderTopColor;
		/// <summary>
		/// The border combos are owner-drawn and list the strings "0" to "13". Each item's position
		/// equals its number, so SelectedIndex can stand for the border style. Adding, removing or
		/// reordering items changes the value stored for every choice. The DrawItem handlers must
		/// paint every index in the list.
		/// </summary>
		private System.Windows.Forms.ComboBox cbBorderRight;
		private System.Windows.Forms.ComboBox cbBorderLeft;
		private System.Windows.Forms.ComboBox cbBorderBottom;
		private System.Windows.Forms.ComboBox cbBorderTop;
		private System.Windows.Forms.ToolBar tbCellBorders;
		private System.Windows.Forms.ToolBarButton tbbBorderTop;
		private System.Windows.Forms.ToolBarButton tbbBorderBottom;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton tbbBorderLeft;
		private System.Windows.Forms.ToolBarButton tbbBorderRight;
		private System.Windows.Forms.ImageList ilBorders;
		private System.Windows.Forms.TabPage tpXLSFill;
		private System.Windows.Forms.Button btnFillForeground;
		private System.Windows.Forms.Button btnFillBackground;
		private System.Windows.Forms.Label lbFillForeground;
		/// <summary>
		/// The pattern combo works like the border combos, with items "0" to "18". SelectedIndex
		/// stands for the pattern, so the list order must be kept.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPattern;
		private System.Windows.Forms.Label lbFillBackground;
		private System.Windows.Forms.TabPage tpXLSAggregate;
		private System.Windows.Forms.GroupBox gbXLSFunction;
		/// <summary>
		/// All five aggregate radios share rbAggNone_CheckedChanged. The handler runs twice on each
		/// change, once for the old button and once for the new one.
		/// </summary>
		private System.Windows.Forms.RadioButton rbAggMax;
		private System.Windows.Forms.RadioButton rbAggMin;
		private System.Windows.Forms.RadioButton rbAggAvg;
		private System.Windows.Forms.RadioButton rbAggSum;
		private System.Windows.Forms.RadioButton rbAggNone;
		private System.Windows.Forms.TabPage tpNoteFormat;
		private System.Windows.Forms.TabControl tcXLSNotes;
		private System.Windows.Forms.TabPage tpXLSNoteBase;
		private System.Windows.Forms.Label lbXLSNoteLines;
		private System.Windows.Forms.TextBox mmXLSNoteLines;
		/// <summary>
		/// Row and column boxes for notes, hyperlinks, charts, series, cells and merged cells
		/// commit on Leave, not on TextChanged. A value that is typed and not left, for example
		/// when OK is pressed by keyboard, may not be stored. Free-text fields such as titles and
		/// formats commit on every keystroke instead.
		/// </summary>
		private System.Windows.Forms.TextBox edXLSNoteRow;
		private System.Windows.Forms.TextBox edXLSNoteCol;
		private System.Windows.Forms.Label lbXLSNoteRow;
		private System.Windows.Forms.Label lbXLSNoteCol;
		private System.Windows.Forms.TabPage tpXLSNoteFill;
		private System.Windows.Forms.Button btnXLSNoteForegroundColor;
		private System.Windows.Forms.Label lbXLSNoteForegroundColor;
		private System.Windows.Forms.Button btnXLSNoteBackgroundColor;
		private System.Windows.Forms.Label lbXLSNoteBackgroundColor;
		private System.Windows.Forms.Label lbXLSNoteTransparency;
		private System.Windows.Forms.GroupBox gbXLSNoteFillType;
		private System.Windows.Forms.Panel paXLSNoteFillType;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalUp;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientVertical;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientHorizontal;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCorner;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientDiagonalDown;
		private System.Windows.Forms.RadioButton rbXLSNoteGradientFromCenter;
		private System.Windows.Forms.RadioButton rbXLSNoteFillGradient;
		private System.Windows.Forms.RadioButton rbXLSNoteFillSolid;
		/// <summary>
		/// The transparency track bar runs from the default minimum of 0 to a Maximum of 100. It
		/// reports changes only through Scroll, so setting Value from code does not raise that
		/// handler.
		/// </summary>
		private System.Windows.Forms.TrackBar trXLSNoteTransparency;
		private System.Windows.Forms.TabPage tpHyperlinkFormat;
		private System.Windows.Forms.TabControl tcXLSHyperlinks;
		private System.Windows.Forms.TabPage tpXLSHyperlinkBase;
		private System.Windows.Forms.TextBox edXLSHyperlinkTarget;
		private System.Windows.Forms.TextBox edXLSHyperlinkTitle;
		private System.Windows.Forms.TextBox edXLSHyperlinkRow;
		private System.Windows.Forms.TextBox edXLSHyperlinkCol;
		private System.Windows.Forms.Label lbXLSHyperlinkTarget;
		private System.Windows.Forms.Label lbXLSHyperlinkTitle;
		private System.Windows.Forms.Label lbXLSHyperlinkRow;
		private System.Windows.Forms.Label lbXLSHyperlinkCol;
		private System.Windows.Forms.GroupBox gbXLSHyperlinkStyle;
		/// <summary>
		/// The URL and local-file radios share rbHyperlinkStyleURL_CheckedChanged.
		/// </summary>
		private System.Windows.Forms.RadioButton rbHyperlinkStyleLocalFile;
		private System.Windows.Forms.RadioButton rbHyperlinkStyleURL;
		private System.Windows.Forms.TabPage tpChartFormat;
		private System.Windows.Forms.TabControl tcXLSCharts;
		private System.Windows.Forms.TabPage tpXLSChartBase;
		private System.Windows.Forms.TabPage tpXLSChartPosition;
		private System.Windows.Forms.TabPage tpXLSChartCategoryLabels;
		/// <summary>
		/// The chart style and placement lists are fixed in the order shown. If the selection is
		/// stored by index, changing the order changes the meaning of saved settings.
		/// </summary>
		private System.Windows.Forms.ComboBox cbXLSChartStyle;
		private System.Windows.Forms.CheckBox chbXLSChartAutoColor;
		private System.Windows.Forms.CheckBox chbXLSChartShowLegend;
		private System.Windows.Forms.GroupBox gbXLSChartLegendPosition;
		/// <summary>
		/// All five legend-position radios share rbLegendPositionBottom_CheckedChanged, so the same
		/// double firing applies.
		/// </summary>
		private System.Windows.Forms.RadioButton rbLegendPositionRight;
		private System.Windows.Forms.RadioButton rbLegendPositionCorner;
		private System.Windows.Forms.RadioButton rbLegendPositionLeft;
		private System.Windows.Forms.RadioButton rbLegendPositionTop;
		private System.Windows.Forms.RadioButton rbLegendPositionBottom;
		private System.Windows.Forms.TextBox edXLSChartTitle;
		private System.Windows.Forms.Label lbXLSChartStyle;
		private System.Windows.Forms.Label lbXLSChartTitle;
		private System.Windows.Forms.GroupBox gbXLSChartPosition2;
		private System.Windows.Forms.GroupBox gbXLSChartPosition1;
		private System.Windows.Forms.TextBox edXLSChartWidth;
		private System.Windows.Forms.TextBox edXLSChartTop;
		private System.Windows.Forms.TextBox edXLSChartHeight;
		private System.Windows.Forms.TextBox edXLSChartLeft;
		private System.Windows.Forms.Label lbXLSChartWidth;
		private System.Windows.Forms.Label lbXLSChartHeight;
		private System.Windows.Forms.Label lbXLSChartTop;
		private System.Windows.Forms.Label lbXLSChartLeft;
		private System.Windows.Forms.ComboBox cbXLSChartPlacement;
		private System.Windows.Forms.RadioButton rbXLSChartCustomPosition;
		private System.Windows.Forms.Label lbXLSChartPlacement;
		private System.Windows.Forms.RadioButton rbXLSChartAutoPosition;
		private System.Windows.Forms.GroupBox gbXLSChartCustomCategoryLabel;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow2;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol2;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsRow1;
		private System.Windows.Forms.TextBox edXLSChartCategoryLabelsCol1;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow2;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol2;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsRow1;
		private System.Windows.Forms.Label lbXLSChartCategoryLabelsCol1;
		private System.Windows.Forms.ComboBox cbXLSChartCategoryLabelColumn;
		private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelCustom;
		private System.Windows.Forms.RadioButton rbXLSChartCategoryLabelColumn;
		private System.Windows.Forms.TabPage tpSeriesFormat;
		private System.Windows.Forms.TabControl tcXLSSeries;
		private System.Windows.Forms.TabPage tpXLSSeriesBase;
		private System.Windows.Forms.GroupBox gbXLSSeriesDataRange;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow2;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol2;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeRow1;
		private System.Windows.Forms.TextBox edXLSSeriesDataRangeCol1;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeRow2;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeCol2;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeRow1;
		private System.Windows.Forms.Label lbXLSSeriesDataRangeCol1;
		private System.Windows.Forms.RadioButton rbXLSSeriesCustom;
		private System.Windows.Forms.ComboBox cbXLSSeriesColumn;
		private System.Windows.Forms.RadioButton rbXLSSeriesColumn;
		private System.Windows.Forms.TextBox edXLSSeriesTitle;
		private System.Windows.Forms.Label lbXLSSeriesTitle;
		private System.Windows.Forms.TabPage tpCellFormat;
		private System.Windows.Forms.TabControl tcXLSCells;
		private System.Windows.Forms.TabPage tpXLSCellBase;
		private System.Windows.Forms.TextBox edXLSCellNumericFormat;
		private System.Windows.Forms.Label lbXLSCellNumericFormat;
		private System.Windows.Forms.TextBox edXLSCellDateTimeFormat;
		private System.Windows.Forms.Label lbXLSCellDateTimeFormat;
		private System.Windows.Forms.TextBox edXLSCellValue;
		private System.Windows.Forms.Label lbXLSCellValue;
		/// <summary>
		/// The cell type items are in alphabetical order: Boolean, DateTime, Numeric, String. If
		/// the selection is mapped by index, that order must match whatever it is mapped to.
		/// </summary>
		private System.Windows.Forms.ComboBox cbXLSCellType;
		private System.Windows.Forms.Label lbXLSCellType;
		private System.Windows.Forms.TextBox edXLSCellRow;
		private System.Windows.Forms.TextBox edXLSCellCol;
		private System.Windows.Forms.Label lbXLSCellRow;
		private System.Windows.Forms.Label lbXLSCellCol;
		private System.Windows.Forms.Button btnXLSResetAll;
		private System.Windows.Forms.TabPage tpMergedCellFormat;
		private System.Windows.Forms.TabControl tcXLSMergedCells;
		private System.Windows.Forms.TabPage tpXLSMergedCellBase;
		private System.Windows.Forms.TextBox edXLSMergedCellsLastRow;
		private System.Windows.Forms.TextBox edXLSMergedCellsFirstRow;
		private System.Windows.Forms.TextBox edXLSMergedCellsLastCol;
		private System.Windows.Forms.TextBox edXLSMergedCellsFirstCol;
		private System.Windows.Forms.Label lbXLSMergedCellsLastRow;
		private System.Windows.Forms.Label lbXLSMergedCellsFirstRow;
		private System.Windows.Forms.Label lbXLSMergedCellsLastCol;
		private System.Windows.Forms.Label lbXLSMergedCellsFirstCol;
		private System.Windows.Forms.ColorDialog colorDialog;

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds every control and wires every event handler. A handler named here must exist in
		/// the other part of this partial class, or the form will not compile. Each Controls.Add on
		/// the form and panels sets z-order, and docking depends on that order. paMain is added
		/// first with DockStyle.Fill so it takes only the space left after paSheets (Left),
		/// paButtons (Bottom) and paCommon (Top) are laid out. If paMain is added later, it spreads
		/// under the docked panels. The SuspendLayout and BeginInit calls must stay paired with the
		/// ResumeLayout and EndInit calls at the end.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QExportXLSEditor));
			this.paCommon = new System.Windows.Forms.Panel();
			this.chbPrintFile = new System.Windows.Forms.CheckBox();
			this.chbShowFile = new System.Windows.Forms.CheckBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.ilMain = new System.Windows.Forms.ImageList(this.components);
			this.edFileName = new System.Windows.Forms.TextBox();
			this.lbFileName = new System.Windows.Forms.Label();
			this.paButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.paSheets = new System.Windows.Forms.Panel();
			this.tcFormats = new System.Windows.Forms.TabControl();
			this.tpFieldFormats = new System.Windows.Forms.TabPage();
			this.lvFieldFormats = new System.Windows.Forms.ListView();
			this.colField = new System.Windows.Forms.ColumnHeader();
			this.ilListView = new System.Windows.Forms.ImageList(this.components);
			this.tbFieldFormats = new System.Windows.Forms.ToolBar();
			this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbbAddFieldFormat = new System.Windows.Forms.ToolBarButton();
			this.tbbEditFieldFormat = new System.Windows.Forms.ToolBarButton();
			this.tbbDelFieldFormat = new System.Windows.Forms.ToolBarButton();
			this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbbDownloadDataFormat = new System.Windows.Forms.ToolBarButton();
			this.tbbUploadDataFormat = new System.Windows.Forms.ToolBarButton();
			this.tpOptions = new System.Windows.Forms.TabPage();
			this.lvOptions = new System.Windows.Forms.ListView();
			this.colOption = new System.Windows.Forms.ColumnHeader();
			this.tpStyles = new System.Windows.Forms.TabPage();
			this.lvStyles = new System.Windows.Forms.ListView();
			this.colStyle = new System.Windows.Forms.ColumnHeader();
			this.gbStripType = new System.Windows.Forms.GroupBox();
			this.rbSTRow = new System.Windows.Forms.RadioButton();
			this.rbSTCol = new System.Windows.Forms.RadioButton();
			this.rbSTNone = new System.Windows.Forms.RadioButton();
			this.tbStyles = new System.Windows.Forms.ToolBar();
			this.tbbSep3 = new System.Windows.Forms.ToolBarButton();
			this.tbbStyleAdd = new System.Windows.Forms.ToolBarButton();
			this.tbbStyleDel = new System.Windows.Forms.ToolBarButton();
			this.tbbSep4 = new System.Windows.Forms.ToolBarButton();
			this.tbbStyleUp = new System.Windows.Forms.ToolBarButton();
			this.tbbStyleDown = new System.Windows.Forms.ToolBarButton();
			this.tpExtensions = new System.Windows.Forms.TabPage();
			this.tvExtensions = new System.Windows.Forms.TreeView();
			this.tbExtensions = new System.Windows.Forms.ToolBar();
			this.tbbSep5 = new System.Windows.Forms.ToolBarButton();
			this.tbbAddExtension = new System.Windows.Forms.ToolBarButton();
			this.tbbDelExtension = new System.Windows.Forms.ToolBarButton();
			this.lvSheets = new System.Windows.Forms.ListView();
			this.colSheet = new System.Windows.Forms.ColumnHeader();
			this.colSource = new System.Windows.Forms.ColumnHeader();
			this.tbSheets = new System.Windows.Forms.ToolBar();
			this.tbbSp1 = new System.Windows.Forms.ToolBarButton();
			this.tbbSheetAdd = new System.Windows.Forms.ToolBarButton();
			this.tbbSheetEdit = new System.Windows.Forms.ToolBarButton();
			this.tbbSheetDel = new System.Windows.Forms.ToolBarButton();
			this.tbbSp2 = new System.Windows.Forms.ToolBarButton();
			this.tbbSheetUp = new System.Windows.Forms.ToolBarButton();
			this.tbbSheetDown = new System.Windows.Forms.ToolBarButton();
			this.paMain = new System.Windows.Forms.Panel();
			this.btnXLSResetAll = new System.Windows.Forms.Button();
			this.btnXLSResetItem = new System.Windows.Forms.Button();
			this.tcFormatsEx = new System.Windows.Forms.TabControl();
			this.tpStdFormat = new System.Windows.Forms.TabPage();
			this.tcXLSDataFormat = new System.Windows.Forms.TabControl();
			this.tpXLSFont = new System.Windows.Forms.TabPage();
			this.btnFontColor = new System.Windows.Forms.Button();
			this.lbFontColor = new System.Windows.Forms.Label();
			this.lbXLSFontSize = new System.Windows.Forms.Label();
			this.cbXLSFontSize = new System.Windows.Forms.ComboBox();
			this.tbFontAlign = new System.Windows.Forms.ToolBar();
			this.tbbHorizontalLeft = new System.Windows.Forms.ToolBarButton();
			this.tbbHorizontalCenter = new System.Windows.Forms.ToolBarButton();
			this.tbbHorizontalRight = new System.Windows.Forms.ToolBarButton();
			this.tbbHorizontalFill = new System.Windows.Forms.ToolBarButton();
			this.tbbSep8 = new System.Windows.Forms.ToolBarButton();
			this.tbbVerticalTop = new System.Windows.Forms.ToolBarButton();
			this.tbbVerticalCenter = new System.Windows.Forms.ToolBarButton();
			this.tbbVerticalBottom = new System.Windows.Forms.ToolBarButton();
			this.ilFont = new System.Windows.Forms.ImageList(this.components);
			this.lbXLSFont = new System.Windows.Forms.Label();
			this.cbXLSFont = new System.Windows.Forms.ComboBox();
			this.tbFontProp = new System.Windows.Forms.ToolBar();
			this.tbbFontBold = new System.Windows.Forms.ToolBarButton();
			this.tbbFontItalic = new System.Windows.Forms.ToolBarButton();
			this.tbbFontStrikeOut = new System.Windows.Forms.ToolBarButton();
			this.tbbSep7 = new System.Windows.Forms.ToolBarButton();
			this.tbbUnderlineSingle = new System.Windows.Forms.ToolBarButton();
			this.tbbUnderlineSingleAccounting = new System.Windows.Forms.ToolBarButton();
			this.tbbUnderlineDouble = new System.Windows.Forms.ToolBarButton();
			this.tbbUnderlineDoubleAccounting = new System.Windows.Forms.ToolBarButton();
			this.tpXLSBorders = new System.Windows.Forms.TabPage();
			this.btnBorderRightColor = new System.Windows.Forms.Button();
			this.lbBorderRightColor = new System.Windows.Forms.Label();
			this.btnBorderLeftColor = new System.Windows.Forms.Button();
			this.lbBorderLeftColor = new System.Windows.Forms.Label();
			this.btnBorderBottomColor = new System.Windows.Forms.Button();
			this.lbBorderBottomColor = new System.Windows.Forms.Label();
			this.btnBorderTopColor = new System.Windows.Forms.Button();
			this.lbBorderTopColor = new System.Windows.Forms.Label();
			this.cbBorderRight = new System.Windows.Forms.ComboBox();
			this.cbBorderLeft = new System.Windows.Forms.ComboBox();
			this.cbBorderBottom = new System.Windows.Forms.ComboBox();
			this.cbBorderTop = new System.Windows.Forms.ComboBox();
			this.tbCellBorders = new System.Windows.Forms.ToolBar();
			this.tbbBorderTop = new System.Windows.Forms.ToolBarButton();
			this.tbbBorderBottom = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.tbbBorderLeft = new System.Windows.Forms.ToolBarButton();
			this.tbbBorderRight = new System.Windows.Forms.ToolBarButton();
			this.ilBorders = new System.Windows.Forms.ImageList(this.components);
			this.tpXLSFill = new System.Windows.Forms.TabPage();
			this.btnFillForeground = new System.Windows.Forms.Button();
			this.btnFillBackground = new System.Windows.Forms.Button();
			this.lbFillForeground = new System.Windows.Forms.Label();
			this.cbPattern = new System.Windows.Forms.ComboBox();
			this.lbFillBackground = new System.Windows.Forms.Label();
			this.tpXLSAggregate = new System.Windows.Forms.TabPage();
			this.gbXLSFunction = new System.Windows.Forms.GroupBox();
			this.rbAggMax = new System.Windows.Forms.RadioButton();
			this.rbAggMin = new System.Windows.Forms.RadioButton();
			this.rbAggAvg = new System.Windows.Forms.RadioButton();
			this.rbAggSum = new System.Windows.Forms.RadioButton();
			this.rbAggNone = new System.Windows.Forms.RadioButton();
			this.tpNoteFormat = new System.Windows.Forms.TabPage();
			this.tcXLSNotes = new System.Windows.Forms.TabControl();
			this.tpXLSNoteBase = new System.Windows.Forms.TabPage();
			this.lbXLSNoteLines = new System.Windows.Forms.Label();
			this.mmXLSNoteLines = new System.Windows.Forms.TextBox();
			this.edXLSNoteRow = new System.Windows.Forms.TextBox();
			this.edXLSNoteCol = new System.Windows.Forms.TextBox();
			this.lbXLSNoteRow = new System.Windows.Forms.Label();
			this.lbXLSNoteCol = new System.Windows.Forms.Label();
			this.tpXLSNoteFill = new System.Windows.Forms.TabPage();
			this.btnXLSNoteForegroundColor = new System.Windows.Forms.Button();
			this.lbXLSNoteForegroundColor = new System.Windows.Forms.Label();
			this.btnXLSNoteBackgroundColor = new System.Windows.Forms.Button();
			this.lbXLSNoteBackgroundColor = new System.Windows.Forms.Label();
			this.lbXLSNoteTransparency = new System.Windows.Forms.Label();
			this.gbXLSNoteFillType = new System.Windows.Forms.GroupBox();
			this.paXLSNoteFillType = new System.Windows.Forms.Panel();
			this.rbXLSNoteGradientDiagonalUp = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteGradientVertical = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteGradientHorizontal = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteGradientFromCorner = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteGradientDiagonalDown = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteGradientFromCenter = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteFillGradient = new System.Windows.Forms.RadioButton();
			this.rbXLSNoteFillSolid = new System.Windows.Forms.RadioButton();
			this.trXLSNoteTransparency = new System.Windows.Forms.TrackBar();
			this.tpHyperlinkFormat = new System.Windows.Forms.TabPage();
			this.tcXLSHyperlinks = new System.Windows.Forms.TabControl();
			this.tpXLSHyperlinkBase = new System.Windows.Forms.TabPage();
			this.gbXLSHyperlinkStyle = new System.Windows.Forms.GroupBox();
			this.rbHyperlinkStyleLocalFile = new System.Windows.Forms.RadioButton();
			this.rbHyperlinkStyleURL = new System.Windows.Forms.RadioButton();
			this.edXLSHyperlinkTarget = new System.Windows.Forms.TextBox();
			this.edXLSHyperlinkTitle = new System.Windows.Forms.TextBox();
			this.edXLSHyperlinkRow = new System.Windows.Forms.TextBox();
			this.edXLSHyperlinkCol = new System.Windows.Forms.TextBox();
			this.lbXLSHyperlinkTarget = new System.Windows.Forms.Label();
			this.lbXLSHyperlinkTitle = new System.Windows.Forms.Label();
			this.lbXLSHyperlinkRow = new System.Windows.Forms.Label();
			this.lbXLSHyperlinkCol = new System.Windows.Forms.Label();
			this.tpChartFormat = new System.Windows.Forms.TabPage();
			this.tcXLSCharts = new System.Windows.Forms.TabControl();
			this.tpXLSChartBase = new System.Windows.Forms.TabPage();
			this.cbXLSChartStyle = new System.Windows.Forms.ComboBox();
			this.chbXLSChartAutoColor = new System.Windows.Forms.CheckBox();
			this.chbXLSChartShowLegend = new System.Windows.Forms.CheckBox();
			this.gbXLSChartLegendPosition = new System.Windows.Forms.GroupBox();
			this.rbLegendPositionRight = new System.Windows.Forms.RadioButton();
			this.rbLegendPositionCorner = new System.Windows.Forms.RadioButton();
			this.rbLegendPositionLeft = new System.Windows.Forms.RadioButton();
			this.rbLegendPositionTop = new System.Windows.Forms.RadioButton();
			this.rbLegendPositionBottom = new System.Windows.Forms.RadioButton();
			this.edXLSChartTitle = new System.Windows.Forms.TextBox();
			this.lbXLSChartStyle = new System.Windows.Forms.Label();
			this.lbXLSChartTitle = new System.Windows.Forms.Label();
			this.tpXLSChartPosition = new System.Windows.Forms.TabPage();
			this.gbXLSChartPosition2 = new System.Windows.Forms.GroupBox();
			this.edXLSChartWidth = new System.Windows.Forms.TextBox();
			this.edXLSChartTop = new System.Windows.Forms.TextBox();
			this.edXLSChartHeight = new System.Windows.Forms.TextBox();
			this.edXLSChartLeft = new System.Windows.Forms.TextBox();
			this.lbXLSChartWidth = new System.Windows.Forms.Label();
			this.lbXLSChartHeight = new System.Windows.Forms.Label();
			this.lbXLSChartTop = new System.Windows.Forms.Label();
			this.lbXLSChartLeft = new System.Windows.Forms.Label();
			this.gbXLSChartPosition1 = new System.Windows.Forms.GroupBox();
			this.cbXLSChartPlacement = new System.Windows.Forms.ComboBox();
			this.rbXLSChartCustomPosition = new System.Windows.Forms.RadioButton();
			this.lbXLSChartPlacement = new System.Windows.Forms.Label();
			this.rbXLSChartAutoPosition = new System.Windows.Forms.RadioButton();
			this.tpXLSChartCategoryLabels = new System.Windows.Forms.TabPage();
			this.gbXLSChartCustomCategoryLabel = new System.Windows.Forms.GroupBox();
			this.edXLSChartCategoryLabelsRow2 = new System.Windows.Forms.TextBox();
			this.edXLSChartCategoryLabelsCol2 = new System.Windows.Forms.TextBox();
			this.edXLSChartCategoryLabelsRow1 = new System.Windows.Forms.TextBox();
			this.edXLSChartCategoryLabelsCol1 = new System.Windows.Forms.TextBox();
			this.lbXLSChartCategoryLabelsRow2 = new System.Windows.Forms.Label();
			this.lbXLSChartCategoryLabelsCol2 = new System.Windows.Forms.Label();
			this.lbXLSChartCategoryLabelsRow1 = new System.Windows.Forms.Label();
			this.lbXLSChartCategoryLabelsCol1 = new System.Windows.Forms.Label();
			this.cbXLSChartCategoryLabelColumn = new System.Windows.Forms.ComboBox();
			this.rbXLSChartCategoryLabelCustom = new System.Windows.Forms.RadioButton();
			this.rbXLSChartCategoryLabelColumn = new System.Windows.Forms.RadioButton();
			this.tpSeriesFormat = new System.Windows.Forms.TabPage();
			this.tcXLSSeries = new System.Windows.Forms.TabControl();
			this.tpXLSSeriesBase = new System.Windows.Forms.TabPage();
			this.gbXLSSeriesDataRange = new System.Windows.Forms.GroupBox();
			this.edXLSSeriesDataRangeRow2 = new System.Windows.Forms.TextBox();
			this.edXLSSeriesDataRangeCol2 = new System.Windows.Forms.TextBox();
			this.edXLSSeriesDataRangeRow1 = new System.Windows.Forms.TextBox();
			this.edXLSSeriesDataRangeCol1 = new System.Windows.Forms.TextBox();
			this.lbXLSSeriesDataRangeRow2 = new System.Windows.Forms.Label();
			this.lbXLSSeriesDataRangeCol2 = new System.Windows.Forms.Label();
			this.lbXLSSeriesDataRangeRow1 = new System.Windows.Forms.Label();
			this.lbXLSSeriesDataRangeCol1 = new System.Windows.Forms.Label();
			this.rbXLSSeriesCustom = new System.Windows.Forms.RadioButton();
			this.cbXLSSeriesColumn = new System.Windows.Forms.ComboBox();
			this.rbXLSSeriesColumn = new System.Windows.Forms.RadioButton();
			this.edXLSSeriesTitle = new System.Windows.Forms.TextBox();
			this.lbXLSSeriesTitle = new System.Windows.Forms.Label();
			this.tpCellFormat = new System.Windows.Forms.TabPage();
			this.tcXLSCells = new System.Windows.Forms.TabControl();
			this.tpXLSCellBase = new System.Windows.Forms.TabPage();
			this.edXLSCellNumericFormat = new System.Windows.Forms.TextBox();
			this.lbXLSCellNumericFormat = new System.Windows.Forms.Label();
			this.edXLSCellDateTimeFormat = new System.Windows.Forms.TextBox();
			this.lbXLSCellDateTimeFormat = new System.Windows.Forms.Label();
			this.edXLSCellValue = new System.Windows.Forms.TextBox();
			this.lbXLSCellValue = new System.Windows.Forms.Label();
			this.cbXLSCellType = new System.Windows.Forms.ComboBox();
			this.lbXLSCellType = new System.Windows.Forms.Label();
			this.edXLSCellRow = new System.Windows.Forms.TextBox();
			this.edXLSCellCol = new System.Windows.Forms.TextBox();
			this.lbXLSCellRow = new System.Windows.Forms.Label();
			this.lbXLSCellCol = new System.Windows.Forms.Label();
			this.tpMergedCellFormat = new System.Windows.Forms.TabPage();
			this.tcXLSMergedCells = new System.Windows.Forms.TabControl();
			this.tpXLSMergedCellBase = new System.Windows.Forms.TabPage();
			this.edXLSMergedCellsLastRow = new System.Windows.Forms.TextBox();
			this.edXLSMergedCellsFirstRow = new System.Windows.Forms.TextBox();
			this.edXLSMergedCellsLastCol = new System.Windows.Forms.TextBox();
			this.edXLSMergedCellsFirstCol = new System.Windows.Forms.TextBox();
			this.lbXLSMergedCellsLastRow = new System.Windows.Forms.Label();
			this.lbXLSMergedCellsFirstRow = new System.Windows.Forms.Label();
			this.lbXLSMergedCellsLastCol = new System.Windows.Forms.Label();
			this.lbXLSMergedCellsFirstCol = new System.Windows.Forms.Label();
			this.tcSheetOptions = new System.Windows.Forms.TabControl();
			this.tpSheetCommon = new System.Windows.Forms.TabPage();
			this.lbCommonDelimiter = new System.Windows.Forms.Label();
			this.lbExportRecCount_02 = new System.Windows.Forms.Label();
			this.edExportRecCount = new System.Windows.Forms.TextBox();
			this.rbExportOnly = new System.Windows.Forms.RadioButton();
			this.rbExportAll = new System.Windows.Forms.RadioButton();
			this.edStartDataCol = new System.Windows.Forms.TextBox();
			this.lbStartDataCol = new System.Windows.Forms.Label();
			this.lbSkipRecCount_02 = new System.Windows.Forms.Label();
			this.edSkipRecCount = new System.Windows.Forms.TextBox();
			this.lbSkipRecCount_01 = new System.Windows.Forms.Label();
			this.chbAutoCalcStrType = new System.Windows.Forms.CheckBox();
			this.chbAllowCaptions = new System.Windows.Forms.CheckBox();
			this.tpHeader = new System.Windows.Forms.TabPage();
			this.mmHeader = new System.Windows.Forms.TextBox();
			this.lbHeaderRowCount_02 = new System.Windows.Forms.Label();
			this.edHeaderRowCount = new System.Windows.Forms.TextBox();
			this.rbOnlyHeaderRows = new System.Windows.Forms.RadioButton();
			this.rbAllHeaderRows = new System.Windows.Forms.RadioButton();
			this.tpFooter = new System.Windows.Forms.TabPage();
			this.mmFooter = new System.Windows.Forms.TextBox();
			this.lbFooterRowCount_02 = new System.Windows.Forms.Label();
			this.edFooterRowCount = new System.Windows.Forms.TextBox();
			this.rbOnlyFooterRows = new System.Windows.Forms.RadioButton();
			this.rbAllFooterRows = new System.Windows.Forms.RadioButton();
			this.tpFormats = new System.Windows.Forms.TabPage();
			this.btnResetFormats = new System.Windows.Forms.Button();
			this.lbBooleanFalse = new System.Windows.Forms.Label();
			this.lbCurrencyFormat = new System.Windows.Forms.Label();
			this.lbTimeFormat = new System.Windows.Forms.Label();
			this.lbFloatFormat = new System.Windows.Forms.Label();
			this.edBooleanFalse = new System.Windows.Forms.TextBox();
			this.edCurrencyFormat = new System.Windows.Forms.TextBox();
			this.edTimeFormat = new System.Windows.Forms.TextBox();
			this.edFloatFormat = new System.Windows.Forms.TextBox();
			this.lbNullString = new System.Windows.Forms.Label();
			this.lbBooleanTrue = new System.Windows.Forms.Label();
			this.lbDateTimeFormat = new System.Windows.Forms.Label();
			this.lbIntegerFormat = new System.Windows.Forms.Label();
			this.edNullString = new System.Windows.Forms.TextBox();
			this.edBooleanTrue = new System.Windows.Forms.TextBox();
			this.edDateTimeFormat = new System.Windows.Forms.TextBox();
			this.edIntegerFormat = new System.Windows.Forms.TextBox();
			this.tpFields = new System.Windows.Forms.TabPage();
			this.tcFields = new System.Windows.Forms.TabControl();
			this.tpExportedFields = new System.Windows.Forms.TabPage();
			this.mmExportedFields = new System.Windows.Forms.TextBox();
			this.tpFieldWidths = new System.Windows.Forms.TabPage();
			this.mmFieldWidths = new System.Windows.Forms.TextBox();
			this.chbAutoCalcColWidth = new System.Windows.Forms.CheckBox();
			this.tpFieldCaptions = new System.Windows.Forms.TabPage();
			this.mmFieldCaptions = new System.Windows.Forms.TextBox();
			this.tpUserFormats = new System.Windows.Forms.TabPage();
			this.mmUserFormats = new System.Windows.Forms.TextBox();
			this.sdFileName = new System.Windows.Forms.SaveFileDialog();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.paCommon.SuspendLayout();
			this.paButtons.SuspendLayout();
			this.paSheets.SuspendLayout();
			this.tcFormats.SuspendLayout();
			this.tpFieldFormats.SuspendLayout();
			this.tpOptions.SuspendLayout();
			this.tpStyles.SuspendLayout();
			this.gbStripType.SuspendLayout();
			this.tpExtensions.SuspendLayout();
			this.paMain.SuspendLayout();
			this.tcFormatsEx.SuspendLayout();
			this.tpStdFormat.SuspendLayout();
			this.tcXLSDataFormat.SuspendLayout();
			this.tpXLSFont.SuspendLayout();
			this.tpXLSBorders.SuspendLayout();
			this.tpXLSFill.SuspendLayout();
			this.tpXLSAggregate.SuspendLayout();
			this.gbXLSFunction.SuspendLayout();
			this.tpNoteFormat.SuspendLayout();
			this.tcXLSNotes.SuspendLayout();
			this.tpXLSNoteBase.SuspendLayout();
			this.tpXLSNoteFill.SuspendLayout();
			this.gbXLSNoteFillType.SuspendLayout();
			this.paXLSNoteFillType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trXLSNoteTransparency)).BeginInit();
			this.tpHyperlinkFormat.SuspendLayout();
			this.tcXLSHyperlinks.SuspendLayout();
			this.tpXLSHyperlinkBase.SuspendLayout();
			this.gbXLSHyperlinkStyle.SuspendLayout();
			this.tpChartFormat.SuspendLayout();
			this.tcXLSCharts.SuspendLayout();
			this.tpXLSChartBase.SuspendLayout();
			this.gbXLSChartLegendPosition.SuspendLayout();
			this.tpXLSChartPosition.SuspendLayout();
			this.gbXLSChartPosition2.SuspendLayout();
			this.gbXLSChartPosition1.SuspendLayout();
			this.tpXLSChartCategoryLabels.SuspendLayout();
			this.gbXLSChartCustomCategoryLabel.SuspendLayout();
			this.tpSeriesFormat.SuspendLayout();
			this.tcXLSSeries.SuspendLayout();
			this.tpXLSSeriesBase.SuspendLayout();
			this.gbXLSSeriesDataRange.SuspendLayout();
			this.tpCellFormat.SuspendLayout();
			this.tcXLSCells.SuspendLayout();
			this.tpXLSCellBase.SuspendLayout();
			this.tpMergedCellFormat.SuspendLayout();
			this.tcXLSMergedCells.SuspendLayout();
			this.tpXLSMergedCellBase.SuspendLayout();
			this.tcSheetOptions.SuspendLayout();
			this.tpSheetCommon.SuspendLayout();
			this.tpHeader.SuspendLayout();
			this.tpFooter.SuspendLayout();
			this.tpFormats.SuspendLayout();
			this.tpFields.SuspendLayout();
			this.tcFields.SuspendLayout();
			this.tpExportedFields.SuspendLayout();
			this.tpFieldWidths.SuspendLayout();
			this.tpFieldCaptions.SuspendLayout();
			this.tpUserFormats.SuspendLayout();
			this.SuspendLayout();
			// 
			// paCommon
			// 
			this.paCommon.Controls.Add(this.chbPrintFile);
			this.paCommon.Controls.Add(this.chbShowFile);
			this.paCommon.Controls.Add(this.btnBrowse);
			this.paCommon.Controls.Add(this.edFileName);
			this.paCommon.Controls.Add(this.lbFileName);
			this.paCommon.Dock = System.Windows.Forms.DockStyle.Top;
			this.paCommon.Location = new System.Drawing.Point(0, 0);
			this.paCommon.Name = "paCommon";
			this.paCommon.Size = new System.Drawing.Size(594, 48);
			this.paCommon.TabIndex = 0;
			// 
			// chbPrintFile
			// 
			this.chbPrintFile.Location = new System.Drawing.Point(432, 24);
			this.chbPrintFile.Name = "chbPrintFile";
			this.chbPrintFile.Size = new System.Drawing.Size(152, 24);
			this.chbPrintFile.TabIndex = 4;
			this.chbPrintFile.Text = "Print file after export";
			// 
			// chbShowFile
			// 
			this.chbShowFile.Location = new System.Drawing.Point(432, 0);
			this.chbShowFile.Name = "chbShowFile";
			this.chbShowFile.Size = new System.Drawing.Size(152, 24);
			this.chbShowFile.TabIndex = 3;
			this.chbShowFile.Text = "Show file after export";
			// 
			// btnBrowse
			// 
			this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrowse.ImageIndex = 13;
			this.btnBrowse.ImageList = this.ilMain;
			this.btnBrowse.Location = new System.Drawing.Point(400, 13);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(21, 20);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// ilMain
			// 
			this.ilMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.ilMain.ImageSize = new System.Drawing.Size(16, 16);
			this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
			this.ilMain.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// edFileName
			// 
			this.edFileName.Location = new System.Drawing.Point(112, 13);
			this.edFileName.Name = "edFileName";
			this.edFileName.Size = new System.Drawing.Size(288, 20);
			this.edFileName.TabIndex = 1;
			this.edFileName.Text = "";
			// 
			// lbFileName
			// 
			this.lbFileName.Location = new System.Drawing.Point(8, 15);
			this.lbFileName.Name = "lbFileName";
			this.lbFileName.Size = new System.Drawing.Size(96, 16);
			this.lbFileName.TabIndex = 0;
			this.lbFileName.Text = "File Name";
			// 
			// paButtons
			// 
			this.paButtons.Controls.Add(this.btnCancel);
			this.paButtons.Controls.Add(this.btnOK);
			this.paButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.paButtons.Location = new System.Drawing.Point(0, 488);
			this.paButtons.Name = "paButtons";
			this.paButtons.Size = new System.Drawing.Size(594, 40);
			this.paButtons.TabIndex = 3;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(508, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(420, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			// 
			// paSheets
			// 
			this.paSheets.Controls.Add(this.tcFormats);
			this.paSheets.Controls.Add(this.lvSheets);
			this.paSheets.Controls.Add(this.tbSheets);
			this.paSheets.Dock = System.Windows.Forms.DockStyle.Left;
			this.paSheets.Location = new System.Drawing.Point(0, 48);
			this.paSheets.Name = "paSheets";
			this.paSheets.Size = new System.Drawing.Size(272, 440);
			this.paSheets.TabIndex = 1;
			// 
			// tcFormats
			// 
			this.tcFormats.Controls.Add(this.tpFieldFormats);
			this.tcFormats.Controls.Add(this.tpOptions);
			this.tcFormats.Controls.Add(this.tpStyles);
			this.tcFormats.Controls.Add(this.tpExtensions);
			this.tcFormats.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcFormats.Location = new System.Drawing.Point(0, 182);
			this.tcFormats.Name = "tcFormats";
			this.tcFormats.SelectedIndex = 0;
			this.tcFormats.Size = new System.Drawing.Size(272, 258);
			this.tcFormats.TabIndex = 2;
			this.tcFormats.SelectedIndexChanged += new System.EventHandler(this.tcFormats_SelectedIndexChanged);
			// 
			// tpFieldFormats
			// 
			this.tpFieldFormats.Controls.Add(this.lvFieldFormats);
			this.tpFieldFormats.Controls.Add(this.tbFieldFormats);
			this.tpFieldFormats.Location = new System.Drawing.Point(4, 22);
			this.tpFieldFormats.Name = "tpFieldFormats";
			this.tpFieldFormats.Size = new System.Drawing.Size(264, 232);
			this.tpFieldFormats.TabIndex = 0;
			this.tpFieldFormats.Text = "Fields Formats";
			// 
			// lvFieldFormats
			// 
			this.lvFieldFormats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.colField});
			this.lvFieldFormats.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFieldFormats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvFieldFormats.HideSelection = false;
			this.lvFieldFormats.Location = new System.Drawing.Point(0, 26);
			this.lvFieldFormats.Name = "lvFieldFormats";
			this.lvFieldFormats.Size = new System.Drawing.Size(264, 206);
			this.lvFieldFormats.SmallImageList = this.ilListView;
			this.lvFieldFormats.TabIndex = 1;
			this.lvFieldFormats.View = System.Windows.Forms.View.Details;
			this.lvFieldFormats.DoubleClick += new System.EventHandler(this.lvFieldFormats_DoubleClick);
			this.lvFieldFormats.SelectedIndexChanged += new System.EventHandler(this.lvFieldFormats_SelectedIndexChanged);
			// 
			// colField
			// 
			this.colField.Text = "";
			this.colField.Width = 250;
			// 
			// ilListView
			// 
			this.ilListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.ilListView.ImageSize = new System.Drawing.Size(16, 16);
			this.ilListView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilListView.ImageStream")));
			this.ilListView.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// tbFieldFormats
			// 
			this.tbFieldFormats.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							   this.tbbSep1,
																							   this.tbbAddFieldFormat,
																							   this.tbbEditFieldFormat,
																							   this.tbbDelFieldFormat,
																							   this.tbbSep2,
																							   this.tbbDownloadDataFormat,
																							   this.tbbUploadDataFormat});
			this.tbFieldFormats.Divider = false;
			this.tbFieldFormats.DropDownArrows = true;
			this.tbFieldFormats.ImageList = this.ilMain;
			this.tbFieldFormats.Location = new System.Drawing.Point(0, 0);
			this.tbFieldFormats.Name = "tbFieldFormats";
			this.tbFieldFormats.ShowToolTips = true;
			this.tbFieldFormats.Size = new System.Drawing.Size(264, 26);
			this.tbFieldFormats.TabIndex = 0;
			this.tbFieldFormats.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFieldFormats_ButtonClick);
			// 
			// tbbSep1
			// 
			this.tbbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbAddFieldFormat
			// 
			this.tbbAddFieldFormat.ImageIndex = 0;
			this.tbbAddFieldFormat.ToolTipText = "Add field format";
			// 
			// tbbEditFieldFormat
			// 
			this.tbbEditFieldFormat.ImageIndex = 1;
			this.tbbEditFieldFormat.ToolTipText = "Edit field format";
			// 
			// tbbDelFieldFormat
			// 
			this.tbbDelFieldFormat.ImageIndex = 2;
			this.tbbDelFieldFormat.ToolTipText = "Delete field format";
			// 
			// tbbSep2
			// 
			this.tbbSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbDownloadDataFormat
			// 
			this.tbbDownloadDataFormat.ImageIndex = 5;
			this.tbbDownloadDataFormat.ToolTipText = "Download format from Options->Data";
			// 
			// tbbUploadDataFormat
			// 
			this.tbbUploadDataFormat.ImageIndex = 6;
			this.tbbUploadDataFormat.ToolTipText = "Upload format to Options->Data";
			// 
			// tpOptions
			// 
			this.tpOptions.Controls.Add(this.lvOptions);
			this.tpOptions.Location = new System.Drawing.Point(4, 22);
			this.tpOptions.Name = "tpOptions";
			this.tpOptions.Size = new System.Drawing.Size(264, 232);
			this.tpOptions.TabIndex = 1;
			this.tpOptions.Text = "Options";
			// 
			// lvOptions
			// 
			this.lvOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.colOption});
			this.lvOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvOptions.HideSelection = false;
			this.lvOptions.Location = new System.Drawing.Point(0, 0);
			this.lvOptions.MultiSelect = false;
			this.lvOptions.Name = "lvOptions";
			this.lvOptions.Size = new System.Drawing.Size(264, 232);
			this.lvOptions.SmallImageList = this.ilListView;
			this.lvOptions.TabIndex = 0;
			this.lvOptions.View = System.Windows.Forms.View.Details;
			this.lvOptions.SelectedIndexChanged += new System.EventHandler(this.lvOptions_SelectedIndexChanged);
			// 
			// colOption
			// 
			this.colOption.Text = "";
			this.colOption.Width = 250;
			// 
			// tpStyles
			// 
			this.tpStyles.Controls.Add(this.lvStyles);
			this.tpStyles.Controls.Add(this.gbStripType);
			this.tpStyles.Controls.Add(this.tbStyles);
			this.tpStyles.Location = new System.Drawing.Point(4, 22);
			this.tpStyles.Name = "tpStyles";
			this.tpStyles.Size = new System.Drawing.Size(264, 232);
			this.tpStyles.TabIndex = 2;
			this.tpStyles.Text = "Styles";
			// 
			// lvStyles
			// 
			this.lvStyles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.colStyle});
			this.lvStyles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvStyles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvStyles.HideSelection = false;
			this.lvStyles.Location = new System.Drawing.Point(0, 40);
			this.lvStyles.Name = "lvStyles";
			this.lvStyles.Size = new System.Drawing.Size(264, 152);
			this.lvStyles.SmallImageList = this.ilListView;
			this.lvStyles.TabIndex = 2;
			this.lvStyles.View = System.Windows.Forms.View.Details;
			this.lvStyles.SelectedIndexChanged += new System.EventHandler(this.lvStyles_SelectedIndexChanged);
			// 
			// colStyle
			// 
			this.colStyle.Text = "";
			this.colStyle.Width = 250;
			// 
			// gbStripType
			// 
			this.gbStripType.Controls.Add(this.rbSTRow);
			this.gbStripType.Controls.Add(this.rbSTCol);
			this.gbStripType.Controls.Add(this.rbSTNone);
			this.gbStripType.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gbStripType.Location = new System.Drawing.Point(0, 192);
			this.gbStripType.Name = "gbStripType";
			this.gbStripType.Size = new System.Drawing.Size(264, 40);
			this.gbStripType.TabIndex = 1;
			this.gbStripType.TabStop = false;
			// 
			// rbSTRow
			// 
			this.rbSTRow.Location = new System.Drawing.Point(184, 16);
			this.rbSTRow.Name = "rbSTRow";
			this.rbSTRow.Size = new System.Drawing.Size(72, 16);
			this.rbSTRow.TabIndex = 2;
			this.rbSTRow.Text = "Row";
			this.rbSTRow.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
			// 
			// rbSTCol
			// 
			this.rbSTCol.Location = new System.Drawing.Point(104, 16);
			this.rbSTCol.Name = "rbSTCol";
			this.rbSTCol.Size = new System.Drawing.Size(64, 16);
			this.rbSTCol.TabIndex = 1;
			this.rbSTCol.Text = "Col";
			this.rbSTCol.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
			// 
			// rbSTNone
			// 
			this.rbSTNone.Location = new System.Drawing.Point(16, 16);
			this.rbSTNone.Name = "rbSTNone";
			this.rbSTNone.Size = new System.Drawing.Size(56, 16);
			this.rbSTNone.TabIndex = 0;
			this.rbSTNone.Text = "None";
			this.rbSTNone.CheckedChanged += new System.EventHandler(this.rbSTNone_CheckedChanged);
			// 
			// tbStyles
			// 
			this.tbStyles.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbbSep3,
																						this.tbbStyleAdd,
																						this.tbbStyleDel,
																						this.tbbSep4,
																						this.tbbStyleUp,
																						this.tbbStyleDown});
			this.tbStyles.Divider = false;
			this.tbStyles.DropDownArrows = true;
			this.tbStyles.ImageList = this.ilMain;
			this.tbStyles.Location = new System.Drawing.Point(0, 0);
			this.tbStyles.Name = "tbStyles";
			this.tbStyles.ShowToolTips = true;
			this.tbStyles.Size = new System.Drawing.Size(264, 40);
			this.tbStyles.TabIndex = 0;
			this.tbStyles.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbStyles_ButtonClick);
			// 
			// tbbSep3
			// 
			this.tbbSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbStyleAdd
			// 
			this.tbbStyleAdd.ImageIndex = 0;
			this.tbbStyleAdd.ToolTipText = "Add new style";
			// 
			// tbbStyleDel
			// 
			this.tbbStyleDel.ImageIndex = 2;
			this.tbbStyleDel.ToolTipText = "Delete style";
			// 
			// tbbSep4
			// 
			this.tbbSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbStyleUp
			// 
			this.tbbStyleUp.ImageIndex = 3;
			this.tbbStyleUp.ToolTipText = "Move style up";
			// 
			// tbbStyleDown
			// 
			this.tbbStyleDown.ImageIndex = 4;
			this.tbbStyleDown.ToolTipText = "Move style down";
			// 
			// tpExtensions
			// 
			this.tpExtensions.Controls.Add(this.tvExtensions);
			this.tpExtensions.Controls.Add(this.tbExtensions);
			this.tpExtensions.Location = new System.Drawing.Point(4, 22);
			this.tpExtensions.Name = "tpExtensions";
			this.tpExtensions.Size = new System.Drawing.Size(264, 232);
			this.tpExtensions.TabIndex = 3;
			this.tpExtensions.Text = "Extensions";
			// 
			// tvExtensions
			// 
			this.tvExtensions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvExtensions.HideSelection = false;
			this.tvExtensions.ImageList = this.ilMain;
			this.tvExtensions.Location = new System.Drawing.Point(0, 40);
			this.tvExtensions.Name = "tvExtensions";
			this.tvExtensions.Size = new System.Drawing.Size(264, 192);
			this.tvExtensions.TabIndex = 1;
			this.tvExtensions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvExtensions_AfterSelect);
			// 
			// tbExtensions
			// 
			this.tbExtensions.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.tbbSep5,
																							 this.tbbAddExtension,
																							 this.tbbDelExtension});
			this.tbExtensions.Divider = false;
			this.tbExtensions.DropDownArrows = true;
			this.tbExtensions.ImageList = this.ilMain;
			this.tbExtensions.Location = new System.Drawing.Point(0, 0);
			this.tbExtensions.Name = "tbExtensions";
			this.tbExtensions.ShowToolTips = true;
			this.tbExtensions.Size = new System.Drawing.Size(264, 40);
			this.tbExtensions.TabIndex = 0;
			this.tbExtensions.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbExtensions_ButtonClick);
			// 
			// tbbSep5
			// 
			this.tbbSep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbAddExtension
			// 
			this.tbbAddExtension.ImageIndex = 0;
			this.tbbAddExtension.ToolTipText = "Add Extension";
			// 
			// tbbDelExtension
			// 
			this.tbbDelExtension.ImageIndex = 2;
			this.tbbDelExtension.ToolTipText = "Delete Extension";
			this.lvSheets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.colSheet,
																					   this.colSource});
			this.lvSheets.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvSheets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvSheets.HideSelection = false;
			this.lvSheets.Location = new System.Drawing.Point(0, 26);
			this.lvSheets.MultiSelect = false;
			this.lvSheets.Name = "lvSheets";
			this.lvSheets.Size = new System.Drawing.Size(272, 156);
			this.lvSheets.SmallImageList = this.ilListView;
			this.lvSheets.TabIndex = 1;
			this.lvSheets.View = System.Windows.Forms.View.Details;
			this.lvSheets.DoubleClick += new System.EventHandler(this.lvSheets_DoubleClick);
			this.lvSheets.SelectedIndexChanged += new System.EventHandler(this.lvSheets_SelectedIndexChanged);
			// 
			// colSheet
			// 
			this.colSheet.Text = "Sheet";
			this.colSheet.Width = 128;
			// 
			// colSource
			// 
			this.colSource.Text = "Source";
			this.colSource.Width = 125;
			// 
			// tbSheets
			// 
			this.tbSheets.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbbSp1,
																						this.tbbSheetAdd,
																						this.tbbSheetEdit,
																						this.tbbSheetDel,
																						this.tbbSp2,
																						this.tbbSheetUp,
																						this.tbbSheetDown});
			this.tbSheets.Divider = false;
			this.tbSheets.DropDownArrows = true;
			this.tbSheets.ImageList = this.ilMain;
			this.tbSheets.Location = new System.Drawing.Point(0, 0);
			this.tbSheets.Name = "tbSheets";
			this.tbSheets.ShowToolTips = true;
			this.tbSheets.Size = new System.Drawing.Size(272, 26);
			this.tbSheets.TabIndex = 0;
			this.tbSheets.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbSheets_ButtonClick);
			// 
			// tbbSp1
			// 
			this.tbbSp1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbSheetAdd
			// 
			this.tbbSheetAdd.ImageIndex = 0;
			this.tbbSheetAdd.ToolTipText = "Add new sheet";
			// 
			// tbbSheetEdit
			// 
			this.tbbSheetEdit.ImageIndex = 1;
			this.tbbSheetEdit.ToolTipText = "Edit sheet title";
			// 
			// tbbSheetDel
			// 
			this.tbbSheetDel.ImageIndex = 2;
			this.tbbSheetDel.ToolTipText = "Delete sheet";
			// 
			// tbbSp2
			// 
			this.tbbSp2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbSheetUp
			// 
			this.tbbSheetUp.ImageIndex = 3;
			this.tbbSheetUp.ToolTipText = "Move sheet up";
			// 
			// tbbSheetDown
			// 
			this.tbbSheetDown.ImageIndex = 4;
			this.tbbSheetDown.ToolTipText = "Move sheet down";
			// 
			// paMain
			// 
			this.paMain.Controls.Add(this.btnXLSResetAll);
			this.paMain.Controls.Add(this.btnXLSResetItem);
			this.paMain.Controls.Add(this.tcFormatsEx);
			this.paMain.Controls.Add(this.tcSheetOptions);
			this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paMain.Location = new System.Drawing.Point(272, 48);
			this.paMain.Name = "paMain";
			this.paMain.Size = new System.Drawing.Size(322, 440);
			this.paMain.TabIndex = 2;
			// 
			// btnXLSResetAll
			// 
			this.btnXLSResetAll.Location = new System.Drawing.Point(171, 408);
			this.btnXLSResetAll.Name = "btnXLSResetAll";
			this.btnXLSResetAll.Size = new System.Drawing.Size(96, 23);
			this.btnXLSResetAll.TabIndex = 3;
			this.btnXLSResetAll.Text = "Reset All";
			this.btnXLSResetAll.Click += new System.EventHandler(this.btnXLSResetAll_Click);
			// 
			// btnXLSResetItem
			// 
			this.btnXLSResetItem.Location = new System.Drawing.Point(56, 408);
			this.btnXLSResetItem.Name = "btnXLSResetItem";
			this.btnXLSResetItem.Size = new System.Drawing.Size(96, 23);
			this.btnXLSResetItem.TabIndex = 2;
			this.btnXLSResetItem.Text = "Reset Item";
			this.btnXLSResetItem.Click += new System.EventHandler(this.btnXLSResetItem_Click);
			// 
			// tcFormatsEx
			// 
			this.tcFormatsEx.Controls.Add(this.tpStdFormat);
			this.tcFormatsEx.Controls.Add(this.tpNoteFormat);
			this.tcFormatsEx.Controls.Add(this.tpHyperlinkFormat);
			this.tcFormatsEx.Controls.Add(this.tpChartFormat);
			this.tcFormatsEx.Controls.Add(this.tpSeriesFormat);
			this.tcFormatsEx.Controls.Add(this.tpCellFormat);
			this.tcFormatsEx.Controls.Add(this.tpMergedCellFormat);
			this.tcFormatsEx.Location = new System.Drawing.Point(8, 192);
			this.tcFormatsEx.Name = "tcFormatsEx";
			this.tcFormatsEx.SelectedIndex = 0;
			this.tcFormatsEx.Size = new System.Drawing.Size(304, 208);
			this.tcFormatsEx.TabIndex = 1;
			// 
			// tpStdFormat
			// 
			this.tpStdFormat.Controls.Add(this.tcXLSDataFormat);
			this.tpStdFormat.Location = new System.Drawing.Point(4, 22);
			this.tpStdFormat.Name = "tpStdFormat";
			this.tpStdFormat.Size = new System.Drawing.Size(296, 182);
			this.tpStdFormat.TabIndex = 0;
			this.tpStdFormat.Text = "Standard";
			// 
			// tcXLSDataFormat
			// 
			this.tcXLSDataFormat.Controls.Add(this.tpXLSFont);
			this.tcXLSDataFormat.Controls.Add(this.tpXLSBorders);
			this.tcXLSDataFormat.Controls.Add(this.tpXLSFill);
			this.tcXLSDataFormat.Controls.Add(this.tpXLSAggregate);
			this.tcXLSDataFormat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSDataFormat.Location = new System.Drawing.Point(0, 0);
			this.tcXLSDataFormat.Name = "tcXLSDataFormat";
			this.tcXLSDataFormat.SelectedIndex = 0;
			this.tcXLSDataFormat.Size = new System.Drawing.Size(296, 182);
			this.tcXLSDataFormat.TabIndex = 0;
			this.tcXLSDataFormat.SelectedIndexChanged += new System.EventHandler(this.tcXLSDataFormat_SelectedIndexChanged);
			// 
			// tpXLSFont
			// 
			this.tpXLSFont.Controls.Add(this.btnFontColor);
			this.tpXLSFont.Controls.Add(this.lbFontColor);
			this.tpXLSFont.Controls.Add(this.lbXLSFontSize);
			this.tpXLSFont.Controls.Add(this.cbXLSFontSize);
			this.tpXLSFont.Controls.Add(this.tbFontAlign);
			this.tpXLSFont.Controls.Add(this.lbXLSFont);
			this.tpXLSFont.Controls.Add(this.cbXLSFont);
			this.tpXLSFont.Controls.Add(this.tbFontProp);
			this.tpXLSFont.Location = new System.Drawing.Point(4, 22);
			this.tpXLSFont.Name = "tpXLSFont";
			this.tpXLSFont.Size = new System.Drawing.Size(288, 156);
			this.tpXLSFont.TabIndex = 0;
			this.tpXLSFont.Text = "Font";
			// 
			// btnFontColor
			// 
			this.btnFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFontColor.Location = new System.Drawing.Point(200, 56);
			this.btnFontColor.Name = "btnFontColor";
			this.btnFontColor.Size = new System.Drawing.Size(48, 10);
			this.btnFontColor.TabIndex = 5;
			this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
			// 
			// lbFontColor
			// 
			this.lbFontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbFontColor.Location = new System.Drawing.Point(200, 43);
			this.lbFontColor.Name = "lbFontColor";
			this.lbFontColor.Size = new System.Drawing.Size(58, 14);
			this.lbFontColor.TabIndex = 4;
			this.lbFontColor.Text = "Font Color";
			// 
			// lbXLSFontSize
			// 
			this.lbXLSFontSize.Location = new System.Drawing.Point(56, 45);
			this.lbXLSFontSize.Name = "lbXLSFontSize";
			this.lbXLSFontSize.Size = new System.Drawing.Size(40, 16);
			this.lbXLSFontSize.TabIndex = 2;
			this.lbXLSFontSize.Text = "Size";
			// 
			// cbXLSFontSize
			// 
			this.cbXLSFontSize.Items.AddRange(new object[] {
															   "8",
															   "9",
															   "10",
															   "11",
															   "12",
															   "14",
															   "16",
															   "18",
															   "20",
															   "22",
															   "24",
															   "26",
															   "28",
															   "36",
															   "48",
															   "72"});
			this.cbXLSFontSize.Location = new System.Drawing.Point(104, 45);
			this.cbXLSFontSize.Name = "cbXLSFontSize";
			this.cbXLSFontSize.Size = new System.Drawing.Size(64, 21);
			this.cbXLSFontSize.TabIndex = 3;
			this.cbXLSFontSize.SelectedIndexChanged += new System.EventHandler(this.cbXLSFontSize_SelectedIndexChanged);
			// 
			// tbFontAlign
			// 
			this.tbFontAlign.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbFontAlign.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.tbbHorizontalLeft,
																						   this.tbbHorizontalCenter,
																						   this.tbbHorizontalRight,
																						   this.tbbHorizontalFill,
																						   this.tbbSep8,
																						   this.tbbVerticalTop,
																						   this.tbbVerticalCenter,
																						   this.tbbVerticalBottom});
			this.tbFontAlign.Divider = false;
			this.tbFontAlign.Dock = System.Windows.Forms.DockStyle.None;
			this.tbFontAlign.DropDownArrows = true;
			this.tbFontAlign.ImageList = this.ilFont;
			this.tbFontAlign.Location = new System.Drawing.Point(67, 118);
			this.tbFontAlign.Name = "tbFontAlign";
			this.tbFontAlign.ShowToolTips = true;
			this.tbFontAlign.Size = new System.Drawing.Size(176, 26);
			this.tbFontAlign.TabIndex = 8;
			this.tbFontAlign.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFontAlign_ButtonClick);
			// 
			// tbbHorizontalLeft
			// 
			this.tbbHorizontalLeft.ImageIndex = 7;
			this.tbbHorizontalLeft.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbHorizontalCenter
			// 
			this.tbbHorizontalCenter.ImageIndex = 8;
			this.tbbHorizontalCenter.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbHorizontalRight
			// 
			this.tbbHorizontalRight.ImageIndex = 9;
			this.tbbHorizontalRight.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbHorizontalFill
			// 
			this.tbbHorizontalFill.ImageIndex = 10;
			this.tbbHorizontalFill.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbSep8
			// 
			this.tbbSep8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbVerticalTop
			// 
			this.tbbVerticalTop.ImageIndex = 11;
			// 
			// tbbVerticalCenter
			// 
			this.tbbVerticalCenter.ImageIndex = 12;
			// 
			// tbbVerticalBottom
			// 
			this.tbbVerticalBottom.ImageIndex = 13;
			// 
			// ilFont
			// 
			this.ilFont.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.ilFont.ImageSize = new System.Drawing.Size(16, 16);
			this.ilFont.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFont.ImageStream")));
			this.ilFont.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// lbXLSFont
			// 
			this.lbXLSFont.Location = new System.Drawing.Point(56, 15);
			this.lbXLSFont.Name = "lbXLSFont";
			this.lbXLSFont.Size = new System.Drawing.Size(40, 16);
			this.lbXLSFont.TabIndex = 0;
			this.lbXLSFont.Text = "Font";
			// 
			// cbXLSFont
			// 
			this.cbXLSFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbXLSFont.Location = new System.Drawing.Point(104, 13);
			this.cbXLSFont.Name = "cbXLSFont";
			this.cbXLSFont.Size = new System.Drawing.Size(144, 21);
			this.cbXLSFont.TabIndex = 1;
			this.cbXLSFont.SelectedIndexChanged += new System.EventHandler(this.cbXLSFont_SelectedIndexChanged);
			// 
			// tbFontProp
			// 
			this.tbFontProp.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbFontProp.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.tbbFontBold,
																						  this.tbbFontItalic,
																						  this.tbbFontStrikeOut,
																						  this.tbbSep7,
																						  this.tbbUnderlineSingle,
																						  this.tbbUnderlineSingleAccounting,
																						  this.tbbUnderlineDouble,
																						  this.tbbUnderlineDoubleAccounting});
			this.tbFontProp.Divider = false;
			this.tbFontProp.Dock = System.Windows.Forms.DockStyle.None;
			this.tbFontProp.DropDownArrows = true;
			this.tbFontProp.ImageList = this.ilFont;
			this.tbFontProp.Location = new System.Drawing.Point(67, 80);
			this.tbFontProp.Name = "tbFontProp";
			this.tbFontProp.ShowToolTips = true;
			this.tbFontProp.Size = new System.Drawing.Size(176, 26);
			this.tbFontProp.TabIndex = 6;
			this.tbFontProp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbFontProp_ButtonClick);
			// 
			// tbbFontBold
			// 
			this.tbbFontBold.ImageIndex = 0;
			this.tbbFontBold.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbFontItalic
			// 
			this.tbbFontItalic.ImageIndex = 1;
			this.tbbFontItalic.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbFontStrikeOut
			// 
			this.tbbFontStrikeOut.ImageIndex = 2;
			this.tbbFontStrikeOut.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbSep7
			// 
			this.tbbSep7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbUnderlineSingle
			// 
			this.tbbUnderlineSingle.ImageIndex = 3;
			this.tbbUnderlineSingle.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbUnderlineSingleAccounting
			// 
			this.tbbUnderlineSingleAccounting.ImageIndex = 4;
			this.tbbUnderlineSingleAccounting.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbUnderlineDouble
			// 
			this.tbbUnderlineDouble.ImageIndex = 5;
			this.tbbUnderlineDouble.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbUnderlineDoubleAccounting
			// 
			this.tbbUnderlineDoubleAccounting.ImageIndex = 6;
			this.tbbUnderlineDoubleAccounting.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tpXLSBorders
			// 
			this.tpXLSBorders.Controls.Add(this.btnBorderRightColor);
			this.tpXLSBorders.Controls.Add(this.lbBorderRightColor);
			this.tpXLSBorders.Controls.Add(this.btnBorderLeftColor);
			this.tpXLSBorders.Controls.Add(this.lbBorderLeftColor);
			this.tpXLSBorders.Controls.Add(this.btnBorderBottomColor);
			this.tpXLSBorders.Controls.Add(this.lbBorderBottomColor);
			this.tpXLSBorders.Controls.Add(this.btnBorderTopColor);
			this.tpXLSBorders.Controls.Add(this.lbBorderTopColor);
			this.tpXLSBorders.Controls.Add(this.cbBorderRight);
			this.tpXLSBorders.Controls.Add(this.cbBorderLeft);
			this.tpXLSBorders.Controls.Add(this.cbBorderBottom);
			this.tpXLSBorders.Controls.Add(this.cbBorderTop);
			this.tpXLSBorders.Controls.Add(this.tbCellBorders);
			this.tpXLSBorders.Location = new System.Drawing.Point(4, 22);
			this.tpXLSBorders.Name = "tpXLSBorders";
			this.tpXLSBorders.Size = new System.Drawing.Size(288, 156);
			this.tpXLSBorders.TabIndex = 1;
			this.tpXLSBorders.Text = "Borders";
			// 
			// btnBorderRightColor
			// 
			this.btnBorderRightColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBorderRightColor.Location = new System.Drawing.Point(216, 115);
			this.btnBorderRightColor.Name = "btnBorderRightColor";
			this.btnBorderRightColor.Size = new System.Drawing.Size(56, 10);
			this.btnBorderRightColor.TabIndex = 12;
			this.btnBorderRightColor.Click += new System.EventHandler(this.btnBorderRightColor_Click);
			// 
			// lbBorderRightColor
			// 
			this.lbBorderRightColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbBorderRightColor.Location = new System.Drawing.Point(216, 102);
			this.lbBorderRightColor.Name = "lbBorderRightColor";
			this.lbBorderRightColor.Size = new System.Drawing.Size(58, 14);
			this.lbBorderRightColor.TabIndex = 11;
			this.lbBorderRightColor.Text = "Right Color";
			// 
			// btnBorderLeftColor
			// 
			this.btnBorderLeftColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBorderLeftColor.Location = new System.Drawing.Point(216, 91);
			this.btnBorderLeftColor.Name = "btnBorderLeftColor";
			this.btnBorderLeftColor.Size = new System.Drawing.Size(56, 10);
			this.btnBorderLeftColor.TabIndex = 9;
			this.btnBorderLeftColor.Click += new System.EventHandler(this.btnBorderLeftColor_Click);
			// 
			// lbBorderLeftColor
			// 
			this.lbBorderLeftColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbBorderLeftColor.Location = new System.Drawing.Point(216, 78);
			this.lbBorderLeftColor.Name = "lbBorderLeftColor";
			this.lbBorderLeftColor.Size = new System.Drawing.Size(58, 14);
			this.lbBorderLeftColor.TabIndex = 8;
			this.lbBorderLeftColor.Text = "Left Color";
			// 
			// btnBorderBottomColor
			// 
			this.btnBorderBottomColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBorderBottomColor.Location = new System.Drawing.Point(216, 67);
			this.btnBorderBottomColor.Name = "btnBorderBottomColor";
			this.btnBorderBottomColor.Size = new System.Drawing.Size(56, 10);
			this.btnBorderBottomColor.TabIndex = 6;
			this.btnBorderBottomColor.Click += new System.EventHandler(this.btnBorderBottomColor_Click);
			// 
			// lbBorderBottomColor
			// 
			this.lbBorderBottomColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbBorderBottomColor.Location = new System.Drawing.Point(216, 55);
			this.lbBorderBottomColor.Name = "lbBorderBottomColor";
			this.lbBorderBottomColor.Size = new System.Drawing.Size(58, 14);
			this.lbBorderBottomColor.TabIndex = 5;
			this.lbBorderBottomColor.Text = "Bottom Color";
			// 
			// btnBorderTopColor
			// 
			this.btnBorderTopColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBorderTopColor.Location = new System.Drawing.Point(216, 43);
			this.btnBorderTopColor.Name = "btnBorderTopColor";
			this.btnBorderTopColor.Size = new System.Drawing.Size(56, 10);
			this.btnBorderTopColor.TabIndex = 3;
			this.btnBorderTopColor.Click += new System.EventHandler(this.btnBorderTopColor_Click);
			// 
			// lbBorderTopColor
			// 
			this.lbBorderTopColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbBorderTopColor.Location = new System.Drawing.Point(216, 30);
			this.lbBorderTopColor.Name = "lbBorderTopColor";
			this.lbBorderTopColor.Size = new System.Drawing.Size(58, 14);
			this.lbBorderTopColor.TabIndex = 2;
			this.lbBorderTopColor.Text = "Top Color";
			// 
			// cbBorderRight
			// 
			this.cbBorderRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbBorderRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBorderRight.Items.AddRange(new object[] {
															   "0",
															   "1",
															   "2",
															   "3",
															   "4",
															   "5",
															   "6",
															   "7",
															   "8",
															   "9",
															   "10",
															   "11",
															   "12",
															   "13"});
			this.cbBorderRight.Location = new System.Drawing.Point(48, 104);
			this.cbBorderRight.Name = "cbBorderRight";
			this.cbBorderRight.Size = new System.Drawing.Size(160, 21);
			this.cbBorderRight.TabIndex = 10;
			this.cbBorderRight.SelectedIndexChanged += new System.EventHandler(this.cbBorderRight_SelectedIndexChanged);
			this.cbBorderRight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderRight_DrawItem);
			// 
			// cbBorderLeft
			// 
			this.cbBorderLeft.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbBorderLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBorderLeft.Items.AddRange(new object[] {
															  "0",
															  "1",
															  "2",
															  "3",
															  "4",
															  "5",
															  "6",
															  "7",
															  "8",
															  "9",
															  "10",
															  "11",
															  "12",
															  "13"});
			this.cbBorderLeft.Location = new System.Drawing.Point(48, 80);
			this.cbBorderLeft.Name = "cbBorderLeft";
			this.cbBorderLeft.Size = new System.Drawing.Size(160, 21);
			this.cbBorderLeft.TabIndex = 7;
			this.cbBorderLeft.SelectedIndexChanged += new System.EventHandler(this.cbBorderLeft_SelectedIndexChanged);
			this.cbBorderLeft.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderLeft_DrawItem);
			// 
			// cbBorderBottom
			// 
			this.cbBorderBottom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbBorderBottom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBorderBottom.Items.AddRange(new object[] {
																"0",
																"1",
																"2",
																"3",
																"4",
																"5",
																"6",
																"7",
																"8",
																"9",
																"10",
																"11",
																"12",
																"13"});
			this.cbBorderBottom.Location = new System.Drawing.Point(48, 56);
			this.cbBorderBottom.Name = "cbBorderBottom";
			this.cbBorderBottom.Size = new System.Drawing.Size(160, 21);
			this.cbBorderBottom.TabIndex = 4;
			this.cbBorderBottom.SelectedIndexChanged += new System.EventHandler(this.cbBorderBottom_SelectedIndexChanged);
			this.cbBorderBottom.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderBottom_DrawItem);
			// 
			// cbBorderTop
			// 
			this.cbBorderTop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbBorderTop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBorderTop.Items.AddRange(new object[] {
															 "0",
															 "1",
															 "2",
															 "3",
															 "4",
															 "5",
															 "6",
															 "7",
															 "8",
															 "9",
															 "10",
															 "11",
															 "12",
															 "13"});
			this.cbBorderTop.Location = new System.Drawing.Point(48, 32);
			this.cbBorderTop.Name = "cbBorderTop";
			this.cbBorderTop.Size = new System.Drawing.Size(160, 21);
			this.cbBorderTop.TabIndex = 1;
			this.cbBorderTop.SelectedIndexChanged += new System.EventHandler(this.cbBorderTop_SelectedIndexChanged);
			this.cbBorderTop.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbBorderTop_DrawItem);
			// 
			// tbCellBorders
			// 
			this.tbCellBorders.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbCellBorders.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.tbbBorderTop,
																							 this.tbbBorderBottom,
																							 this.toolBarButton1,
																							 this.tbbBorderLeft,
																							 this.tbbBorderRight});
			this.tbCellBorders.Divider = false;
			this.tbCellBorders.Dock = System.Windows.Forms.DockStyle.None;
			this.tbCellBorders.DropDownArrows = true;
			this.tbCellBorders.ImageList = this.ilBorders;
			this.tbCellBorders.Location = new System.Drawing.Point(16, 31);
			this.tbCellBorders.Name = "tbCellBorders";
			this.tbCellBorders.ShowToolTips = true;
			this.tbCellBorders.Size = new System.Drawing.Size(24, 40);
			this.tbCellBorders.TabIndex = 0;
			this.tbCellBorders.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbCellBorders_ButtonClick);
			// 
			// tbbBorderTop
			// 
			this.tbbBorderTop.ImageIndex = 0;
			this.tbbBorderTop.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbBorderBottom
			// 
			this.tbbBorderBottom.ImageIndex = 1;
			this.tbbBorderBottom.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbBorderLeft
			// 
			this.tbbBorderLeft.ImageIndex = 2;
			this.tbbBorderLeft.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// tbbBorderRight
			// 
			this.tbbBorderRight.ImageIndex = 3;
			this.tbbBorderRight.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// ilBorders
			// 
			this.ilBorders.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.ilBorders.ImageSize = new System.Drawing.Size(16, 16);
			this.ilBorders.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBorders.ImageStream")));
			this.ilBorders.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// tpXLSFill
			// 
			this.tpXLSFill.Controls.Add(this.btnFillForeground);
			this.tpXLSFill.Controls.Add(this.btnFillBackground);
			this.tpXLSFill.Controls.Add(this.lbFillForeground);
			this.tpXLSFill.Controls.Add(this.cbPattern);
			this.tpXLSFill.Controls.Add(this.lbFillBackground);
			this.tpXLSFill.Location = new System.Drawing.Point(4, 22);
			this.tpXLSFill.Name = "tpXLSFill";
			this.tpXLSFill.Size = new System.Drawing.Size(288, 156);
			this.tpXLSFill.TabIndex = 2;
			this.tpXLSFill.Text = "Fill";
			// 
			// btnFillForeground
			// 
			this.btnFillForeground.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFillForeground.Location = new System.Drawing.Point(224, 76);
			this.btnFillForeground.Name = "btnFillForeground";
			this.btnFillForeground.Size = new System.Drawing.Size(56, 10);
			this.btnFillForeground.TabIndex = 4;
			this.btnFillForeground.Click += new System.EventHandler(this.btnFillForeground_Click);
			// 
			// btnFillBackground
			// 
			this.btnFillBackground.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFillBackground.Location = new System.Drawing.Point(9, 76);
			this.btnFillBackground.Name = "btnFillBackground";
			this.btnFillBackground.Size = new System.Drawing.Size(56, 10);
			this.btnFillBackground.TabIndex = 1;
			this.btnFillBackground.Click += new System.EventHandler(this.btnFillBackground_Click);
			// 
			// lbFillForeground
			// 
			this.lbFillForeground.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbFillForeground.Location = new System.Drawing.Point(224, 62);
			this.lbFillForeground.Name = "lbFillForeground";
			this.lbFillForeground.Size = new System.Drawing.Size(58, 14);
			this.lbFillForeground.TabIndex = 3;
			this.lbFillForeground.Text = "Foreground";
			// 
			// cbPattern
			// 
			this.cbPattern.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPattern.Items.AddRange(new object[] {
														   "0",
														   "1",
														   "2",
														   "3",
														   "4",
														   "5",
														   "6",
														   "7",
														   "8",
														   "9",
														   "10",
														   "11",
														   "12",
														   "13",
														   "14",
														   "15",
														   "16",
														   "17",
														   "18"});
			this.cbPattern.Location = new System.Drawing.Point(73, 65);
			this.cbPattern.Name = "cbPattern";
			this.cbPattern.Size = new System.Drawing.Size(144, 21);
			this.cbPattern.TabIndex = 2;
			this.cbPattern.SelectedIndexChanged += new System.EventHandler(this.cbPattern_SelectedIndexChanged);
			this.cbPattern.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbPattern_DrawItem);
			// 
			// lbFillBackground
			// 
			this.lbFillBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbFillBackground.Location = new System.Drawing.Point(8, 62);
			this.lbFillBackground.Name = "lbFillBackground";
			this.lbFillBackground.Size = new System.Drawing.Size(58, 14);
			this.lbFillBackground.TabIndex = 0;
			this.lbFillBackground.Text = "Background";
			// 
			// tpXLSAggregate
			// 
			this.tpXLSAggregate.Controls.Add(this.gbXLSFunction);
			this.tpXLSAggregate.Location = new System.Drawing.Point(4, 22);
			this.tpXLSAggregate.Name = "tpXLSAggregate";
			this.tpXLSAggregate.Size = new System.Drawing.Size(288, 156);
			this.tpXLSAggregate.TabIndex = 3;
			this.tpXLSAggregate.Text = "Format";
			// 
			// gbXLSFunction
			// 
			this.gbXLSFunction.Controls.Add(this.rbAggMax);
			this.gbXLSFunction.Controls.Add(this.rbAggMin);
			this.gbXLSFunction.Controls.Add(this.rbAggAvg);
			this.gbXLSFunction.Controls.Add(this.rbAggSum);
			this.gbXLSFunction.Controls.Add(this.rbAggNone);
			this.gbXLSFunction.Location = new System.Drawing.Point(40, 24);
			this.gbXLSFunction.Name = "gbXLSFunction";
			this.gbXLSFunction.Size = new System.Drawing.Size(208, 104);
			this.gbXLSFunction.TabIndex = 0;
			this.gbXLSFunction.TabStop = false;
			this.gbXLSFunction.Text = "Function";
			// 
			// rbAggMax
			// 
			this.rbAggMax.Location = new System.Drawing.Point(112, 48);
			this.rbAggMax.Name = "rbAggMax";
			this.rbAggMax.Size = new System.Drawing.Size(80, 16);
			this.rbAggMax.TabIndex = 4;
			this.rbAggMax.Text = "Max";
			this.rbAggMax.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
			// 
			// rbAggMin
			// 
			this.rbAggMin.Location = new System.Drawing.Point(112, 24);
			this.rbAggMin.Name = "rbAggMin";
			this.rbAggMin.Size = new System.Drawing.Size(80, 16);
			this.rbAggMin.TabIndex = 3;
			this.rbAggMin.Text = "Min";
			this.rbAggMin.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
			// 
			// rbAggAvg
			// 
			this.rbAggAvg.Location = new System.Drawing.Point(16, 72);
			this.rbAggAvg.Name = "rbAggAvg";
			this.rbAggAvg.Size = new System.Drawing.Size(80, 16);
			this.rbAggAvg.TabIndex = 2;
			this.rbAggAvg.Text = "Avg";
			this.rbAggAvg.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
			// 
			// rbAggSum
			// 
			this.rbAggSum.Location = new System.Drawing.Point(16, 48);
			this.rbAggSum.Name = "rbAggSum";
			this.rbAggSum.Size = new System.Drawing.Size(80, 16);
			this.rbAggSum.TabIndex = 1;
			this.rbAggSum.Text = "Sum";
			this.rbAggSum.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
			// 
			// rbAggNone
			// 
			this.rbAggNone.Location = new System.Drawing.Point(16, 24);
			this.rbAggNone.Name = "rbAggNone";
			this.rbAggNone.Size = new System.Drawing.Size(80, 16);
			this.rbAggNone.TabIndex = 0;
			this.rbAggNone.Text = "None";
			this.rbAggNone.CheckedChanged += new System.EventHandler(this.rbAggNone_CheckedChanged);
			// 
			// tpNoteFormat
			// 
			this.tpNoteFormat.Controls.Add(this.tcXLSNotes);
			this.tpNoteFormat.Location = new System.Drawing.Point(4, 22);
			this.tpNoteFormat.Name = "tpNoteFormat";
			this.tpNoteFormat.Size = new System.Drawing.Size(296, 182);
			this.tpNoteFormat.TabIndex = 1;
			this.tpNoteFormat.Text = "Note";
			// 
			// tcXLSNotes
			// 
			this.tcXLSNotes.Controls.Add(this.tpXLSNoteBase);
			this.tcXLSNotes.Controls.Add(this.tpXLSNoteFill);
			this.tcXLSNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSNotes.Location = new System.Drawing.Point(0, 0);
			this.tcXLSNotes.Name = "tcXLSNotes";
			this.tcXLSNotes.SelectedIndex = 0;
			this.tcXLSNotes.Size = new System.Drawing.Size(296, 182);
			this.tcXLSNotes.TabIndex = 0;
			this.tcXLSNotes.SelectedIndexChanged += new System.EventHandler(this.tcXLSNotes_SelectedIndexChanged);
			// 
			// tpXLSNoteBase
			// 
			this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteLines);
			this.tpXLSNoteBase.Controls.Add(this.mmXLSNoteLines);
			this.tpXLSNoteBase.Controls.Add(this.edXLSNoteRow);
			this.tpXLSNoteBase.Controls.Add(this.edXLSNoteCol);
			this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteRow);
			this.tpXLSNoteBase.Controls.Add(this.lbXLSNoteCol);
			this.tpXLSNoteBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSNoteBase.Name = "tpXLSNoteBase";
			this.tpXLSNoteBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSNoteBase.TabIndex = 0;
			this.tpXLSNoteBase.Text = "Base";
			// 
			// lbXLSNoteLines
			// 
			this.lbXLSNoteLines.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbXLSNoteLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbXLSNoteLines.ForeColor = System.Drawing.SystemColors.Window;
			this.lbXLSNoteLines.Location = new System.Drawing.Point(24, 48);
			this.lbXLSNoteLines.Name = "lbXLSNoteLines";
			this.lbXLSNoteLines.Size = new System.Drawing.Size(240, 16);
			this.lbXLSNoteLines.TabIndex = 4;
			this.lbXLSNoteLines.Text = "Text";
			this.lbXLSNoteLines.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mmXLSNoteLines
			// 
			this.mmXLSNoteLines.Location = new System.Drawing.Point(24, 64);
			this.mmXLSNoteLines.Multiline = true;
			this.mmXLSNoteLines.Name = "mmXLSNoteLines";
			this.mmXLSNoteLines.Size = new System.Drawing.Size(240, 80);
			this.mmXLSNoteLines.TabIndex = 5;
			this.mmXLSNoteLines.Text = "";
			this.mmXLSNoteLines.TextChanged += new System.EventHandler(this.mmXLSNoteLines_TextChanged);
			// 
			// edXLSNoteRow
			// 
			this.edXLSNoteRow.Location = new System.Drawing.Point(216, 16);
			this.edXLSNoteRow.Name = "edXLSNoteRow";
			this.edXLSNoteRow.Size = new System.Drawing.Size(48, 20);
			this.edXLSNoteRow.TabIndex = 3;
			this.edXLSNoteRow.Text = "";
			this.edXLSNoteRow.Leave += new System.EventHandler(this.edXLSNoteRow_Leave);
			// 
			// edXLSNoteCol
			// 
			this.edXLSNoteCol.Location = new System.Drawing.Point(72, 16);
			this.edXLSNoteCol.Name = "edXLSNoteCol";
			this.edXLSNoteCol.Size = new System.Drawing.Size(48, 20);
			this.edXLSNoteCol.TabIndex = 1;
			this.edXLSNoteCol.Text = "";
			this.edXLSNoteCol.Leave += new System.EventHandler(this.edXLSNoteCol_Leave);
			// 
			// lbXLSNoteRow
			// 
			this.lbXLSNoteRow.Location = new System.Drawing.Point(168, 18);
			this.lbXLSNoteRow.Name = "lbXLSNoteRow";
			this.lbXLSNoteRow.Size = new System.Drawing.Size(40, 16);
			this.lbXLSNoteRow.TabIndex = 2;
			this.lbXLSNoteRow.Text = "Row";
			// 
			// lbXLSNoteCol
			// 
			this.lbXLSNoteCol.Location = new System.Drawing.Point(24, 18);
			this.lbXLSNoteCol.Name = "lbXLSNoteCol";
			this.lbXLSNoteCol.Size = new System.Drawing.Size(40, 16);
			this.lbXLSNoteCol.TabIndex = 0;
			this.lbXLSNoteCol.Text = "Col";
			// 
			// tpXLSNoteFill
			// 
			this.tpXLSNoteFill.Controls.Add(this.btnXLSNoteForegroundColor);
			this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteForegroundColor);
			this.tpXLSNoteFill.Controls.Add(this.btnXLSNoteBackgroundColor);
			this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteBackgroundColor);
			this.tpXLSNoteFill.Controls.Add(this.lbXLSNoteTransparency);
			this.tpXLSNoteFill.Controls.Add(this.gbXLSNoteFillType);
			this.tpXLSNoteFill.Controls.Add(this.trXLSNoteTransparency);
			this.tpXLSNoteFill.Location = new System.Drawing.Point(4, 22);
			this.tpXLSNoteFill.Name = "tpXLSNoteFill";
			this.tpXLSNoteFill.Size = new System.Drawing.Size(288, 156);
			this.tpXLSNoteFill.TabIndex = 1;
			this.tpXLSNoteFill.Text = "Fill";
			// 
			// btnXLSNoteForegroundColor
			// 
			this.btnXLSNoteForegroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnXLSNoteForegroundColor.Location = new System.Drawing.Point(245, 87);
			this.btnXLSNoteForegroundColor.Name = "btnXLSNoteForegroundColor";
			this.btnXLSNoteForegroundColor.Size = new System.Drawing.Size(38, 10);
			this.btnXLSNoteForegroundColor.TabIndex = 12;
			this.btnXLSNoteForegroundColor.Click += new System.EventHandler(this.btnXLSNoteForegroundColor_Click);
			// 
			// lbXLSNoteForegroundColor
			// 
			this.lbXLSNoteForegroundColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbXLSNoteForegroundColor.Location = new System.Drawing.Point(243, 73);
			this.lbXLSNoteForegroundColor.Name = "lbXLSNoteForegroundColor";
			this.lbXLSNoteForegroundColor.Size = new System.Drawing.Size(48, 14);
			this.lbXLSNoteForegroundColor.TabIndex = 11;
			this.lbXLSNoteForegroundColor.Text = "Frg Color";
			// 
			// btnXLSNoteBackgroundColor
			// 
			this.btnXLSNoteBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnXLSNoteBackgroundColor.Location = new System.Drawing.Point(245, 38);
			this.btnXLSNoteBackgroundColor.Name = "btnXLSNoteBackgroundColor";
			this.btnXLSNoteBackgroundColor.Size = new System.Drawing.Size(38, 10);
			this.btnXLSNoteBackgroundColor.TabIndex = 10;
			this.btnXLSNoteBackgroundColor.Click += new System.EventHandler(this.btnXLSNoteBackgroundColor_Click);
			// 
			// lbXLSNoteBackgroundColor
			// 
			this.lbXLSNoteBackgroundColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lbXLSNoteBackgroundColor.Location = new System.Drawing.Point(243, 25);
			this.lbXLSNoteBackgroundColor.Name = "lbXLSNoteBackgroundColor";
			this.lbXLSNoteBackgroundColor.Size = new System.Drawing.Size(48, 14);
			this.lbXLSNoteBackgroundColor.TabIndex = 9;
			this.lbXLSNoteBackgroundColor.Text = "Bkg Color";
			// 
			// lbXLSNoteTransparency
			// 
			this.lbXLSNoteTransparency.Location = new System.Drawing.Point(16, 128);
			this.lbXLSNoteTransparency.Name = "lbXLSNoteTransparency";
			this.lbXLSNoteTransparency.Size = new System.Drawing.Size(120, 16);
			this.lbXLSNoteTransparency.TabIndex = 2;
			this.lbXLSNoteTransparency.Text = "Transparency";
			// 
			// gbXLSNoteFillType
			// 
			this.gbXLSNoteFillType.Controls.Add(this.paXLSNoteFillType);
			this.gbXLSNoteFillType.Controls.Add(this.rbXLSNoteFillGradient);
			this.gbXLSNoteFillType.Controls.Add(this.rbXLSNoteFillSolid);
			this.gbXLSNoteFillType.Location = new System.Drawing.Point(16, 8);
			this.gbXLSNoteFillType.Name = "gbXLSNoteFillType";
			this.gbXLSNoteFillType.Size = new System.Drawing.Size(224, 104);
			this.gbXLSNoteFillType.TabIndex = 0;
			this.gbXLSNoteFillType.TabStop = false;
			this.gbXLSNoteFillType.Text = " Fill Type ";
			// 
			// paXLSNoteFillType
			// 
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientDiagonalUp);
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientVertical);
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientHorizontal);
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientFromCorner);
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientDiagonalDown);
			this.paXLSNoteFillType.Controls.Add(this.rbXLSNoteGradientFromCenter);
			this.paXLSNoteFillType.Location = new System.Drawing.Point(24, 49);
			this.paXLSNoteFillType.Name = "paXLSNoteFillType";
			this.paXLSNoteFillType.Size = new System.Drawing.Size(192, 48);
			this.paXLSNoteFillType.TabIndex = 8;
			// 
			// rbXLSNoteGradientDiagonalUp
			// 
			this.rbXLSNoteGradientDiagonalUp.Location = new System.Drawing.Point(2, 34);
			this.rbXLSNoteGradientDiagonalUp.Name = "rbXLSNoteGradientDiagonalUp";
			this.rbXLSNoteGradientDiagonalUp.Size = new System.Drawing.Size(88, 16);
			this.rbXLSNoteGradientDiagonalUp.TabIndex = 6;
			this.rbXLSNoteGradientDiagonalUp.Text = "Diagonal Up";
			this.rbXLSNoteGradientDiagonalUp.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientDiagonalUp_CheckedChanged);
			// 
			// rbXLSNoteGradientVertical
			// 
			this.rbXLSNoteGradientVertical.Location = new System.Drawing.Point(2, 18);
			this.rbXLSNoteGradientVertical.Name = "rbXLSNoteGradientVertical";
			this.rbXLSNoteGradientVertical.Size = new System.Drawing.Size(88, 16);
			this.rbXLSNoteGradientVertical.TabIndex = 4;
			this.rbXLSNoteGradientVertical.Text = "Vertical";
			this.rbXLSNoteGradientVertical.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientVertical_CheckedChanged);
			// 
			// rbXLSNoteGradientHorizontal
			// 
			this.rbXLSNoteGradientHorizontal.Location = new System.Drawing.Point(2, 2);
			this.rbXLSNoteGradientHorizontal.Name = "rbXLSNoteGradientHorizontal";
			this.rbXLSNoteGradientHorizontal.Size = new System.Drawing.Size(88, 16);
			this.rbXLSNoteGradientHorizontal.TabIndex = 2;
			this.rbXLSNoteGradientHorizontal.Text = "Horizontal";
			this.rbXLSNoteGradientHorizontal.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientHorizontal_CheckedChanged);
			// 
			// rbXLSNoteGradientFromCorner
			// 
			this.rbXLSNoteGradientFromCorner.Location = new System.Drawing.Point(96, 18);
			this.rbXLSNoteGradientFromCorner.Name = "rbXLSNoteGradientFromCorner";
			this.rbXLSNoteGradientFromCorner.Size = new System.Drawing.Size(88, 16);
			this.rbXLSNoteGradientFromCorner.TabIndex = 5;
			this.rbXLSNoteGradientFromCorner.Text = "From Corner";
			this.rbXLSNoteGradientFromCorner.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientFromCorner_CheckedChanged);
			// 
			// rbXLSNoteGradientDiagonalDown
			// 
			this.rbXLSNoteGradientDiagonalDown.Location = new System.Drawing.Point(96, 2);
			this.rbXLSNoteGradientDiagonalDown.Name = "rbXLSNoteGradientDiagonalDown";
			this.rbXLSNoteGradientDiagonalDown.Size = new System.Drawing.Size(104, 16);
			this.rbXLSNoteGradientDiagonalDown.TabIndex = 3;
			this.rbXLSNoteGradientDiagonalDown.Text = "Diagonal Down";
			this.rbXLSNoteGradientDiagonalDown.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientDiagonalDown_CheckedChanged);
			// 
			// rbXLSNoteGradientFromCenter
			// 
			this.rbXLSNoteGradientFromCenter.Location = new System.Drawing.Point(96, 34);
			this.rbXLSNoteGradientFromCenter.Name = "rbXLSNoteGradientFromCenter";
			this.rbXLSNoteGradientFromCenter.Size = new System.Drawing.Size(88, 16);
			this.rbXLSNoteGradientFromCenter.TabIndex = 7;
			this.rbXLSNoteGradientFromCenter.Text = "From Center";
			this.rbXLSNoteGradientFromCenter.CheckedChanged += new System.EventHandler(this.rbXLSNoteGradientFromCenter_CheckedChanged);
			// 
			// rbXLSNoteFillGradient
			// 
			this.rbXLSNoteFillGradient.Location = new System.Drawing.Point(8, 32);
			this.rbXLSNoteFillGradient.Name = "rbXLSNoteFillGradient";
			this.rbXLSNoteFillGradient.Size = new System.Drawing.Size(104, 16);
			this.rbXLSNoteFillGradient.TabIndex = 1;
			this.rbXLSNoteFillGradient.Text = "Gradient";
			this.rbXLSNoteFillGradient.CheckedChanged += new System.EventHandler(this.rbXLSNoteFillGradient_CheckedChanged);
			// 
			// rbXLSNoteFillSolid
			// 
			this.rbXLSNoteFillSolid.Location = new System.Drawing.Point(8, 16);
			this.rbXLSNoteFillSolid.Name = "rbXLSNoteFillSolid";
			this.rbXLSNoteFillSolid.Size = new System.Drawing.Size(104, 16);
			this.rbXLSNoteFillSolid.TabIndex = 0;
			this.rbXLSNoteFillSolid.Text = "Solid";
			this.rbXLSNoteFillSolid.CheckedChanged += new System.EventHandler(this.rbXLSNoteFillSolid_CheckedChanged);
			// 
			// trXLSNoteTransparency
			// 
			this.trXLSNoteTransparency.AutoSize = false;
			this.trXLSNoteTransparency.Location = new System.Drawing.Point(144, 120);
			this.trXLSNoteTransparency.Maximum = 100;
			this.trXLSNoteTransparency.Name = "trXLSNoteTransparency";
			this.trXLSNoteTransparency.Size = new System.Drawing.Size(136, 32);
			this.trXLSNoteTransparency.TabIndex = 3;
			this.trXLSNoteTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trXLSNoteTransparency.Scroll += new System.EventHandler(this.trXLSNoteTransparency_Scroll);
			// 
			// tpHyperlinkFormat
			// 
			this.tpHyperlinkFormat.Controls.Add(this.tcXLSHyperlinks);
			this.tpHyperlinkFormat.Location = new System.Drawing.Point(4, 22);
			this.tpHyperlinkFormat.Name = "tpHyperlinkFormat";
			this.tpHyperlinkFormat.Size = new System.Drawing.Size(296, 182);
			this.tpHyperlinkFormat.TabIndex = 2;
			this.tpHyperlinkFormat.Text = "Hyperlink";
			// 
			// tcXLSHyperlinks
			// 
			this.tcXLSHyperlinks.Controls.Add(this.tpXLSHyperlinkBase);
			this.tcXLSHyperlinks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSHyperlinks.Location = new System.Drawing.Point(0, 0);
			this.tcXLSHyperlinks.Name = "tcXLSHyperlinks";
			this.tcXLSHyperlinks.SelectedIndex = 0;
			this.tcXLSHyperlinks.Size = new System.Drawing.Size(296, 182);
			this.tcXLSHyperlinks.TabIndex = 0;
			this.tcXLSHyperlinks.SelectedIndexChanged += new System.EventHandler(this.tcXLSHyperlinks_SelectedIndexChanged);
			// 
			// tpXLSHyperlinkBase
			// 
			this.tpXLSHyperlinkBase.Controls.Add(this.gbXLSHyperlinkStyle);
			this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkTarget);
			this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkTitle);
			this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkRow);
			this.tpXLSHyperlinkBase.Controls.Add(this.edXLSHyperlinkCol);
			this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkTarget);
			this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkTitle);
			this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkRow);
			this.tpXLSHyperlinkBase.Controls.Add(this.lbXLSHyperlinkCol);
			this.tpXLSHyperlinkBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSHyperlinkBase.Name = "tpXLSHyperlinkBase";
			this.tpXLSHyperlinkBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSHyperlinkBase.TabIndex = 0;
			this.tpXLSHyperlinkBase.Text = "Base";
			// 
			// gbXLSHyperlinkStyle
			// 
			this.gbXLSHyperlinkStyle.Controls.Add(this.rbHyperlinkStyleLocalFile);
			this.gbXLSHyperlinkStyle.Controls.Add(this.rbHyperlinkStyleURL);
			this.gbXLSHyperlinkStyle.Location = new System.Drawing.Point(143, 15);
			this.gbXLSHyperlinkStyle.Name = "gbXLSHyperlinkStyle";
			this.gbXLSHyperlinkStyle.Size = new System.Drawing.Size(112, 64);
			this.gbXLSHyperlinkStyle.TabIndex = 2;
			this.gbXLSHyperlinkStyle.TabStop = false;
			this.gbXLSHyperlinkStyle.Text = "Style";
			// 
			// rbHyperlinkStyleLocalFile
			// 
			this.rbHyperlinkStyleLocalFile.Location = new System.Drawing.Point(12, 41);
			this.rbHyperlinkStyleLocalFile.Name = "rbHyperlinkStyleLocalFile";
			this.rbHyperlinkStyleLocalFile.Size = new System.Drawing.Size(88, 16);
			this.rbHyperlinkStyleLocalFile.TabIndex = 1;
			this.rbHyperlinkStyleLocalFile.Text = "Local file";
			this.rbHyperlinkStyleLocalFile.CheckedChanged += new System.EventHandler(this.rbHyperlinkStyleURL_CheckedChanged);
			// 
			// rbHyperlinkStyleURL
			// 
			this.rbHyperlinkStyleURL.Location = new System.Drawing.Point(12, 17);
			this.rbHyperlinkStyleURL.Name = "rbHyperlinkStyleURL";
			this.rbHyperlinkStyleURL.Size = new System.Drawing.Size(88, 16);
			this.rbHyperlinkStyleURL.TabIndex = 0;
			this.rbHyperlinkStyleURL.Text = "URL";
			this.rbHyperlinkStyleURL.CheckedChanged += new System.EventHandler(this.rbHyperlinkStyleURL_CheckedChanged);
			// 
			// edXLSHyperlinkTarget
			// 
			this.edXLSHyperlinkTarget.Location = new System.Drawing.Point(79, 119);
			this.edXLSHyperlinkTarget.Name = "edXLSHyperlinkTarget";
			this.edXLSHyperlinkTarget.Size = new System.Drawing.Size(176, 20);
			this.edXLSHyperlinkTarget.TabIndex = 8;
			this.edXLSHyperlinkTarget.Text = "";
			this.edXLSHyperlinkTarget.TextChanged += new System.EventHandler(this.edXLSHyperlinkTarget_TextChanged);
			// 
			// edXLSHyperlinkTitle
			// 
			this.edXLSHyperlinkTitle.Location = new System.Drawing.Point(79, 87);
			this.edXLSHyperlinkTitle.Name = "edXLSHyperlinkTitle";
			this.edXLSHyperlinkTitle.Size = new System.Drawing.Size(176, 20);
			this.edXLSHyperlinkTitle.TabIndex = 6;
			this.edXLSHyperlinkTitle.Text = "";
			this.edXLSHyperlinkTitle.TextChanged += new System.EventHandler(this.edXLSHyperlinkTitle_TextChanged);
			// 
			// edXLSHyperlinkRow
			// 
			this.edXLSHyperlinkRow.Location = new System.Drawing.Point(79, 55);
			this.edXLSHyperlinkRow.Name = "edXLSHyperlinkRow";
			this.edXLSHyperlinkRow.Size = new System.Drawing.Size(48, 20);
			this.edXLSHyperlinkRow.TabIndex = 4;
			this.edXLSHyperlinkRow.Text = "";
			this.edXLSHyperlinkRow.Leave += new System.EventHandler(this.edXLSHyperlinkRow_Leave);
			// 
			// edXLSHyperlinkCol
			// 
			this.edXLSHyperlinkCol.Location = new System.Drawing.Point(79, 23);
			this.edXLSHyperlinkCol.Name = "edXLSHyperlinkCol";
			this.edXLSHyperlinkCol.Size = new System.Drawing.Size(48, 20);
			this.edXLSHyperlinkCol.TabIndex = 1;
			this.edXLSHyperlinkCol.Text = "";
			this.edXLSHyperlinkCol.Leave += new System.EventHandler(this.edXLSHyperlinkCol_Leave);
			// 
			// lbXLSHyperlinkTarget
			// 
			this.lbXLSHyperlinkTarget.Location = new System.Drawing.Point(31, 121);
			this.lbXLSHyperlinkTarget.Name = "lbXLSHyperlinkTarget";
			this.lbXLSHyperlinkTarget.Size = new System.Drawing.Size(40, 16);
			this.lbXLSHyperlinkTarget.TabIndex = 7;
			this.lbXLSHyperlinkTarget.Text = "Target";
			// 
			// lbXLSHyperlinkTitle
			// 
			this.lbXLSHyperlinkTitle.Location = new System.Drawing.Point(31, 89);
			this.lbXLSHyperlinkTitle.Name = "lbXLSHyperlinkTitle";
			this.lbXLSHyperlinkTitle.Size = new System.Drawing.Size(40, 16);
			this.lbXLSHyperlinkTitle.TabIndex = 5;
			this.lbXLSHyperlinkTitle.Text = "Title";
			// 
			// lbXLSHyperlinkRow
			// 
			this.lbXLSHyperlinkRow.Location = new System.Drawing.Point(31, 57);
			this.lbXLSHyperlinkRow.Name = "lbXLSHyperlinkRow";
			this.lbXLSHyperlinkRow.Size = new System.Drawing.Size(40, 16);
			this.lbXLSHyperlinkRow.TabIndex = 3;
			this.lbXLSHyperlinkRow.Text = "Row";
			// 
			// lbXLSHyperlinkCol
			// 
			this.lbXLSHyperlinkCol.Location = new System.Drawing.Point(31, 25);
			this.lbXLSHyperlinkCol.Name = "lbXLSHyperlinkCol";
			this.lbXLSHyperlinkCol.Size = new System.Drawing.Size(40, 16);
			this.lbXLSHyperlinkCol.TabIndex = 0;
			this.lbXLSHyperlinkCol.Text = "Col";
			// 
			// tpChartFormat
			// 
			this.tpChartFormat.Controls.Add(this.tcXLSCharts);
			this.tpChartFormat.Location = new System.Drawing.Point(4, 22);
			this.tpChartFormat.Name = "tpChartFormat";
			this.tpChartFormat.Size = new System.Drawing.Size(296, 182);
			this.tpChartFormat.TabIndex = 3;
			this.tpChartFormat.Text = "Chart";
			// 
			// tcXLSCharts
			// 
			this.tcXLSCharts.Controls.Add(this.tpXLSChartBase);
			this.tcXLSCharts.Controls.Add(this.tpXLSChartPosition);
			this.tcXLSCharts.Controls.Add(this.tpXLSChartCategoryLabels);
			this.tcXLSCharts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSCharts.Location = new System.Drawing.Point(0, 0);
			this.tcXLSCharts.Name = "tcXLSCharts";
			this.tcXLSCharts.SelectedIndex = 0;
			this.tcXLSCharts.Size = new System.Drawing.Size(296, 182);
			this.tcXLSCharts.TabIndex = 0;
			this.tcXLSCharts.SelectedIndexChanged += new System.EventHandler(this.tcXLSCharts_SelectedIndexChanged);
			// 
			// tpXLSChartBase
			// 
			this.tpXLSChartBase.Controls.Add(this.cbXLSChartStyle);
			this.tpXLSChartBase.Controls.Add(this.chbXLSChartAutoColor);
			this.tpXLSChartBase.Controls.Add(this.chbXLSChartShowLegend);
			this.tpXLSChartBase.Controls.Add(this.gbXLSChartLegendPosition);
			this.tpXLSChartBase.Controls.Add(this.edXLSChartTitle);
			this.tpXLSChartBase.Controls.Add(this.lbXLSChartStyle);
			this.tpXLSChartBase.Controls.Add(this.lbXLSChartTitle);
			this.tpXLSChartBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSChartBase.Name = "tpXLSChartBase";
			this.tpXLSChartBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSChartBase.TabIndex = 0;
			this.tpXLSChartBase.Text = "Base";
			// 
			// cbXLSChartStyle
			// 
			this.cbXLSChartStyle.Items.AddRange(new object[] {
																 "Column",
																 "Column 3D",
																 "Bar",
																 "Bar 3D",
																 "Line",
																 "Line Mark",
																 "Line 3D",
																 "Pie",
																 "Pie 3D",
																 "Area",
																 "Area 3D",
																 "Surface",
																 "Surface 3D",
																 "Radar",
																 "Radar Area"});
			this.cbXLSChartStyle.Location = new System.Drawing.Point(72, 32);
			this.cbXLSChartStyle.Name = "cbXLSChartStyle";
			this.cbXLSChartStyle.Size = new System.Drawing.Size(200, 21);
			this.cbXLSChartStyle.TabIndex = 3;
			this.cbXLSChartStyle.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartStyle_SelectedIndexChanged);
			// 
			// chbXLSChartAutoColor
			// 
			this.chbXLSChartAutoColor.Location = new System.Drawing.Point(168, 132);
			this.chbXLSChartAutoColor.Name = "chbXLSChartAutoColor";
			this.chbXLSChartAutoColor.Size = new System.Drawing.Size(104, 16);
			this.chbXLSChartAutoColor.TabIndex = 6;
			this.chbXLSChartAutoColor.Text = "Auto Color";
			this.chbXLSChartAutoColor.CheckedChanged += new System.EventHandler(this.chbXLSChartAutoColor_CheckedChanged);
			// 
			// chbXLSChartShowLegend
			// 
			this.chbXLSChartShowLegend.Location = new System.Drawing.Point(16, 132);
			this.chbXLSChartShowLegend.Name = "chbXLSChartShowLegend";
			this.chbXLSChartShowLegend.Size = new System.Drawing.Size(104, 16);
			this.chbXLSChartShowLegend.TabIndex = 5;
			this.chbXLSChartShowLegend.Text = "Show Legend";
			this.chbXLSChartShowLegend.CheckedChanged += new System.EventHandler(this.chbXLSChartShowLegend_CheckedChanged);
			// 
			// gbXLSChartLegendPosition
			// 
			this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionRight);
			this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionCorner);
			this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionLeft);
			this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionTop);
			this.gbXLSChartLegendPosition.Controls.Add(this.rbLegendPositionBottom);
			this.gbXLSChartLegendPosition.Location = new System.Drawing.Point(16, 59);
			this.gbXLSChartLegendPosition.Name = "gbXLSChartLegendPosition";
			this.gbXLSChartLegendPosition.Size = new System.Drawing.Size(256, 64);
			this.gbXLSChartLegendPosition.TabIndex = 4;
			this.gbXLSChartLegendPosition.TabStop = false;
			this.gbXLSChartLegendPosition.Text = "Legend Position";
			// 
			// rbLegendPositionRight
			// 
			this.rbLegendPositionRight.Location = new System.Drawing.Point(96, 42);
			this.rbLegendPositionRight.Name = "rbLegendPositionRight";
			this.rbLegendPositionRight.Size = new System.Drawing.Size(64, 16);
			this.rbLegendPositionRight.TabIndex = 4;
			this.rbLegendPositionRight.Text = "Right";
			this.rbLegendPositionRight.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
			// 
			// rbLegendPositionCorner
			// 
			this.rbLegendPositionCorner.Location = new System.Drawing.Point(16, 42);
			this.rbLegendPositionCorner.Name = "rbLegendPositionCorner";
			this.rbLegendPositionCorner.Size = new System.Drawing.Size(64, 16);
			this.rbLegendPositionCorner.TabIndex = 3;
			this.rbLegendPositionCorner.Text = "Corner";
			this.rbLegendPositionCorner.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
			// 
			// rbLegendPositionLeft
			// 
			this.rbLegendPositionLeft.Location = new System.Drawing.Point(176, 18);
			this.rbLegendPositionLeft.Name = "rbLegendPositionLeft";
			this.rbLegendPositionLeft.Size = new System.Drawing.Size(64, 16);
			this.rbLegendPositionLeft.TabIndex = 2;
			this.rbLegendPositionLeft.Text = "Left";
			this.rbLegendPositionLeft.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
			// 
			// rbLegendPositionTop
			// 
			this.rbLegendPositionTop.Location = new System.Drawing.Point(96, 18);
			this.rbLegendPositionTop.Name = "rbLegendPositionTop";
			this.rbLegendPositionTop.Size = new System.Drawing.Size(64, 16);
			this.rbLegendPositionTop.TabIndex = 1;
			this.rbLegendPositionTop.Text = "Top";
			this.rbLegendPositionTop.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
			// 
			// rbLegendPositionBottom
			// 
			this.rbLegendPositionBottom.Location = new System.Drawing.Point(16, 18);
			this.rbLegendPositionBottom.Name = "rbLegendPositionBottom";
			this.rbLegendPositionBottom.Size = new System.Drawing.Size(64, 16);
			this.rbLegendPositionBottom.TabIndex = 0;
			this.rbLegendPositionBottom.Text = "Bottom";
			this.rbLegendPositionBottom.CheckedChanged += new System.EventHandler(this.rbLegendPositionBottom_CheckedChanged);
			// 
			// edXLSChartTitle
			// 
			this.edXLSChartTitle.Location = new System.Drawing.Point(72, 8);
			this.edXLSChartTitle.Name = "edXLSChartTitle";
			this.edXLSChartTitle.Size = new System.Drawing.Size(200, 20);
			this.edXLSChartTitle.TabIndex = 1;
			this.edXLSChartTitle.Text = "";
			this.edXLSChartTitle.TextChanged += new System.EventHandler(this.edXLSChartTitle_TextChanged);
			// 
			// lbXLSChartStyle
			// 
			this.lbXLSChartStyle.Location = new System.Drawing.Point(16, 34);
			this.lbXLSChartStyle.Name = "lbXLSChartStyle";
			this.lbXLSChartStyle.Size = new System.Drawing.Size(48, 16);
			this.lbXLSChartStyle.TabIndex = 2;
			this.lbXLSChartStyle.Text = "Style";
			// 
			// lbXLSChartTitle
			// 
			this.lbXLSChartTitle.Location = new System.Drawing.Point(16, 10);
			this.lbXLSChartTitle.Name = "lbXLSChartTitle";
			this.lbXLSChartTitle.Size = new System.Drawing.Size(48, 16);
			this.lbXLSChartTitle.TabIndex = 0;
			this.lbXLSChartTitle.Text = "Title";
			// 
			// tpXLSChartPosition
			// 
			this.tpXLSChartPosition.Controls.Add(this.gbXLSChartPosition2);
			this.tpXLSChartPosition.Controls.Add(this.gbXLSChartPosition1);
			this.tpXLSChartPosition.Location = new System.Drawing.Point(4, 22);
			this.tpXLSChartPosition.Name = "tpXLSChartPosition";
			this.tpXLSChartPosition.Size = new System.Drawing.Size(288, 156);
			this.tpXLSChartPosition.TabIndex = 1;
			this.tpXLSChartPosition.Text = "Position";
			// 
			// gbXLSChartPosition2
			// 
			this.gbXLSChartPosition2.Controls.Add(this.edXLSChartWidth);
			this.gbXLSChartPosition2.Controls.Add(this.edXLSChartTop);
			this.gbXLSChartPosition2.Controls.Add(this.edXLSChartHeight);
			this.gbXLSChartPosition2.Controls.Add(this.edXLSChartLeft);
			this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartWidth);
			this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartHeight);
			this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartTop);
			this.gbXLSChartPosition2.Controls.Add(this.lbXLSChartLeft);
			this.gbXLSChartPosition2.Location = new System.Drawing.Point(16, 88);
			this.gbXLSChartPosition2.Name = "gbXLSChartPosition2";
			this.gbXLSChartPosition2.Size = new System.Drawing.Size(264, 56);
			this.gbXLSChartPosition2.TabIndex = 1;
			this.gbXLSChartPosition2.TabStop = false;
			// 
			// edXLSChartWidth
			// 
			this.edXLSChartWidth.Location = new System.Drawing.Point(184, 32);
			this.edXLSChartWidth.Name = "edXLSChartWidth";
			this.edXLSChartWidth.Size = new System.Drawing.Size(64, 20);
			this.edXLSChartWidth.TabIndex = 7;
			this.edXLSChartWidth.Text = "";
			this.edXLSChartWidth.Leave += new System.EventHandler(this.edXLSChartWidth_Leave);
			// 
			// edXLSChartTop
			// 
			this.edXLSChartTop.Location = new System.Drawing.Point(60, 32);
			this.edXLSChartTop.Name = "edXLSChartTop";
			this.edXLSChartTop.Size = new System.Drawing.Size(64, 20);
			this.edXLSChartTop.TabIndex = 5;
			this.edXLSChartTop.Text = "";
			this.edXLSChartTop.Leave += new System.EventHandler(this.edXLSChartTop_Leave);
			// 
			// edXLSChartHeight
			// 
			this.edXLSChartHeight.Location = new System.Drawing.Point(184, 8);
			this.edXLSChartHeight.Name = "edXLSChartHeight";
			this.edXLSChartHeight.Size = new System.Drawing.Size(64, 20);
			this.edXLSChartHeight.TabIndex = 3;
			this.edXLSChartHeight.Text = "";
			this.edXLSChartHeight.Leave += new System.EventHandler(this.edXLSChartHeight_Leave);
			// 
			// edXLSChartLeft
			// 
			this.edXLSChartLeft.Location = new System.Drawing.Point(60, 8);
			this.edXLSChartLeft.Name = "edXLSChartLeft";
			this.edXLSChartLeft.Size = new System.Drawing.Size(64, 20);
			this.edXLSChartLeft.TabIndex = 1;
			this.edXLSChartLeft.Text = "";
			this.edXLSChartLeft.Leave += new System.EventHandler(this.edXLSChartLeft_Leave);
			// 
			// lbXLSChartWidth
			// 
			this.lbXLSChartWidth.Location = new System.Drawing.Point(136, 34);
			this.lbXLSChartWidth.Name = "lbXLSChartWidth";
			this.lbXLSChartWidth.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartWidth.TabIndex = 6;
			this.lbXLSChartWidth.Text = "Width";
			// 
			// lbXLSChartHeight
			// 
			this.lbXLSChartHeight.Location = new System.Drawing.Point(136, 10);
			this.lbXLSChartHeight.Name = "lbXLSChartHeight";
			this.lbXLSChartHeight.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartHeight.TabIndex = 2;
			this.lbXLSChartHeight.Text = "Height";
			// 
			// lbXLSChartTop
			// 
			this.lbXLSChartTop.Location = new System.Drawing.Point(12, 34);
			this.lbXLSChartTop.Name = "lbXLSChartTop";
			this.lbXLSChartTop.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartTop.TabIndex = 4;
			this.lbXLSChartTop.Text = "Top";
			// 
			// lbXLSChartLeft
			// 
			this.lbXLSChartLeft.Location = new System.Drawing.Point(12, 10);
			this.lbXLSChartLeft.Name = "lbXLSChartLeft";
			this.lbXLSChartLeft.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartLeft.TabIndex = 0;
			this.lbXLSChartLeft.Text = "Left";
			// 
			// gbXLSChartPosition1
			// 
			this.gbXLSChartPosition1.Controls.Add(this.cbXLSChartPlacement);
			this.gbXLSChartPosition1.Controls.Add(this.rbXLSChartCustomPosition);
			this.gbXLSChartPosition1.Controls.Add(this.lbXLSChartPlacement);
			this.gbXLSChartPosition1.Controls.Add(this.rbXLSChartAutoPosition);
			this.gbXLSChartPosition1.Location = new System.Drawing.Point(16, 8);
			this.gbXLSChartPosition1.Name = "gbXLSChartPosition1";
			this.gbXLSChartPosition1.Size = new System.Drawing.Size(264, 72);
			this.gbXLSChartPosition1.TabIndex = 0;
			this.gbXLSChartPosition1.TabStop = false;
			// 
			// cbXLSChartPlacement
			// 
			this.cbXLSChartPlacement.Items.AddRange(new object[] {
																	 "Bottom",
																	 "Right"});
			this.cbXLSChartPlacement.Location = new System.Drawing.Point(104, 31);
			this.cbXLSChartPlacement.Name = "cbXLSChartPlacement";
			this.cbXLSChartPlacement.Size = new System.Drawing.Size(152, 21);
			this.cbXLSChartPlacement.TabIndex = 2;
			this.cbXLSChartPlacement.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartPlacement_SelectedIndexChanged);
			// 
			// rbXLSChartCustomPosition
			// 
			this.rbXLSChartCustomPosition.Location = new System.Drawing.Point(8, 51);
			this.rbXLSChartCustomPosition.Name = "rbXLSChartCustomPosition";
			this.rbXLSChartCustomPosition.Size = new System.Drawing.Size(128, 16);
			this.rbXLSChartCustomPosition.TabIndex = 3;
			this.rbXLSChartCustomPosition.Text = "Custom Position";
			this.rbXLSChartCustomPosition.CheckedChanged += new System.EventHandler(this.rbXLSChartCustomPosition_CheckedChanged);
			// 
			// lbXLSChartPlacement
			// 
			this.lbXLSChartPlacement.Location = new System.Drawing.Point(32, 33);
			this.lbXLSChartPlacement.Name = "lbXLSChartPlacement";
			this.lbXLSChartPlacement.Size = new System.Drawing.Size(64, 16);
			this.lbXLSChartPlacement.TabIndex = 1;
			this.lbXLSChartPlacement.Text = "Placement";
			// 
			// rbXLSChartAutoPosition
			// 
			this.rbXLSChartAutoPosition.Location = new System.Drawing.Point(8, 11);
			this.rbXLSChartAutoPosition.Name = "rbXLSChartAutoPosition";
			this.rbXLSChartAutoPosition.Size = new System.Drawing.Size(128, 16);
			this.rbXLSChartAutoPosition.TabIndex = 0;
			this.rbXLSChartAutoPosition.Text = "Auto Position";
			this.rbXLSChartAutoPosition.CheckedChanged += new System.EventHandler(this.rbXLSChartAutoPosition_CheckedChanged);
			// 
			// tpXLSChartCategoryLabels
			// 
			this.tpXLSChartCategoryLabels.Controls.Add(this.gbXLSChartCustomCategoryLabel);
			this.tpXLSChartCategoryLabels.Controls.Add(this.cbXLSChartCategoryLabelColumn);
			this.tpXLSChartCategoryLabels.Controls.Add(this.rbXLSChartCategoryLabelCustom);
			this.tpXLSChartCategoryLabels.Controls.Add(this.rbXLSChartCategoryLabelColumn);
			this.tpXLSChartCategoryLabels.Location = new System.Drawing.Point(4, 22);
			this.tpXLSChartCategoryLabels.Name = "tpXLSChartCategoryLabels";
			this.tpXLSChartCategoryLabels.Size = new System.Drawing.Size(288, 156);
			this.tpXLSChartCategoryLabels.TabIndex = 2;
			this.tpXLSChartCategoryLabels.Text = "Category Labels";
			// 
			// gbXLSChartCustomCategoryLabel
			// 
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsRow2);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsCol2);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsRow1);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.edXLSChartCategoryLabelsCol1);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsRow2);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsCol2);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsRow1);
			this.gbXLSChartCustomCategoryLabel.Controls.Add(this.lbXLSChartCategoryLabelsCol1);
			this.gbXLSChartCustomCategoryLabel.Location = new System.Drawing.Point(32, 72);
			this.gbXLSChartCustomCategoryLabel.Name = "gbXLSChartCustomCategoryLabel";
			this.gbXLSChartCustomCategoryLabel.Size = new System.Drawing.Size(240, 72);
			this.gbXLSChartCustomCategoryLabel.TabIndex = 3;
			this.gbXLSChartCustomCategoryLabel.TabStop = false;
			// 
			// edXLSChartCategoryLabelsRow2
			// 
			this.edXLSChartCategoryLabelsRow2.Location = new System.Drawing.Point(170, 45);
			this.edXLSChartCategoryLabelsRow2.Name = "edXLSChartCategoryLabelsRow2";
			this.edXLSChartCategoryLabelsRow2.Size = new System.Drawing.Size(56, 20);
			this.edXLSChartCategoryLabelsRow2.TabIndex = 7;
			this.edXLSChartCategoryLabelsRow2.Text = "";
			this.edXLSChartCategoryLabelsRow2.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsRow2_Leave);
			// 
			// edXLSChartCategoryLabelsCol2
			// 
			this.edXLSChartCategoryLabelsCol2.Location = new System.Drawing.Point(170, 13);
			this.edXLSChartCategoryLabelsCol2.Name = "edXLSChartCategoryLabelsCol2";
			this.edXLSChartCategoryLabelsCol2.Size = new System.Drawing.Size(56, 20);
			this.edXLSChartCategoryLabelsCol2.TabIndex = 3;
			this.edXLSChartCategoryLabelsCol2.Text = "";
			this.edXLSChartCategoryLabelsCol2.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsCol2_Leave);
			// 
			// edXLSChartCategoryLabelsRow1
			// 
			this.edXLSChartCategoryLabelsRow1.Location = new System.Drawing.Point(58, 45);
			this.edXLSChartCategoryLabelsRow1.Name = "edXLSChartCategoryLabelsRow1";
			this.edXLSChartCategoryLabelsRow1.Size = new System.Drawing.Size(56, 20);
			this.edXLSChartCategoryLabelsRow1.TabIndex = 5;
			this.edXLSChartCategoryLabelsRow1.Text = "";
			this.edXLSChartCategoryLabelsRow1.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsRow1_Leave);
			// 
			// edXLSChartCategoryLabelsCol1
			// 
			this.edXLSChartCategoryLabelsCol1.Location = new System.Drawing.Point(58, 13);
			this.edXLSChartCategoryLabelsCol1.Name = "edXLSChartCategoryLabelsCol1";
			this.edXLSChartCategoryLabelsCol1.Size = new System.Drawing.Size(56, 20);
			this.edXLSChartCategoryLabelsCol1.TabIndex = 1;
			this.edXLSChartCategoryLabelsCol1.Text = "";
			this.edXLSChartCategoryLabelsCol1.Leave += new System.EventHandler(this.edXLSChartCategoryLabelsCol1_Leave);
			// 
			// lbXLSChartCategoryLabelsRow2
			// 
			this.lbXLSChartCategoryLabelsRow2.Location = new System.Drawing.Point(125, 47);
			this.lbXLSChartCategoryLabelsRow2.Name = "lbXLSChartCategoryLabelsRow2";
			this.lbXLSChartCategoryLabelsRow2.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartCategoryLabelsRow2.TabIndex = 6;
			this.lbXLSChartCategoryLabelsRow2.Text = "Row 2";
			// 
			// lbXLSChartCategoryLabelsCol2
			// 
			this.lbXLSChartCategoryLabelsCol2.Location = new System.Drawing.Point(125, 15);
			this.lbXLSChartCategoryLabelsCol2.Name = "lbXLSChartCategoryLabelsCol2";
			this.lbXLSChartCategoryLabelsCol2.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartCategoryLabelsCol2.TabIndex = 2;
			this.lbXLSChartCategoryLabelsCol2.Text = "Col 2";
			// 
			// lbXLSChartCategoryLabelsRow1
			// 
			this.lbXLSChartCategoryLabelsRow1.Location = new System.Drawing.Point(9, 47);
			this.lbXLSChartCategoryLabelsRow1.Name = "lbXLSChartCategoryLabelsRow1";
			this.lbXLSChartCategoryLabelsRow1.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartCategoryLabelsRow1.TabIndex = 4;
			this.lbXLSChartCategoryLabelsRow1.Text = "Row 1";
			// 
			// lbXLSChartCategoryLabelsCol1
			// 
			this.lbXLSChartCategoryLabelsCol1.Location = new System.Drawing.Point(9, 15);
			this.lbXLSChartCategoryLabelsCol1.Name = "lbXLSChartCategoryLabelsCol1";
			this.lbXLSChartCategoryLabelsCol1.Size = new System.Drawing.Size(40, 16);
			this.lbXLSChartCategoryLabelsCol1.TabIndex = 0;
			this.lbXLSChartCategoryLabelsCol1.Text = "Col 1";
			// 
			// cbXLSChartCategoryLabelColumn
			// 
			this.cbXLSChartCategoryLabelColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbXLSChartCategoryLabelColumn.Location = new System.Drawing.Point(48, 29);
			this.cbXLSChartCategoryLabelColumn.Name = "cbXLSChartCategoryLabelColumn";
			this.cbXLSChartCategoryLabelColumn.Size = new System.Drawing.Size(224, 21);
			this.cbXLSChartCategoryLabelColumn.TabIndex = 1;
			this.cbXLSChartCategoryLabelColumn.SelectedIndexChanged += new System.EventHandler(this.cbXLSChartCategoryLabelColumn_SelectedIndexChanged);
			// 
			// rbXLSChartCategoryLabelCustom
			// 
			this.rbXLSChartCategoryLabelCustom.Location = new System.Drawing.Point(8, 56);
			this.rbXLSChartCategoryLabelCustom.Name = "rbXLSChartCategoryLabelCustom";
			this.rbXLSChartCategoryLabelCustom.Size = new System.Drawing.Size(104, 16);
			this.rbXLSChartCategoryLabelCustom.TabIndex = 2;
			this.rbXLSChartCategoryLabelCustom.Text = "Custom";
			this.rbXLSChartCategoryLabelCustom.CheckedChanged += new System.EventHandler(this.rbXLSChartCategoryLabelCustom_CheckedChanged);
			// 
			// rbXLSChartCategoryLabelColumn
			// 
			this.rbXLSChartCategoryLabelColumn.Location = new System.Drawing.Point(8, 8);
			this.rbXLSChartCategoryLabelColumn.Name = "rbXLSChartCategoryLabelColumn";
			this.rbXLSChartCategoryLabelColumn.Size = new System.Drawing.Size(104, 16);
			this.rbXLSChartCategoryLabelColumn.TabIndex = 0;
			this.rbXLSChartCategoryLabelColumn.Text = "Column";
			this.rbXLSChartCategoryLabelColumn.CheckedChanged += new System.EventHandler(this.rbXLSChartCategoryLabelColumn_CheckedChanged);
			// 
			// tpSeriesFormat
			// 
			this.tpSeriesFormat.Controls.Add(this.tcXLSSeries);
			this.tpSeriesFormat.Location = new System.Drawing.Point(4, 22);
			this.tpSeriesFormat.Name = "tpSeriesFormat";
			this.tpSeriesFormat.Size = new System.Drawing.Size(296, 182);
			this.tpSeriesFormat.TabIndex = 4;
			this.tpSeriesFormat.Text = "Series";
			// 
			// tcXLSSeries
			// 
			this.tcXLSSeries.Controls.Add(this.tpXLSSeriesBase);
			this.tcXLSSeries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSSeries.Location = new System.Drawing.Point(0, 0);
			this.tcXLSSeries.Name = "tcXLSSeries";
			this.tcXLSSeries.SelectedIndex = 0;
			this.tcXLSSeries.Size = new System.Drawing.Size(296, 182);
			this.tcXLSSeries.TabIndex = 0;
			this.tcXLSSeries.SelectedIndexChanged += new System.EventHandler(this.tcXLSSeries_SelectedIndexChanged);
			// 
			// tpXLSSeriesBase
			// 
			this.tpXLSSeriesBase.Controls.Add(this.gbXLSSeriesDataRange);
			this.tpXLSSeriesBase.Controls.Add(this.edXLSSeriesTitle);
			this.tpXLSSeriesBase.Controls.Add(this.lbXLSSeriesTitle);
			this.tpXLSSeriesBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSSeriesBase.Name = "tpXLSSeriesBase";
			this.tpXLSSeriesBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSSeriesBase.TabIndex = 0;
			this.tpXLSSeriesBase.Text = "Base";
			// 
			// gbXLSSeriesDataRange
			// 
			this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeRow2);
			this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeCol2);
			this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeRow1);
			this.gbXLSSeriesDataRange.Controls.Add(this.edXLSSeriesDataRangeCol1);
			this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeRow2);
			this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeCol2);
			this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeRow1);
			this.gbXLSSeriesDataRange.Controls.Add(this.lbXLSSeriesDataRangeCol1);
			this.gbXLSSeriesDataRange.Controls.Add(this.rbXLSSeriesCustom);
			this.gbXLSSeriesDataRange.Controls.Add(this.cbXLSSeriesColumn);
			this.gbXLSSeriesDataRange.Controls.Add(this.rbXLSSeriesColumn);
			this.gbXLSSeriesDataRange.Location = new System.Drawing.Point(8, 34);
			this.gbXLSSeriesDataRange.Name = "gbXLSSeriesDataRange";
			this.gbXLSSeriesDataRange.Size = new System.Drawing.Size(272, 112);
			this.gbXLSSeriesDataRange.TabIndex = 2;
			this.gbXLSSeriesDataRange.TabStop = false;
			this.gbXLSSeriesDataRange.Text = "Data Range";
			// 
			// edXLSSeriesDataRangeRow2
			// 
			this.edXLSSeriesDataRangeRow2.Location = new System.Drawing.Point(208, 86);
			this.edXLSSeriesDataRangeRow2.Name = "edXLSSeriesDataRangeRow2";
			this.edXLSSeriesDataRangeRow2.Size = new System.Drawing.Size(56, 20);
			this.edXLSSeriesDataRangeRow2.TabIndex = 10;
			this.edXLSSeriesDataRangeRow2.Text = "";
			this.edXLSSeriesDataRangeRow2.Leave += new System.EventHandler(this.edXLSSeriesDataRangeRow2_Leave);
			// 
			// edXLSSeriesDataRangeCol2
			// 
			this.edXLSSeriesDataRangeCol2.Location = new System.Drawing.Point(208, 60);
			this.edXLSSeriesDataRangeCol2.Name = "edXLSSeriesDataRangeCol2";
			this.edXLSSeriesDataRangeCol2.Size = new System.Drawing.Size(56, 20);
			this.edXLSSeriesDataRangeCol2.TabIndex = 6;
			this.edXLSSeriesDataRangeCol2.Text = "";
			this.edXLSSeriesDataRangeCol2.Leave += new System.EventHandler(this.edXLSSeriesDataRangeCol2_Leave);
			// 
			// edXLSSeriesDataRangeRow1
			// 
			this.edXLSSeriesDataRangeRow1.Location = new System.Drawing.Point(88, 86);
			this.edXLSSeriesDataRangeRow1.Name = "edXLSSeriesDataRangeRow1";
			this.edXLSSeriesDataRangeRow1.Size = new System.Drawing.Size(56, 20);
			this.edXLSSeriesDataRangeRow1.TabIndex = 8;
			this.edXLSSeriesDataRangeRow1.Text = "";
			this.edXLSSeriesDataRangeRow1.Leave += new System.EventHandler(this.edXLSSeriesDataRangeRow1_Leave);
			// 
			// edXLSSeriesDataRangeCol1
			// 
			this.edXLSSeriesDataRangeCol1.Location = new System.Drawing.Point(88, 60);
			this.edXLSSeriesDataRangeCol1.Name = "edXLSSeriesDataRangeCol1";
			this.edXLSSeriesDataRangeCol1.Size = new System.Drawing.Size(56, 20);
			this.edXLSSeriesDataRangeCol1.TabIndex = 4;
			this.edXLSSeriesDataRangeCol1.Text = "";
			this.edXLSSeriesDataRangeCol1.Leave += new System.EventHandler(this.edXLSSeriesDataRangeCol1_Leave);
			// 
			// lbXLSSeriesDataRangeRow2
			// 
			this.lbXLSSeriesDataRangeRow2.Location = new System.Drawing.Point(160, 88);
			this.lbXLSSeriesDataRangeRow2.Name = "lbXLSSeriesDataRangeRow2";
			this.lbXLSSeriesDataRangeRow2.Size = new System.Drawing.Size(40, 16);
			this.lbXLSSeriesDataRangeRow2.TabIndex = 9;
			this.lbXLSSeriesDataRangeRow2.Text = "Row 2";
			// 
			// lbXLSSeriesDataRangeCol2
			// 
			this.lbXLSSeriesDataRangeCol2.Location = new System.Drawing.Point(160, 62);
			this.lbXLSSeriesDataRangeCol2.Name = "lbXLSSeriesDataRangeCol2";
			this.lbXLSSeriesDataRangeCol2.Size = new System.Drawing.Size(40, 16);
			this.lbXLSSeriesDataRangeCol2.TabIndex = 5;
			this.lbXLSSeriesDataRangeCol2.Text = "Col 2";
			// 
			// lbXLSSeriesDataRangeRow1
			// 
			this.lbXLSSeriesDataRangeRow1.Location = new System.Drawing.Point(32, 88);
			this.lbXLSSeriesDataRangeRow1.Name = "lbXLSSeriesDataRangeRow1";
			this.lbXLSSeriesDataRangeRow1.Size = new System.Drawing.Size(48, 16);
			this.lbXLSSeriesDataRangeRow1.TabIndex = 7;
			this.lbXLSSeriesDataRangeRow1.Text = "Row 1";
			// 
			// lbXLSSeriesDataRangeCol1
			// 
			this.lbXLSSeriesDataRangeCol1.Location = new System.Drawing.Point(32, 62);
			this.lbXLSSeriesDataRangeCol1.Name = "lbXLSSeriesDataRangeCol1";
			this.lbXLSSeriesDataRangeCol1.Size = new System.Drawing.Size(48, 16);
			this.lbXLSSeriesDataRangeCol1.TabIndex = 3;
			this.lbXLSSeriesDataRangeCol1.Text = "Col 1";
			// 
			// rbXLSSeriesCustom
			// 
			this.rbXLSSeriesCustom.Location = new System.Drawing.Point(8, 40);
			this.rbXLSSeriesCustom.Name = "rbXLSSeriesCustom";
			this.rbXLSSeriesCustom.Size = new System.Drawing.Size(64, 16);
			this.rbXLSSeriesCustom.TabIndex = 2;
			this.rbXLSSeriesCustom.Text = "Custom";
			this.rbXLSSeriesCustom.CheckedChanged += new System.EventHandler(this.rbXLSSeriesCustom_CheckedChanged);
			// 
			// cbXLSSeriesColumn
			// 
			this.cbXLSSeriesColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbXLSSeriesColumn.Location = new System.Drawing.Point(88, 14);
			this.cbXLSSeriesColumn.Name = "cbXLSSeriesColumn";
			this.cbXLSSeriesColumn.Size = new System.Drawing.Size(176, 21);
			this.cbXLSSeriesColumn.TabIndex = 1;
			this.cbXLSSeriesColumn.SelectedIndexChanged += new System.EventHandler(this.cbXLSSeriesColumn_SelectedIndexChanged);
			// 
			// rbXLSSeriesColumn
			// 
			this.rbXLSSeriesColumn.Location = new System.Drawing.Point(8, 16);
			this.rbXLSSeriesColumn.Name = "rbXLSSeriesColumn";
			this.rbXLSSeriesColumn.Size = new System.Drawing.Size(72, 16);
			this.rbXLSSeriesColumn.TabIndex = 0;
			this.rbXLSSeriesColumn.Text = "Column";
			this.rbXLSSeriesColumn.CheckedChanged += new System.EventHandler(this.rbXLSSeriesColumn_CheckedChanged);
			// 
			// edXLSSeriesTitle
			// 
			this.edXLSSeriesTitle.Location = new System.Drawing.Point(64, 8);
			this.edXLSSeriesTitle.Name = "edXLSSeriesTitle";
			this.edXLSSeriesTitle.Size = new System.Drawing.Size(216, 20);
			this.edXLSSeriesTitle.TabIndex = 1;
			this.edXLSSeriesTitle.Text = "";
			this.edXLSSeriesTitle.TextChanged += new System.EventHandler(this.edXLSSeriesTitle_TextChanged);
			// 
			// lbXLSSeriesTitle
			// 
			this.lbXLSSeriesTitle.Location = new System.Drawing.Point(8, 10);
			this.lbXLSSeriesTitle.Name = "lbXLSSeriesTitle";
			this.lbXLSSeriesTitle.Size = new System.Drawing.Size(48, 16);
			this.lbXLSSeriesTitle.TabIndex = 0;
			this.lbXLSSeriesTitle.Text = "Title";
			// 
			// tpCellFormat
			// 
			this.tpCellFormat.Controls.Add(this.tcXLSCells);
			this.tpCellFormat.Location = new System.Drawing.Point(4, 22);
			this.tpCellFormat.Name = "tpCellFormat";
			this.tpCellFormat.Size = new System.Drawing.Size(296, 182);
			this.tpCellFormat.TabIndex = 5;
			this.tpCellFormat.Text = "Cell";
			// 
			// tcXLSCells
			// 
			this.tcXLSCells.Controls.Add(this.tpXLSCellBase);
			this.tcXLSCells.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSCells.Location = new System.Drawing.Point(0, 0);
			this.tcXLSCells.Name = "tcXLSCells";
			this.tcXLSCells.SelectedIndex = 0;
			this.tcXLSCells.Size = new System.Drawing.Size(296, 182);
			this.tcXLSCells.TabIndex = 0;
			this.tcXLSCells.SelectedIndexChanged += new System.EventHandler(this.tcXLSCells_SelectedIndexChanged);
			// 
			// tpXLSCellBase
			// 
			this.tpXLSCellBase.Controls.Add(this.edXLSCellNumericFormat);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellNumericFormat);
			this.tpXLSCellBase.Controls.Add(this.edXLSCellDateTimeFormat);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellDateTimeFormat);
			this.tpXLSCellBase.Controls.Add(this.edXLSCellValue);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellValue);
			this.tpXLSCellBase.Controls.Add(this.cbXLSCellType);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellType);
			this.tpXLSCellBase.Controls.Add(this.edXLSCellRow);
			this.tpXLSCellBase.Controls.Add(this.edXLSCellCol);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellRow);
			this.tpXLSCellBase.Controls.Add(this.lbXLSCellCol);
			this.tpXLSCellBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSCellBase.Name = "tpXLSCellBase";
			this.tpXLSCellBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSCellBase.TabIndex = 0;
			this.tpXLSCellBase.Text = "Base";
			// 
			// edXLSCellNumericFormat
			// 
			this.edXLSCellNumericFormat.Location = new System.Drawing.Point(112, 128);
			this.edXLSCellNumericFormat.Name = "edXLSCellNumericFormat";
			this.edXLSCellNumericFormat.Size = new System.Drawing.Size(168, 20);
			this.edXLSCellNumericFormat.TabIndex = 11;
			this.edXLSCellNumericFormat.Text = "";
			this.edXLSCellNumericFormat.TextChanged += new System.EventHandler(this.edXLSCellNumericFormat_TextChanged);
			// 
			// lbXLSCellNumericFormat
			// 
			this.lbXLSCellNumericFormat.Location = new System.Drawing.Point(8, 130);
			this.lbXLSCellNumericFormat.Name = "lbXLSCellNumericFormat";
			this.lbXLSCellNumericFormat.Size = new System.Drawing.Size(96, 16);
			this.lbXLSCellNumericFormat.TabIndex = 10;
			this.lbXLSCellNumericFormat.Text = "Numeric Format";
			// 
			// edXLSCellDateTimeFormat
			// 
			this.edXLSCellDateTimeFormat.Location = new System.Drawing.Point(112, 96);
			this.edXLSCellDateTimeFormat.Name = "edXLSCellDateTimeFormat";
			this.edXLSCellDateTimeFormat.Size = new System.Drawing.Size(168, 20);
			this.edXLSCellDateTimeFormat.TabIndex = 9;
			this.edXLSCellDateTimeFormat.Text = "";
			this.edXLSCellDateTimeFormat.TextChanged += new System.EventHandler(this.edXLSCellDateTimeFormat_TextChanged);
			// 
			// lbXLSCellDateTimeFormat
			// 
			this.lbXLSCellDateTimeFormat.Location = new System.Drawing.Point(8, 98);
			this.lbXLSCellDateTimeFormat.Name = "lbXLSCellDateTimeFormat";
			this.lbXLSCellDateTimeFormat.Size = new System.Drawing.Size(96, 16);
			this.lbXLSCellDateTimeFormat.TabIndex = 8;
			this.lbXLSCellDateTimeFormat.Text = "Date Time Format";
			// 
			// edXLSCellValue
			// 
			this.edXLSCellValue.Location = new System.Drawing.Point(80, 64);
			this.edXLSCellValue.Name = "edXLSCellValue";
			this.edXLSCellValue.Size = new System.Drawing.Size(200, 20);
			this.edXLSCellValue.TabIndex = 7;
			this.edXLSCellValue.Text = "";
			this.edXLSCellValue.TextChanged += new System.EventHandler(this.edXLSCellValue_TextChanged);
			// 
			// lbXLSCellValue
			// 
			this.lbXLSCellValue.Location = new System.Drawing.Point(8, 66);
			this.lbXLSCellValue.Name = "lbXLSCellValue";
			this.lbXLSCellValue.Size = new System.Drawing.Size(64, 16);
			this.lbXLSCellValue.TabIndex = 6;
			this.lbXLSCellValue.Text = "Value";
			// 
			// cbXLSCellType
			// 
			this.cbXLSCellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbXLSCellType.Items.AddRange(new object[] {
															   "Boolean",
															   "DateTime",
															   "Numeric",
															   "String"});
			this.cbXLSCellType.Location = new System.Drawing.Point(80, 40);
			this.cbXLSCellType.Name = "cbXLSCellType";
			this.cbXLSCellType.Size = new System.Drawing.Size(200, 21);
			this.cbXLSCellType.TabIndex = 5;
			this.cbXLSCellType.SelectedIndexChanged += new System.EventHandler(this.cbXLSCellType_SelectedIndexChanged);
			// 
			// lbXLSCellType
			// 
			this.lbXLSCellType.Location = new System.Drawing.Point(8, 42);
			this.lbXLSCellType.Name = "lbXLSCellType";
			this.lbXLSCellType.Size = new System.Drawing.Size(64, 16);
			this.lbXLSCellType.TabIndex = 4;
			this.lbXLSCellType.Text = "Cell Type";
			// 
			// edXLSCellRow
			// 
			this.edXLSCellRow.Location = new System.Drawing.Point(216, 8);
			this.edXLSCellRow.Name = "edXLSCellRow";
			this.edXLSCellRow.Size = new System.Drawing.Size(64, 20);
			this.edXLSCellRow.TabIndex = 3;
			this.edXLSCellRow.Text = "";
			this.edXLSCellRow.Leave += new System.EventHandler(this.edXLSCellRow_Leave);
			// 
			// edXLSCellCol
			// 
			this.edXLSCellCol.Location = new System.Drawing.Point(64, 8);
			this.edXLSCellCol.Name = "edXLSCellCol";
			this.edXLSCellCol.Size = new System.Drawing.Size(64, 20);
			this.edXLSCellCol.TabIndex = 1;
			this.edXLSCellCol.Text = "";
			this.edXLSCellCol.Leave += new System.EventHandler(this.edXLSCellCol_Leave);
			// 
			// lbXLSCellRow
			// 
			this.lbXLSCellRow.Location = new System.Drawing.Point(160, 10);
			this.lbXLSCellRow.Name = "lbXLSCellRow";
			this.lbXLSCellRow.Size = new System.Drawing.Size(48, 16);
			this.lbXLSCellRow.TabIndex = 2;
			this.lbXLSCellRow.Text = "Row";
			// 
			// lbXLSCellCol
			// 
			this.lbXLSCellCol.Location = new System.Drawing.Point(8, 10);
			this.lbXLSCellCol.Name = "lbXLSCellCol";
			this.lbXLSCellCol.Size = new System.Drawing.Size(48, 16);
			this.lbXLSCellCol.TabIndex = 0;
			this.lbXLSCellCol.Text = "Col";
			// 
			// tpMergedCellFormat
			// 
			this.tpMergedCellFormat.Controls.Add(this.tcXLSMergedCells);
			this.tpMergedCellFormat.Location = new System.Drawing.Point(4, 22);
			this.tpMergedCellFormat.Name = "tpMergedCellFormat";
			this.tpMergedCellFormat.Size = new System.Drawing.Size(296, 182);
			this.tpMergedCellFormat.TabIndex = 6;
			this.tpMergedCellFormat.Text = "Merged Cell";
			// 
			// tcXLSMergedCells
			// 
			this.tcXLSMergedCells.Controls.Add(this.tpXLSMergedCellBase);
			this.tcXLSMergedCells.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcXLSMergedCells.Location = new System.Drawing.Point(0, 0);
			this.tcXLSMergedCells.Name = "tcXLSMergedCells";
			this.tcXLSMergedCells.SelectedIndex = 0;
			this.tcXLSMergedCells.Size = new System.Drawing.Size(296, 182);
			this.tcXLSMergedCells.TabIndex = 0;
			this.tcXLSMergedCells.SelectedIndexChanged += new System.EventHandler(this.tcXLSMergedCells_SelectedIndexChanged);
			// 
			// tpXLSMergedCellBase
			// 
			this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsLastRow);
			this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsFirstRow);
			this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsLastCol);
			this.tpXLSMergedCellBase.Controls.Add(this.edXLSMergedCellsFirstCol);
			this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsLastRow);
			this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsFirstRow);
			this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsLastCol);
			this.tpXLSMergedCellBase.Controls.Add(this.lbXLSMergedCellsFirstCol);
			this.tpXLSMergedCellBase.Location = new System.Drawing.Point(4, 22);
			this.tpXLSMergedCellBase.Name = "tpXLSMergedCellBase";
			this.tpXLSMergedCellBase.Size = new System.Drawing.Size(288, 156);
			this.tpXLSMergedCellBase.TabIndex = 0;
			this.tpXLSMergedCellBase.Text = "Base";
			// 
			// edXLSMergedCellsLastRow
			// 
			this.edXLSMergedCellsLastRow.Location = new System.Drawing.Point(216, 84);
			this.edXLSMergedCellsLastRow.Name = "edXLSMergedCellsLastRow";
			this.edXLSMergedCellsLastRow.Size = new System.Drawing.Size(56, 20);
			this.edXLSMergedCellsLastRow.TabIndex = 7;
			this.edXLSMergedCellsLastRow.Text = "";
			this.edXLSMergedCellsLastRow.Leave += new System.EventHandler(this.edXLSMergedCellsLastRow_Leave);
			// 
			// edXLSMergedCellsFirstRow
			// 
			this.edXLSMergedCellsFirstRow.Location = new System.Drawing.Point(216, 52);
			this.edXLSMergedCellsFirstRow.Name = "edXLSMergedCellsFirstRow";
			this.edXLSMergedCellsFirstRow.Size = new System.Drawing.Size(56, 20);
			this.edXLSMergedCellsFirstRow.TabIndex = 3;
			this.edXLSMergedCellsFirstRow.Text = "";
			this.edXLSMergedCellsFirstRow.Leave += new System.EventHandler(this.edXLSMergedCellsFirstRow_Leave);
			// 
			// edXLSMergedCellsLastCol
			// 
			this.edXLSMergedCellsLastCol.Location = new System.Drawing.Point(72, 84);
			this.edXLSMergedCellsLastCol.Name = "edXLSMergedCellsLastCol";
			this.edXLSMergedCellsLastCol.Size = new System.Drawing.Size(56, 20);
			this.edXLSMergedCellsLastCol.TabIndex = 5;
			this.edXLSMergedCellsLastCol.Text = "";
			this.edXLSMergedCellsLastCol.Leave += new System.EventHandler(this.edXLSMergedCellsLastCol_Leave);
			// 
			// edXLSMergedCellsFirstCol
			// 
			this.edXLSMergedCellsFirstCol.Location = new System.Drawing.Point(72, 51);
			this.edXLSMergedCellsFirstCol.Name = "edXLSMergedCellsFirstCol";
			this.edXLSMergedCellsFirstCol.Size = new System.Drawing.Size(56, 20);
			this.edXLSMergedCellsFirstCol.TabIndex = 1;
			this.edXLSMergedCellsFirstCol.Text = "";
			this.edXLSMergedCellsFirstCol.Leave += new System.EventHandler(this.edXLSMergedCellsFirstCol_Leave);
			// 
			// lbXLSMergedCellsLastRow
			// 
			this.lbXLSMergedCellsLastRow.Location = new System.Drawing.Point(152, 86);
			this.lbXLSMergedCellsLastRow.Name = "lbXLSMergedCellsLastRow";
			this.lbXLSMergedCellsLastRow.Size = new System.Drawing.Size(56, 16);
			this.lbXLSMergedCellsLastRow.TabIndex = 6;
			this.lbXLSMergedCellsLastRow.Text = "Last Row";
			// 
			// lbXLSMergedCellsFirstRow
			// 
			this.lbXLSMergedCellsFirstRow.Location = new System.Drawing.Point(152, 54);
			this.lbXLSMergedCellsFirstRow.Name = "lbXLSMergedCellsFirstRow";
			this.lbXLSMergedCellsFirstRow.Size = new System.Drawing.Size(56, 16);
			this.lbXLSMergedCellsFirstRow.TabIndex = 2;
			this.lbXLSMergedCellsFirstRow.Text = "First Row";
			// 
			// lbXLSMergedCellsLastCol
			// 
			this.lbXLSMergedCellsLastCol.Location = new System.Drawing.Point(8, 86);
			this.lbXLSMergedCellsLastCol.Name = "lbXLSMergedCellsLastCol";
			this.lbXLSMergedCellsLastCol.Size = new System.Drawing.Size(56, 16);
			this.lbXLSMergedCellsLastCol.TabIndex = 4;
			this.lbXLSMergedCellsLastCol.Text = "Last Col";
			// 
			// lbXLSMergedCellsFirstCol
			// 
			this.lbXLSMergedCellsFirstCol.Location = new System.Drawing.Point(8, 53);
			this.lbXLSMergedCellsFirstCol.Name = "lbXLSMergedCellsFirstCol";
			this.lbXLSMergedCellsFirstCol.Size = new System.Drawing.Size(56, 16);
			this.lbXLSMergedCellsFirstCol.TabIndex = 0;
			this.lbXLSMergedCellsFirstCol.Text = "First Col";
			// 
			// tcSheetOptions
			// 
			this.tcSheetOptions.Controls.Add(this.tpSheetCommon);
			this.tcSheetOptions.Controls.Add(this.tpHeader);
			this.tcSheetOptions.Controls.Add(this.tpFooter);
			this.tcSheetOptions.Controls.Add(this.tpFormats);
			this.tcSheetOptions.Controls.Add(this.tpFields);
			this.tcSheetOptions.Location = new System.Drawing.Point(9, 8);
			this.tcSheetOptions.Name = "tcSheetOptions";
			this.tcSheetOptions.SelectedIndex = 0;
			this.tcSheetOptions.Size = new System.Drawing.Size(304, 168);
			this.tcSheetOptions.TabIndex = 0;
			// 
			// tpSheetCommon
			// 
			this.tpSheetCommon.Controls.Add(this.lbCommonDelimiter);
			this.tpSheetCommon.Controls.Add(this.lbExportRecCount_02);
			this.tpSheetCommon.Controls.Add(this.edExportRecCount);
			this.tpSheetCommon.Controls.Add(this.rbExportOnly);
			this.tpSheetCommon.Controls.Add(this.rbExportAll);
			this.tpSheetCommon.Controls.Add(this.edStartDataCol);
			this.tpSheetCommon.Controls.Add(this.lbStartDataCol);
			this.tpSheetCommon.Controls.Add(this.lbSkipRecCount_02);
			this.tpSheetCommon.Controls.Add(this.edSkipRecCount);
			this.tpSheetCommon.Controls.Add(this.lbSkipRecCount_01);
			this.tpSheetCommon.Controls.Add(this.chbAutoCalcStrType);
			this.tpSheetCommon.Controls.Add(this.chbAllowCaptions);
			this.tpSheetCommon.Location = new System.Drawing.Point(4, 22);
			this.tpSheetCommon.Name = "tpSheetCommon";
			this.tpSheetCommon.Size = new System.Drawing.Size(296, 142);
			this.tpSheetCommon.TabIndex = 0;
			this.tpSheetCommon.Text = "Common";
			// 
			// lbCommonDelimiter
			// 
			this.lbCommonDelimiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbCommonDelimiter.Location = new System.Drawing.Point(8, 33);
			this.lbCommonDelimiter.Name = "lbCommonDelimiter";
			this.lbCommonDelimiter.Size = new System.Drawing.Size(280, 2);
			this.lbCommonDelimiter.TabIndex = 4;
			// 
			// lbExportRecCount_02
			// 
			this.lbExportRecCount_02.Enabled = false;
			this.lbExportRecCount_02.Location = new System.Drawing.Point(136, 114);
			this.lbExportRecCount_02.Name = "lbExportRecCount_02";
			this.lbExportRecCount_02.Size = new System.Drawing.Size(64, 16);
			this.lbExportRecCount_02.TabIndex = 15;
			this.lbExportRecCount_02.Text = "record(s)";
			// 
			// edExportRecCount
			// 
			this.edExportRecCount.Enabled = false;
			this.edExportRecCount.Location = new System.Drawing.Point(96, 112);
			this.edExportRecCount.Name = "edExportRecCount";
			this.edExportRecCount.Size = new System.Drawing.Size(32, 20);
			this.edExportRecCount.TabIndex = 14;
			this.edExportRecCount.Text = "";
			this.edExportRecCount.Leave += new System.EventHandler(this.edExportRecCount_Leave);
			// 
			// rbExportOnly
			// 
			this.rbExportOnly.Location = new System.Drawing.Point(8, 114);
			this.rbExportOnly.Name = "rbExportOnly";
			this.rbExportOnly.Size = new System.Drawing.Size(80, 16);
			this.rbExportOnly.TabIndex = 13;
			this.rbExportOnly.Text = "Export only";
			this.rbExportOnly.CheckedChanged += new System.EventHandler(this.rbExportOnly_CheckedChanged);
			// 
			// rbExportAll
			// 
			this.rbExportAll.Location = new System.Drawing.Point(8, 82);
			this.rbExportAll.Name = "rbExportAll";
			this.rbExportAll.Size = new System.Drawing.Size(136, 16);
			this.rbExportAll.TabIndex = 10;
			this.rbExportAll.Text = "Export all records";
			this.rbExportAll.CheckedChanged += new System.EventHandler(this.rbExportAll_CheckedChanged);
			// 
			// edStartDataCol
			// 
			this.edStartDataCol.Location = new System.Drawing.Point(256, 48);
			this.edStartDataCol.Name = "edStartDataCol";
			this.edStartDataCol.Size = new System.Drawing.Size(32, 20);
			this.edStartDataCol.TabIndex = 9;
			this.edStartDataCol.Text = "";
			this.edStartDataCol.Leave += new System.EventHandler(this.edStartDataCol_Leave);
			// 
			// lbStartDataCol
			// 
			this.lbStartDataCol.Location = new System.Drawing.Point(160, 50);
			this.lbStartDataCol.Name = "lbStartDataCol";
			this.lbStartDataCol.Size = new System.Drawing.Size(88, 16);
			this.lbStartDataCol.TabIndex = 8;
			this.lbStartDataCol.Text = "Start data col";
			// 
			// lbSkipRecCount_02
			// 
			this.lbSkipRecCount_02.Location = new System.Drawing.Point(96, 50);
			this.lbSkipRecCount_02.Name = "lbSkipRecCount_02";
			this.lbSkipRecCount_02.Size = new System.Drawing.Size(56, 16);
			this.lbSkipRecCount_02.TabIndex = 7;
			this.lbSkipRecCount_02.Text = "record(s)";
			// 
			// edSkipRecCount
			// 
			this.edSkipRecCount.Location = new System.Drawing.Point(56, 48);
			this.edSkipRecCount.Name = "edSkipRecCount";
			this.edSkipRecCount.Size = new System.Drawing.Size(32, 20);
			this.edSkipRecCount.TabIndex = 6;
			this.edSkipRecCount.Text = "";
			this.edSkipRecCount.Leave += new System.EventHandler(this.edSkipRecCount_Leave);
			// 
			// lbSkipRecCount_01
			// 
			this.lbSkipRecCount_01.Location = new System.Drawing.Point(8, 50);
			this.lbSkipRecCount_01.Name = "lbSkipRecCount_01";
			this.lbSkipRecCount_01.Size = new System.Drawing.Size(40, 16);
			this.lbSkipRecCount_01.TabIndex = 5;
			this.lbSkipRecCount_01.Text = "Skip";
			// 
			// chbAutoCalcStrType
			// 
			this.chbAutoCalcStrType.Location = new System.Drawing.Point(152, 8);
			this.chbAutoCalcStrType.Name = "chbAutoCalcStrType";
			this.chbAutoCalcStrType.Size = new System.Drawing.Size(136, 16);
			this.chbAutoCalcStrType.TabIndex = 1;
			this.chbAutoCalcStrType.Text = "Auto calc string type";
			this.chbAutoCalcStrType.CheckedChanged += new System.EventHandler(this.chbAutoCalcStrType_CheckedChanged);
			// 
			// chbAllowCaptions
			// 
			this.chbAllowCaptions.Location = new System.Drawing.Point(8, 8);
			this.chbAllowCaptions.Name = "chbAllowCaptions";
			this.chbAllowCaptions.Size = new System.Drawing.Size(128, 16);
			this.chbAllowCaptions.TabIndex = 0;
			this.chbAllowCaptions.Text = "Allow captions";
			this.chbAllowCaptions.CheckedChanged += new System.EventHandler(this.chbAllowCaptions_CheckedChanged);
			// 
			// tpHeader
			// 
			this.tpHeader.Controls.Add(this.mmHeader);
			this.tpHeader.Controls.Add(this.lbHeaderRowCount_02);
			this.tpHeader.Controls.Add(this.edHeaderRowCount);
			this.tpHeader.Controls.Add(this.rbOnlyHeaderRows);
			this.tpHeader.Controls.Add(this.rbAllHeaderRows);
			this.tpHeader.Location = new System.Drawing.Point(4, 22);
			this.tpHeader.Name = "tpHeader";
			this.tpHeader.Size = new System.Drawing.Size(296, 142);
			this.tpHeader.TabIndex = 1;
			this.tpHeader.Text = "Header";
			// 
			// mmHeader
			// 
			this.mmHeader.Location = new System.Drawing.Point(8, 32);
			this.mmHeader.Multiline = true;
			this.mmHeader.Name = "mmHeader";
			this.mmHeader.Size = new System.Drawing.Size(280, 104);
			this.mmHeader.TabIndex = 4;
			this.mmHeader.Text = "";
			this.mmHeader.TextChanged += new System.EventHandler(this.mmHeader_TextChanged);
			// 
			// lbHeaderRowCount_02
			// 
			this.lbHeaderRowCount_02.Enabled = false;
			this.lbHeaderRowCount_02.Location = new System.Drawing.Point(215, 8);
			this.lbHeaderRowCount_02.Name = "lbHeaderRowCount_02";
			this.lbHeaderRowCount_02.Size = new System.Drawing.Size(81, 16);
			this.lbHeaderRowCount_02.TabIndex = 3;
			this.lbHeaderRowCount_02.Text = "header row(s)";
			// 
			// edHeaderRowCount
			// 
			this.edHeaderRowCount.Enabled = false;
			this.edHeaderRowCount.Location = new System.Drawing.Point(176, 6);
			this.edHeaderRowCount.Name = "edHeaderRowCount";
			this.edHeaderRowCount.Size = new System.Drawing.Size(32, 20);
			this.edHeaderRowCount.TabIndex = 2;
			this.edHeaderRowCount.Text = "";
			this.edHeaderRowCount.Leave += new System.EventHandler(this.edHeaderRowCount_Leave);
			// 
			// rbOnlyHeaderRows
			// 
			this.rbOnlyHeaderRows.Location = new System.Drawing.Point(120, 8);
			this.rbOnlyHeaderRows.Name = "rbOnlyHeaderRows";
			this.rbOnlyHeaderRows.Size = new System.Drawing.Size(48, 16);
			this.rbOnlyHeaderRows.TabIndex = 1;
			this.rbOnlyHeaderRows.Text = "Only";
			this.rbOnlyHeaderRows.CheckedChanged += new System.EventHandler(this.rbOnlyHeaderRows_CheckedChanged);
			// 
			// rbAllHeaderRows
			// 
			this.rbAllHeaderRows.Location = new System.Drawing.Point(8, 8);
			this.rbAllHeaderRows.Name = "rbAllHeaderRows";
			this.rbAllHeaderRows.Size = new System.Drawing.Size(104, 16);
			this.rbAllHeaderRows.TabIndex = 0;
			this.rbAllHeaderRows.Text = "All header rows";
			this.rbAllHeaderRows.CheckedChanged += new System.EventHandler(this.rbAllHeaderRows_CheckedChanged);
			// 
			// tpFooter
			// 
			this.tpFooter.Controls.Add(this.mmFooter);
			this.tpFooter.Controls.Add(this.lbFooterRowCount_02);
			this.tpFooter.Controls.Add(this.edFooterRowCount);
			this.tpFooter.Controls.Add(this.rbOnlyFooterRows);
			this.tpFooter.Controls.Add(this.rbAllFooterRows);
			this.tpFooter.Location = new System.Drawing.Point(4, 22);
			this.tpFooter.Name = "tpFooter";
			this.tpFooter.Size = new System.Drawing.Size(296, 142);
			this.tpFooter.TabIndex = 2;
			this.tpFooter.Text = "Footer";
			// 
			// mmFooter
			// 
			this.mmFooter.Location = new System.Drawing.Point(8, 32);
			this.mmFooter.Multiline = true;
			this.mmFooter.Name = "mmFooter";
			this.mmFooter.Size = new System.Drawing.Size(280, 104);
			this.mmFooter.TabIndex = 9;
			this.mmFooter.Text = "";
			this.mmFooter.TextChanged += new System.EventHandler(this.mmFooter_TextChanged);
			// 
			// lbFooterRowCount_02
			// 
			this.lbFooterRowCount_02.Location = new System.Drawing.Point(215, 8);
			this.lbFooterRowCount_02.Name = "lbFooterRowCount_02";
			this.lbFooterRowCount_02.Size = new System.Drawing.Size(81, 16);
			this.lbFooterRowCount_02.TabIndex = 8;
			this.lbFooterRowCount_02.Text = "footer row(s)";
			// 
			// edFooterRowCount
			// 
			this.edFooterRowCount.Location = new System.Drawing.Point(176, 6);
			this.edFooterRowCount.Name = "edFooterRowCount";
			this.edFooterRowCount.Size = new System.Drawing.Size(32, 20);
			this.edFooterRowCount.TabIndex = 7;
			this.edFooterRowCount.Text = "";
			this.edFooterRowCount.Leave += new System.EventHandler(this.edFooterRowCount_Leave);
			// 
			// rbOnlyFooterRows
			// 
			this.rbOnlyFooterRows.Location = new System.Drawing.Point(120, 8);
			this.rbOnlyFooterRows.Name = "rbOnlyFooterRows";
			this.rbOnlyFooterRows.Size = new System.Drawing.Size(48, 16);
			this.rbOnlyFooterRows.TabIndex = 6;
			this.rbOnlyFooterRows.Text = "Only";
			this.rbOnlyFooterRows.CheckedChanged += new System.EventHandler(this.rbOnlyFooterRows_CheckedChanged);
			// 
			// rbAllFooterRows
			// 
			this.rbAllFooterRows.Location = new System.Drawing.Point(8, 8);
			this.rbAllFooterRows.Name = "rbAllFooterRows";
			this.rbAllFooterRows.Size = new System.Drawing.Size(104, 16);
			this.rbAllFooterRows.TabIndex = 5;
			this.rbAllFooterRows.Text = "All footer rows";
			this.rbAllFooterRows.CheckedChanged += new System.EventHandler(this.rbAllFooterRows_CheckedChanged);
			// 
			// tpFormats
			// 
			this.tpFormats.Controls.Add(this.btnResetFormats);
			this.tpFormats.Controls.Add(this.lbBooleanFalse);
			this.tpFormats.Controls.Add(this.lbCurrencyFormat);
			this.tpFormats.Controls.Add(this.lbTimeFormat);
			this.tpFormats.Controls.Add(this.lbFloatFormat);
			this.tpFormats.Controls.Add(this.edBooleanFalse);
			this.tpFormats.Controls.Add(this.edCurrencyFormat);
			this.tpFormats.Controls.Add(this.edTimeFormat);
			this.tpFormats.Controls.Add(this.edFloatFormat);
			this.tpFormats.Controls.Add(this.lbNullString);
			this.tpFormats.Controls.Add(this.lbBooleanTrue);
			this.tpFormats.Controls.Add(this.lbDateTimeFormat);
			this.tpFormats.Controls.Add(this.lbIntegerFormat);
			this.tpFormats.Controls.Add(this.edNullString);
			this.tpFormats.Controls.Add(this.edBooleanTrue);
			this.tpFormats.Controls.Add(this.edDateTimeFormat);
			this.tpFormats.Controls.Add(this.edIntegerFormat);
			this.tpFormats.Location = new System.Drawing.Point(4, 22);
			this.tpFormats.Name = "tpFormats";
			this.tpFormats.Size = new System.Drawing.Size(296, 142);
			this.tpFormats.TabIndex = 3;
			this.tpFormats.Text = "Formats";
			// 
			// btnResetFormats
			// 
			this.btnResetFormats.Location = new System.Drawing.Point(72, 112);
			this.btnResetFormats.Name = "btnResetFormats";
			this.btnResetFormats.Size = new System.Drawing.Size(216, 20);
			this.btnResetFormats.TabIndex = 16;
			this.btnResetFormats.Text = "Reset";
			this.btnResetFormats.Click += new System.EventHandler(this.btnResetFormats_Click);
			// 
			// lbBooleanFalse
			// 
			this.lbBooleanFalse.Location = new System.Drawing.Point(152, 88);
			this.lbBooleanFalse.Name = "lbBooleanFalse";
			this.lbBooleanFalse.Size = new System.Drawing.Size(56, 16);
			this.lbBooleanFalse.TabIndex = 14;
			this.lbBooleanFalse.Text = "False";
			// 
			// lbCurrencyFormat
			// 
			this.lbCurrencyFormat.Location = new System.Drawing.Point(152, 64);
			this.lbCurrencyFormat.Name = "lbCurrencyFormat";
			this.lbCurrencyFormat.Size = new System.Drawing.Size(56, 16);
			this.lbCurrencyFormat.TabIndex = 10;
			this.lbCurrencyFormat.Text = "Currency";
			// 
			// lbTimeFormat
			// 
			this.lbTimeFormat.Location = new System.Drawing.Point(152, 40);
			this.lbTimeFormat.Name = "lbTimeFormat";
			this.lbTimeFormat.Size = new System.Drawing.Size(56, 16);
			this.lbTimeFormat.TabIndex = 6;
			this.lbTimeFormat.Text = "Time";
			// 
			// lbFloatFormat
			// 
			this.lbFloatFormat.Location = new System.Drawing.Point(152, 16);
			this.lbFloatFormat.Name = "lbFloatFormat";
			this.lbFloatFormat.Size = new System.Drawing.Size(56, 16);
			this.lbFloatFormat.TabIndex = 2;
			this.lbFloatFormat.Text = "Float";
			// 
			// edBooleanFalse
			// 
			this.edBooleanFalse.Location = new System.Drawing.Point(216, 86);
			this.edBooleanFalse.Name = "edBooleanFalse";
			this.edBooleanFalse.Size = new System.Drawing.Size(72, 20);
			this.edBooleanFalse.TabIndex = 15;
			this.edBooleanFalse.Text = "";
			this.edBooleanFalse.TextChanged += new System.EventHandler(this.edBooleanFalse_TextChanged);
			// 
			// edCurrencyFormat
			// 
			this.edCurrencyFormat.Location = new System.Drawing.Point(216, 62);
			this.edCurrencyFormat.Name = "edCurrencyFormat";
			this.edCurrencyFormat.Size = new System.Drawing.Size(72, 20);
			this.edCurrencyFormat.TabIndex = 11;
			this.edCurrencyFormat.Text = "";
			this.edCurrencyFormat.TextChanged += new System.EventHandler(this.edCurrencyFormat_TextChanged);
			// 
			// edTimeFormat
			// 
			this.edTimeFormat.Location = new System.Drawing.Point(216, 38);
			this.edTimeFormat.Name = "edTimeFormat";
			this.edTimeFormat.Size = new System.Drawing.Size(72, 20);
			this.edTimeFormat.TabIndex = 7;
			this.edTimeFormat.Text = "";
			this.edTimeFormat.TextChanged += new System.EventHandler(this.edTimeFormat_TextChanged);
			// 
			// edFloatFormat
			// 
			this.edFloatFormat.Location = new System.Drawing.Point(216, 14);
			this.edFloatFormat.Name = "edFloatFormat";
			this.edFloatFormat.Size = new System.Drawing.Size(72, 20);
			this.edFloatFormat.TabIndex = 3;
			this.edFloatFormat.Text = "";
			this.edFloatFormat.TextChanged += new System.EventHandler(this.edFloatFormat_TextChanged);
			// 
			// lbNullString
			// 
			this.lbNullString.Location = new System.Drawing.Point(8, 88);
			this.lbNullString.Name = "lbNullString";
			this.lbNullString.Size = new System.Drawing.Size(56, 16);
			this.lbNullString.TabIndex = 12;
			this.lbNullString.Text = "Null";
			// 
			// lbBooleanTrue
			// 
			this.lbBooleanTrue.Location = new System.Drawing.Point(8, 64);
			this.lbBooleanTrue.Name = "lbBooleanTrue";
			this.lbBooleanTrue.Size = new System.Drawing.Size(56, 16);
			this.lbBooleanTrue.TabIndex = 8;
			this.lbBooleanTrue.Text = "True";
			// 
			// lbDateTimeFormat
			// 
			this.lbDateTimeFormat.Location = new System.Drawing.Point(8, 40);
			this.lbDateTimeFormat.Name = "lbDateTimeFormat";
			this.lbDateTimeFormat.Size = new System.Drawing.Size(56, 16);
			this.lbDateTimeFormat.TabIndex = 4;
			this.lbDateTimeFormat.Text = "Date Time";
			// 
			// lbIntegerFormat
			// 
			this.lbIntegerFormat.Location = new System.Drawing.Point(8, 16);
			this.lbIntegerFormat.Name = "lbIntegerFormat";
			this.lbIntegerFormat.Size = new System.Drawing.Size(56, 16);
			this.lbIntegerFormat.TabIndex = 0;
			this.lbIntegerFormat.Text = "Integer";
			// 
			// edNullString
			// 
			this.edNullString.Location = new System.Drawing.Point(72, 86);
			this.edNullString.Name = "edNullString";
			this.edNullString.Size = new System.Drawing.Size(72, 20);
			this.edNullString.TabIndex = 13;
			this.edNullString.Text = "";
			this.edNullString.TextChanged += new System.EventHandler(this.edNullString_TextChanged);
			// 
			// edBooleanTrue
			// 
			this.edBooleanTrue.Location = new System.Drawing.Point(72, 62);
			this.edBooleanTrue.Name = "edBooleanTrue";
			this.edBooleanTrue.Size = new System.Drawing.Size(72, 20);
			this.edBooleanTrue.TabIndex = 9;
			this.edBooleanTrue.Text = "";
			this.edBooleanTrue.TextChanged += new System.EventHandler(this.edBooleanTrue_TextChanged);
			// 
			// edDateTimeFormat
			// 
			this.edDateTimeFormat.Location = new System.Drawing.Point(72, 38);
			this.edDateTimeFormat.Name = "edDateTimeFormat";
			this.edDateTimeFormat.Size = new System.Drawing.Size(72, 20);
			this.edDateTimeFormat.TabIndex = 5;
			this.edDateTimeFormat.Text = "";
			this.edDateTimeFormat.TextChanged += new System.EventHandler(this.edDateTimeFormat_TextChanged);
			// 
			// edIntegerFormat
			// 
			this.edIntegerFormat.Location = new System.Drawing.Point(72, 14);
			this.edIntegerFormat.Name = "edIntegerFormat";
			this.edIntegerFormat.Size = new System.Drawing.Size(72, 20);
			this.edIntegerFormat.TabIndex = 1;
			this.edIntegerFormat.Text = "";
			this.edIntegerFormat.TextChanged += new System.EventHandler(this.edIntegerFormat_TextChanged);
			// 
			// tpFields
			// 
			this.tpFields.Controls.Add(this.tcFields);
			this.tpFields.Location = new System.Drawing.Point(4, 22);
			this.tpFields.Name = "tpFields";
			this.tpFields.Size = new System.Drawing.Size(296, 142);
			this.tpFields.TabIndex = 4;
			this.tpFields.Text = "Fields";
			// 
			// tcFields
			// 
			this.tcFields.Controls.Add(this.tpExportedFields);
			this.tcFields.Controls.Add(this.tpFieldWidths);
			this.tcFields.Controls.Add(this.tpFieldCaptions);
			this.tcFields.Controls.Add(this.tpUserFormats);
			this.tcFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcFields.Location = new System.Drawing.Point(0, 0);
			this.tcFields.Name = "tcFields";
			this.tcFields.SelectedIndex = 0;
			this.tcFields.Size = new System.Drawing.Size(296, 142);
			this.tcFields.TabIndex = 0;
			// 
			// tpExportedFields
			// 
			this.tpExportedFields.Controls.Add(this.mmExportedFields);
			this.tpExportedFields.Location = new System.Drawing.Point(4, 22);
			this.tpExportedFields.Name = "tpExportedFields";
			this.tpExportedFields.Size = new System.Drawing.Size(288, 116);
			this.tpExportedFields.TabIndex = 0;
			this.tpExportedFields.Text = "Exported";
			// 
			// mmExportedFields
			// 
			this.mmExportedFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mmExportedFields.Location = new System.Drawing.Point(0, 0);
			this.mmExportedFields.Multiline = true;
			this.mmExportedFields.Name = "mmExportedFields";
			this.mmExportedFields.Size = new System.Drawing.Size(288, 116);
			this.mmExportedFields.TabIndex = 0;
			this.mmExportedFields.Text = "";
			this.mmExportedFields.TextChanged += new System.EventHandler(this.mmExportedFields_TextChanged);
			// 
			// tpFieldWidths
			// 
			this.tpFieldWidths.Controls.Add(this.mmFieldWidths);
			this.tpFieldWidths.Controls.Add(this.chbAutoCalcColWidth);
			this.tpFieldWidths.Location = new System.Drawing.Point(4, 22);
			this.tpFieldWidths.Name = "tpFieldWidths";
			this.tpFieldWidths.Size = new System.Drawing.Size(288, 116);
			this.tpFieldWidths.TabIndex = 2;
			this.tpFieldWidths.Text = "Widths";
			// 
			// mmFieldWidths
			// 
			this.mmFieldWidths.Location = new System.Drawing.Point(6, 30);
			this.mmFieldWidths.Multiline = true;
			this.mmFieldWidths.Name = "mmFieldWidths";
			this.mmFieldWidths.Size = new System.Drawing.Size(276, 82);
			this.mmFieldWidths.TabIndex = 1;
			this.mmFieldWidths.Text = "";
			this.mmFieldWidths.TextChanged += new System.EventHandler(this.mmFieldWidths_TextChanged);
			// 
			// chbAutoCalcColWidth
			// 
			this.chbAutoCalcColWidth.Location = new System.Drawing.Point(8, 8);
			this.chbAutoCalcColWidth.Name = "chbAutoCalcColWidth";
			this.chbAutoCalcColWidth.Size = new System.Drawing.Size(272, 16);
			this.chbAutoCalcColWidth.TabIndex = 0;
			this.chbAutoCalcColWidth.Text = "Auto Calculate Column Width";
			this.chbAutoCalcColWidth.CheckedChanged += new System.EventHandler(this.chbAutoCalcColWidth_CheckedChanged);
			// 
			// tpFieldCaptions
			// 
			this.tpFieldCaptions.Controls.Add(this.mmFieldCaptions);
			this.tpFieldCaptions.Location = new System.Drawing.Point(4, 22);
			this.tpFieldCaptions.Name = "tpFieldCaptions";
			this.tpFieldCaptions.Size = new System.Drawing.Size(288, 116);
			this.tpFieldCaptions.TabIndex = 1;
			this.tpFieldCaptions.Text = "Captions";
			// 
			// mmFieldCaptions
			// 
			this.mmFieldCaptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mmFieldCaptions.Location = new System.Drawing.Point(0, 0);
			this.mmFieldCaptions.Multiline = true;
			this.mmFieldCaptions.Name = "mmFieldCaptions";
			this.mmFieldCaptions.Size = new System.Drawing.Size(288, 116);
			this.mmFieldCaptions.TabIndex = 0;
			this.mmFieldCaptions.Text = "";
			this.mmFieldCaptions.TextChanged += new System.EventHandler(this.mmFieldCaptions_TextChanged);
			// 
			// tpUserFormats
			// 
			this.tpUserFormats.Controls.Add(this.mmUserFormats);
			this.tpUserFormats.Location = new System.Drawing.Point(4, 22);
			this.tpUserFormats.Name = "tpUserFormats";
			this.tpUserFormats.Size = new System.Drawing.Size(288, 116);
			this.tpUserFormats.TabIndex = 3;
			this.tpUserFormats.Text = "User Formats";
			// 
			// mmUserFormats
			// 
			this.mmUserFormats.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mmUserFormats.Location = new System.Drawing.Point(0, 0);
			this.mmUserFormats.Multiline = true;
			this.mmUserFormats.Name = "mmUserFormats";
			this.mmUserFormats.Size = new System.Drawing.Size(288, 116);
			this.mmUserFormats.TabIndex = 1;
			this.mmUserFormats.Text = "";
			this.mmUserFormats.TextChanged += new System.EventHandler(this.mmUserFormats_TextChanged);
			// 
			// sdFileName
			// 
			this.sdFileName.DefaultExt = "xls";
			this.sdFileName.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
			// 
			// QExportXLSEditor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(594, 528);
			this.Controls.Add(this.paMain);
			this.Controls.Add(this.paSheets);
			this.Controls.Add(this.paButtons);
			this.Controls.Add(this.paCommon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QExportXLSEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "QExportXLSEditor";
			this.Load += new System.EventHandler(this.QExportXLSEditor_Load);
			this.paCommon.ResumeLayout(false);
			this.paButtons.ResumeLayout(false);
			this.paSheets.ResumeLayout(false);
			this.tcFormats.ResumeLayout(false);
			this.tpFieldFormats.ResumeLayout(false);
			this.tpOptions.ResumeLayout(false);
			this.tpStyles.ResumeLayout(false);
			this.gbStripType.ResumeLayout(false);
			this.tpExtensions.ResumeLayout(false);
			this.paMain.ResumeLayout(false);
			this.tcFormatsEx.ResumeLayout(false);
			this.tpStdFormat.ResumeLayout(false);
			this.tcXLSDataFormat.ResumeLayout(false);
			this.tpXLSFont.ResumeLayout(false);
			this.tpXLSBorders.ResumeLayout(false);
			this.tpXLSFill.ResumeLayout(false);
			this.tpXLSAggregate.ResumeLayout(false);
			this.gbXLSFunction.ResumeLayout(false);
			this.tpNoteFormat.ResumeLayout(false);
			this.tcXLSNotes.ResumeLayout(false);
			this.tpXLSNoteBase.ResumeLayout(false);
			this.tpXLSNoteFill.ResumeLayout(false);
			this.gbXLSNoteFillType.ResumeLayout(false);
			this.paXLSNoteFillType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trXLSNoteTransparency)).EndInit();
			this.tpHyperlinkFormat.ResumeLayout(false);
			this.tcXLSHyperlinks.ResumeLayout(false);
			this.tpXLSHyperlinkBase.ResumeLayout(false);
			this.gbXLSHyperlinkStyle.ResumeLayout(false);
			this.tpChartFormat.ResumeLayout(false);
			this.tcXLSCharts.ResumeLayout(false);
			this.tpXLSChartBase.ResumeLayout(false);
			this.gbXLSChartLegendPosition.ResumeLayout(false);
			this.tpXLSChartPosition.ResumeLayout(false);
			this.gbXLSChartPosition2.ResumeLayout(false);
			this.gbXLSChartPosition1.ResumeLayout(false);
			this.tpXLSChartCategoryLabels.ResumeLayout(false);
			this.gbXLSChartCustomCategoryLabel.ResumeLayout(false);
			this.tpSeriesFormat.ResumeLayout(false);
			this.tcXLSSeries.ResumeLayout(false);
			this.tpXLSSeriesBase.ResumeLayout(false);
			this.gbXLSSeriesDataRange.ResumeLayout(false);
			this.tpCellFormat.ResumeLayout(false);
			this.tcXLSCells.ResumeLayout(false);
			this.tpXLSCellBase.ResumeLayout(false);
			this.tpMergedCellFormat.ResumeLayout(false);
			this.tcXLSMergedCells.ResumeLayout(false);
			this.tpXLSMergedCellBase.ResumeLayout(false);
			this.tcSheetOptions.ResumeLayout(false);
			this.tpSheetCommon.ResumeLayout(false);
			this.tpHeader.ResumeLayout(false);
			this.tpFooter.ResumeLayout(false);
			this.tpFormats.ResumeLayout(false);
			this.tpFields.ResumeLayout(false);
			this.tcFields.ResumeLayout(false);
			this.tpExportedFields.ResumeLayout(false);
			this.tpFieldWidths.ResumeLayout(false);
			this.tpFieldCaptions.ResumeLayout(false);
			this.tpUserFormats.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
