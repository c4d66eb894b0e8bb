/*
 * A Windows Forms editor for XLS export settings. The constructor pads the image lists, fills the
 * font combo box with the installed font families, and fills the options list with seven fixed
 * section names, leaving the first one selected. The fields keep the editor's state: the list
 * items and tree nodes currently chosen, the page indexes, the current format, and a dictionary of
 * export sources.
 */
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
		/// Format codes. _currFormat starts at _xlsUnknownFormat (-1).
		/// </summary>
		private const int _xlsUnknownFormat = -1;
		private const int _xlsStandardFormat = 0;
		private const int _xlsNoteFormat = 1;
		private const int _xlsHyperlinkFormat = 2;
		private const int _xlsChartFormat = 3;
		private const int _xlsSeriesFormat = 3;
		private const int _xlsCellFormat = 4;
		private const int _xlsMergedCellFormat = 5;
		private const int _lstColumns = 0;
		private const int _lstOptions = 1;
		private const int _lstStyles = 2;
		private const int _lstExtensions = 3;
		private const int _xlsHyperlink = 7;
		private const int _xlsNote = 8;
		private const int _xlsChart = 9;
		private const int _xlsSeries = 10;
		private const int _xlsCell = 11;
		private const int _xlsMergedCell = 12;
			
		public QExportXLSEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The .resx stores no image strips, so each list gets blank images for the indexes
			// its controls use (up to 13).
			foreach (System.Windows.Forms.ImageList imageList in new System.Windows.Forms.ImageList[] { ilMain, ilListView, ilFont, ilBorders })
				while (imageList.Images.Count < 14)
					imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
			// InstalledFontCollection holds GDI+ resources, so it is disposed once the family
			// names have been copied.
			System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();
			cbXLSFont.Items.Clear();
			foreach(System.Drawing.FontFamily fontFamily in installedFonts.Families)
			{
				cbXLSFont.Items.Add(fontFamily.Name);
			}
			installedFonts.Dispose();
			// Setting SelectedIndex to 0 on an empty combo box would throw
			// ArgumentOutOfRangeException, so the first font is selected only when at least one
			// font exists.
			if(cbXLSFont.Items.Count > 0)
				cbXLSFont.SelectedIndex = 0;
			// BeginUpdate stops repainting while the items are added. The finally block makes sure
			// EndUpdate runs even if a step throws, so the list view is never left frozen.
			lvOptions.BeginUpdate();
			
			try{
				this.lvOptions.Items.Clear();
				this.lvOptions.Items.Add("HEADER");
				this.lvOptions.Items.Add("CAPTION");
				this.lvOptions.Items.Add("DATA");
				this.lvOptions.Items.Add("AGGREGATE");
				this.lvOptions.Items.Add("FOOTER");
				this.lvOptions.Items.Add("HYPERLINK");
				this.lvOptions.Items.Add("NOTE");
				// Focusing and selecting "HEADER" means an option is already current when the form
				// opens.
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
			// disposing is true only when Dispose() is called directly. From a finalizer only the
			// base cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Form state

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
		private int _standardFormatPageIndex;
		private int _notePageIndex;
		/// <summary>
		/// This page index starts at 1. The other page indexes default to 0.
		/// </summary>
		private int _noteFormatPageIndex = 1;
		private int _hyperlinkPageIndex;
		private int _chartPageIndex;
		private int _seriesPageIndex;
		private int _cellPageIndex;
		private int _mergedCellPageIndex;

		private int _currList;
		private System.Windows.Forms.TreeNode _startNode;
		private bool _removeStartNode;
		private bool _removeSiblingNodes;
		
		private int _currFormat = _xlsUnknownFormat;
		
		/// <summary>
		/// ListDictionary searches linearly, which suits a small number of entries.
		/// </summary>
		private ListDictionary _exportSourceList = new ListDictionary();
		
		#endregion	
	}
}
