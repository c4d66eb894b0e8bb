/*
 * Tests the spreadsheet settings dialog end to end. Each test builds a QExportXLS over the
 * Products table with a chosen number of sheets and opens the editor modally. While the modal loop
 * runs, two WinForms timers reach the editor's private controls and handlers by name through
 * reflection. Once OK is pressed, the assertions read the component to confirm that the dialog
 * wrote the edits back. An exception thrown by the actions is held until the dialog has closed and
 * is then rethrown, so it fails the test instead of being lost inside a timer tick.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Forms;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Tests
{
	/// <summary>
	/// Opens the spreadsheet settings dialog through RunQExportXLSEditor, drives its controls and
	/// handlers from a timer while it is shown, answers its prompts, presses OK and checks the
	/// component.
	/// </summary>
	public class XlsEditorTests
	{
		/// <summary>
		/// Every sheet shares the component's DataTable and is titled S1, S2 and so on, which lets
		/// tests identify sheets by title.
		/// </summary>
		private static QExportXLS NewXls(int Sheets)
		{
			QExportXLS x = new QExportXLS();
			x.ExportSource = QExportSource.esDataTable;
			x.DataTable = TestData.Products();
			for (int i = 1; i <= Sheets; i++)
			{
				XlsSheet s = new XlsSheet();
				s.Title = "S" + i;
				s.ExportSource = QExportSource.esDataTable;
				s.DataTable = x.DataTable;
				x.Sheets.Add(s);
			}
			return x;
		}

		private static object F(Form Form, string Name)
		{
			// If the name is misspelled, GetField returns null and the call fails with a
			// NullReferenceException.
			return typeof(QExportXLSEditor).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		private static void Call(Form Form, string Name, params object[] Args)
		{
			MethodInfo m = typeof(QExportXLSEditor).GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Instance);
			// With no arguments the method is called like an event handler: a single null for a
			// one-parameter method, otherwise a null sender and EventArgs.Empty. The inner
			// exception is unwrapped so the handler's own error reaches the test.
			try { m.Invoke(Form, Args.Length == 0 ? (m.GetParameters().Length == 1 ? new object[] { null } : new object[] { null, System.EventArgs.Empty }) : Args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		private static void Select(Form Form, string List, int Index)
		{
			ListView lv = (ListView)F(Form, List);
			// Earlier selections are cleared so the list ends with exactly this one item both
			// focused and selected.
			foreach (ListViewItem i in lv.Items) i.Selected = false;
			lv.Items[Index].Focused = true;
			lv.Items[Index].Selected = true;
		}

		/// <summary>
		/// Runs the dialog; Actions runs once it is shown, then OK is pressed. Every other form that
		/// opens meanwhile (a prompt, the source picker, a message box) is handed to Answer and then
		/// closed with OK.
		/// </summary>
		private static bool Run(QExportXLS Xls, Action<Form> Actions, Action<Form> Answer = null)
		{
			// Both tick handlers and the finally block share error and done. WinForms timers tick
			// on the UI thread, so no locking is needed.
			Exception error = null;
			bool done = false;
			// Two timers: a timer's Tick does not fire again while its handler runs, and the
			// prompts open inside the actions.
			Timer answerer = new Timer();
			answerer.Interval = 50;
			answerer.Tick += delegate
			{
				// OpenForms is copied before the loop because closing a prompt changes the
				// collection.
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				{
					// The editor, hidden forms and modeless forms are skipped, and the return
					// limits each tick to answering one prompt.
					if (f is QExportXLSEditor || !f.Visible || !f.Modal) continue;
					if (Answer != null) Answer(f);
					// Setting DialogResult on a modal form closes it and makes its ShowDialog
					// return OK.
					f.DialogResult = DialogResult.OK;
					return;
				}
			};
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				{
					// The timer keeps ticking, so done makes sure the actions run only once.
					if (done || !(f is QExportXLSEditor) || !f.Visible) continue;
					done = true;
					// The exception is stored rather than left to escape the Tick handler, and OK
					// is pressed anyway so the modal loop ends and Run can return.
					try { Actions(f); }
					catch (Exception e) { error = e; }
					((Button)F(f, "btnOK")).PerformClick();
				}
			};
			answerer.Start();
			timer.Start();
			// The call blocks in the dialog's modal loop while both timers tick, and its result is
			// what the tests assert is true after OK.
			try { return QExportXLSEditor.RunQExportXLSEditor(Xls); }
			finally
			{
				timer.Dispose();
				answerer.Dispose();
				// Both timers are disposed before the rethrow so no tick outlives the dialog.
				if (error != null) throw error;
			}
		}

		private static void SetText(Form Prompt, string Text)
		{
			// The search is recursive. A form without an edValue control, such as a message box or
			// the source picker, is just closed with OK.
			Control[] c = Prompt.Controls.Find("edValue", true);
			if (c.Length > 0) c[0].Text = Text;
		}

		[Fact]
		public void Sheets_AddRenameDeleteAndMoveReachTheComponent()
		{
			QExportXLS x = NewXls(3);
			int edits = 0;
			string message = null;
			Assert.True(Run(x, f =>
			{
				((ListDictionary)F(f, "_exportSourceList")).Add("dataTable1", x.DataTable);
				Call(f, "tbbSheetAddClick");               // prompt answered "Added", picker OK
				Select(f, "lvSheets", 0);
				Call(f, "tbbSheetEditClick");              // prompt answered "First"
				// The empty title is refused, and the editor shows a form whose caption the Answer
				// branch records; the test expects "Error".
				Call(f, "tbbSheetEditClick");              // prompt answered "": refused
				Select(f, "lvSheets", 1);
				Call(f, "tbbSheetDelClick");               // deletes S2
				Select(f, "lvSheets", 2);
				// Trace: S1 S2 S3, then add gives S1 S2 S3 Added, the rename gives First S2 S3
				// Added, and deleting row 1 gives First S3 Added. Moving row 2 up then gives First
				// Added S3.
				Call(f, "tbbSheetUpClick");                // Added moves above S3
			}, p =>
			{
				// Prompts are told apart by their caption, and edits counts edit prompts so the
				// first one gets "First" and the second an empty title.
				if (p.Text == "Add new sheet") SetText(p, "Added");
				else if (p.Text == "Edit sheet") SetText(p, edits++ == 0 ? "First" : "");
				else message = p.Text;
			}));
			Assert.Equal("Error", message);
			Assert.Equal(new[] { "First", "Added", "S3" }, Array.ConvertAll(new XlsSheet[] { x.Sheets[0], x.Sheets[1], x.Sheets[2] }, s => s.Title));
			Assert.Equal(3, x.Sheets.Count);
			// The added sheet's source comes from the entry accepted in the picker.
			Assert.Equal(QExportSource.esDataTable, x.Sheets[1].ExportSource);
		}

		[Fact]
		public void SheetTabs_CommonHeaderFooterFormatsAndFieldsReachTheSheet()
		{
			QExportXLS x = NewXls(2);
			Run(x, f =>
			{
				Select(f, "lvSheets", 0);
				((CheckBox)F(f, "chbAllowCaptions")).Checked = false;
				((TextBox)F(f, "edSkipRecCount")).Text = "2";
				// Setting Text does not raise Leave, so the Leave handler is called directly to
				// commit the number.
				Call(f, "edSkipRecCount_Leave");
				((RadioButton)F(f, "rbExportOnly")).Checked = true;
				((TextBox)F(f, "edExportRecCount")).Text = "5";
				// Same as above: the Leave handler commits the record count.
				Call(f, "edExportRecCount_Leave");
				((RadioButton)F(f, "rbSTRow")).Checked = true;
				((TextBox)F(f, "mmHeader")).Text = "Head";
				((TextBox)F(f, "mmFooter")).Text = "Foot";
				((TextBox)F(f, "edIntegerFormat")).Text = "0000";
				((TextBox)F(f, "mmExportedFields")).Text = "Name";
				((TextBox)F(f, "mmFieldCaptions")).Text = "Name=Product";
			});
			XlsSheet s = x.Sheets[0];
			Assert.False(s.AllowCaptions);
			Assert.Equal(2, s.SkipRecCount);
			Assert.Equal(5, s.ExportRecCount);
			Assert.Equal(XlsStripType.ssRow, s.StripType);
			Assert.Equal("Head", s.Header.Text);
			Assert.Equal("Foot", s.Footer.Text);
			Assert.Equal("0000", s.Formats.IntegerFormat);
			Assert.Equal("Name", s.ExportedFields.Text);
			Assert.Equal("Name=Product", s.Captions.Text);
		}

		[Fact]
		public void ColumnFormats_AddAndDownloadOptionFormatAndStripStyles()
		{
			QExportXLS x = NewXls(2);
			Run(x, f =>
			{
				Select(f, "lvSheets", 0);
				// The prompt asks for the field name, and every prompt in this test is answered
				// "Qty".
				Call(f, "tbbAddFieldFormatClick");         // prompt answered "Qty"
				// The options' data format gets italic, then the column downloads it.
				((TabControl)F(f, "tcFormats")).SelectedIndex = 1;
				// Tab index 1 holds the options list, and its item 2 is the data format, as the
				// Options.DataFormat assertion below confirms.
				Select(f, "lvOptions", 2);
				((ToolBarButton)F(f, "tbbFontItalic")).Pushed = true;
				Call(f, "tbbFontItalicClick");
				// The note format has no column, row or text, so the note page's base tab stays off.
				foreach (ListViewItem item in ((ListView)F(f, "lvOptions")).Items)
					if (item.Tag is XlsNoteFormat) Select(f, "lvOptions", item.Index);
				Assert.False(((TabPage)F(f, "tpXLSNoteBase")).Enabled);
				((TabControl)F(f, "tcFormats")).SelectedIndex = 0;
				Select(f, "lvFieldFormats", 0);
				Call(f, "tbbDownloadDataFormatClick");
				// A strip style gets underlined.
				((TabControl)F(f, "tcFormats")).SelectedIndex = 2;
				// Two strip styles are added, and the second gets a double underline and is moved
				// up, so StripStyles[0] is the one carrying fulDouble.
				Call(f, "tbbStyleAddClick");
				Call(f, "tbbStyleAddClick");
				Select(f, "lvStyles", 1);
				((ToolBarButton)F(f, "tbbUnderlineDouble")).Pushed = true;
				Call(f, "tbbUnderlineDoubleClick");
				Call(f, "tbbStyleUpClick");
			}, p => SetText(p, "Qty"));
			XlsSheet s = x.Sheets[0];
			XlsFieldFormat column = (XlsFieldFormat)s.FieldFormats[0];
			Assert.Equal("Qty", column.FieldName);
			Assert.True(s.Options.DataFormat.Font.Italic);
			// The download replaced the column's formatting with the data format's.
			Assert.True(column.Font.Italic);
			Assert.False(column.Font.Bold);
			Assert.Equal(2, s.StripStyles.Count);
			Assert.Equal(XlsFontUnderline.fulDouble, ((XlsFormat)s.StripStyles[0]).Font.Underline);
		}

		[Fact]
		public void FormatEditor_BoldAlignmentBorderAndFillReachTheColumn()
		{
			QExportXLS x = NewXls(2);
			// The column format is added before the dialog opens, so it appears as item 0 of
			// lvFieldFormats.
			XlsFieldFormat column = new XlsFieldFormat();
			column.FieldName = "Qty";
			x.Sheets[0].FieldFormats.Add(column);
			Run(x, f =>
			{
				Select(f, "lvSheets", 0);
				((TabControl)F(f, "tcFormats")).SelectedIndex = 0;
				Select(f, "lvFieldFormats", 0);
				((ToolBarButton)F(f, "tbbFontBold")).Pushed = true;
				Call(f, "tbbFontBoldClick");
				((ToolBarButton)F(f, "tbbHorizontalCenter")).Pushed = true;
				Call(f, "tbbHorizontalCenterClick");
				((ComboBox)F(f, "cbBorderTop")).SelectedIndex = (int)XlsBorderStyle.bstMedium;
				((ComboBox)F(f, "cbPattern")).SelectedIndex = (int)XlsPattern.ptChess;
				// The combo indexes come from enum values, and the assertions read back the same
				// enum members.
				Call(f, "tbbUploadDataFormatClick");
			});
			Assert.True(column.Font.Bold);
			Assert.Equal(XlsHorizontalAlignment.halCenter, column.Alignment.Horizontal);
			Assert.Equal(XlsBorderStyle.bstMedium, column.Borders.Top.Style);
			Assert.Equal(XlsPattern.ptChess, column.Fill.Pattern);
			// The upload copied the column's formatting into the sheet's data format.
			Assert.True(x.Sheets[0].Options.DataFormat.Font.Bold);
		}

		[Fact]
		public void Extensions_HyperlinkNoteChartSeriesCellAndMergedCellsAreAdded()
		{
			QExportXLS x = NewXls(2);
			Run(x, f =>
			{
				Select(f, "lvSheets", 0);
				((TabControl)F(f, "tcFormats")).SelectedIndex = 3;
				TreeView tv = (TreeView)F(f, "tvExtensions");
				// Adding with a root selected puts the new item under it as that root's first
				// child, which later lines select.
				foreach (string root in new[] { "_hyperlinkNode", "_noteNode", "_chartNode", "_cellNode", "_mergedCellNode" })
				{
					tv.SelectedNode = (TreeNode)F(f, root);
					Call(f, "tbbAddExtensionClick");
				}
				tv.SelectedNode = ((TreeNode)F(f, "_chartNode")).Nodes[0];
				((TextBox)F(f, "edXLSChartTitle")).Text = "Sales";
				tv.SelectedNode = tv.SelectedNode.Nodes[0];   // the chart's "Series" node
				// With the chart's Series node selected, adding creates one series in that chart.
				Call(f, "tbbAddExtensionClick");
				tv.SelectedNode = ((TreeNode)F(f, "_hyperlinkNode")).Nodes[0];
				((TextBox)F(f, "edXLSHyperlinkTitle")).Text = "Home";
			});
			XlsSheet s = x.Sheets[0];
			Assert.Single(s.Hyperlinks);
			Assert.Equal("Home", ((XlsHyperlink)s.Hyperlinks[0]).Title);
			Assert.Single(s.Notes);
			Assert.Single(s.Charts);
			Assert.Equal("Sales", ((XlsChart)s.Charts[0]).Title);
			Assert.Single(((XlsChart)s.Charts[0]).Series);
			Assert.Single(s.Cells);
			Assert.Single(s.MergedCells);
		}

		[Fact]
		public void Ok_WritesFileNameAndFlagsAndFoldsOneSheetBack()
		{
			// Built with no sheets, yet the dialog lists one sheet at index 0. On OK that single
			// sheet is folded back into the component's own settings, so Sheets stays empty and
			// the sheet's cleared AllowCaptions lands on the component.
			QExportXLS x = NewXls(0);
			Assert.True(Run(x, f =>
			{
				((TextBox)F(f, "edFileName")).Text = "book.xls";
				((CheckBox)F(f, "chbShowFile")).Checked = true;
				((CheckBox)F(f, "chbPrintFile")).Checked = true;
				Select(f, "lvSheets", 0);
				((CheckBox)F(f, "chbAllowCaptions")).Checked = false;
			}));
			Assert.Equal("book.xls", x.FileName);
			Assert.True(x.ShowFile);
			Assert.True(x.PrintFile);
			Assert.Empty(x.Sheets);
			Assert.False(x.AllowCaptions);
		}
	}
}
