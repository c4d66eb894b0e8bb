/*
 * Builds a small product table in memory and runs it through each exporter, writing every output
 * into one folder that Main creates first, because the file streams the exporters open fail on a
 * missing folder. Each exporter is made new, given its source, file name and culture, and then run
 * with Execute, which reads the records and closes its file even on error. The text, markup and
 * source-comparison exports always run. SpreadsheetSettings only copies settings and writes
 * nothing. The settings dialog runs last, and only when --dialog is among the arguments.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.TXT;
using ZalleVia.QExport.XML;
using ZalleVia.QExport.LaTeX;
using ZalleVia.QExport.RTF;
using ZalleVia.QExport.XLS;

namespace ExportExample
{
	/// <summary>
	/// Builds a DataTable in code and exports it with the components into the folder named by the
	/// first argument (default: out).
	/// </summary>
	internal static class Program
	{
		private static DataTable BuildTable()
		{
			DataTable t = new DataTable("Products");
			t.Columns.Add("Name", typeof(string));
			t.Columns.Add("Qty", typeof(int));
			t.Columns.Add("Price", typeof(decimal));
			t.Columns.Add("Added", typeof(DateTime));
			t.Columns.Add("InStock", typeof(bool));
			// The names hold a double quote, an ampersand, an underscore, a percent sign and angle
			// brackets, so each output format has to escape something.
			t.Rows.Add("Bolt \"M6\"", 120, 0.25m, new DateTime(2024, 1, 15, 8, 30, 0), true);
			t.Rows.Add("Nut & washer", 80, 1.5m, new DateTime(2024, 2, 1, 12, 0, 0), false);
			// The DBNull in Qty reaches FormatValue as DBNull and is written as
			// Formats.NullString.
			t.Rows.Add("Hinge_100%", DBNull.Value, 12.75m, new DateTime(2024, 3, 9, 17, 45, 5), true);
			t.Rows.Add("<Spring>", 7, 3.1m, new DateTime(2024, 4, 30, 9, 5, 0), false);
			return t;
		}

		private static void ExportText(DataTable Table, string Folder)
		{
			// Enum.GetValues yields every member of QExportTextType. A new exporter is made on
			// each pass because Header and Footer only grow with Add, and a reused one would
			// repeat its lines in each file.
			foreach (QExportTextType type in Enum.GetValues(typeof(QExportTextType)))
			{
				QExportTXT export = new QExportTXT();
				export.ExportSource = QExportSource.esDataTable;
				export.DataTable = Table;
				export.ExportType = type;
				// The extension comes from the enum member's name: the first two characters are
				// dropped and the rest is lowercased, so etCSV gives products.csv. A name
				// containing sylk gets slk instead.
				export.FileName = Path.Combine(Folder, "products." + type.ToString().Substring(2).ToLower()
					.Replace("sylk", "slk"));
				export.Title = "Products";
				export.Header.Add("Stock list of the example shop");
				export.Footer.Add("End of the stock list");
				// With en-US, Culture returns that culture, so a price such as 0.25 is written
				// with a dot whatever the machine's culture is.
				export.Formats.CultureName = "en-US";
				export.Execute();
				Console.WriteLine("wrote " + export.FileName);
			}
		}

		private static void ExportMarkup(DataTable Table, string Folder)
		{
			QExportXML xml = new QExportXML();
			xml.ExportSource = QExportSource.esDataTable;
			xml.DataTable = Table;
			xml.FileName = Path.Combine(Folder, "products.xml");
			xml.Formats.CultureName = "en-US";
			xml.Execute();
			Console.WriteLine("wrote " + xml.FileName);

			QExportLaTeX tex = new QExportLaTeX();
			tex.ExportSource = QExportSource.esDataTable;
			tex.DataTable = Table;
			tex.FileName = Path.Combine(Folder, "products.tex");
			tex.Header.Add("Stock list of the example shop");
			tex.Footer.Add("End of the stock list");
			tex.Formats.CultureName = "en-US";
			tex.Execute();
			Console.WriteLine("wrote " + tex.FileName);

			QExportRTF rtf = new QExportRTF();
			rtf.ExportSource = QExportSource.esDataTable;
			rtf.DataTable = Table;
			rtf.FileName = Path.Combine(Folder, "products.rtf");
			rtf.Header.Add("Stock list of the example shop");
			rtf.Footer.Add("End of the stock list");
			rtf.Formats.CultureName = "en-US";
			// This sets the font of the caption row only; data cells get their style from the
			// GetDataStyle handler below.
			rtf.Options.CaptionStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			// Cell widths are counted in characters; these fit a landscape page.
			rtf.ColumnsWidth.AddRange(new string[] { "Name=12", "Qty=4", "Price=6", "Added=19", "InStock=7" });
			rtf.Options.PageOrientation = QExportPageOrientation.poLandscape;
			// Row strips use the StripStyles added next: a plain one and one with a light gray
			// background that has AllowBackground set.
			rtf.Options.StripType = RtfStripType.stRow;
			RtfStripStyle plain = new RtfStripStyle();
			RtfStripStyle shaded = new RtfStripStyle();
			shaded.AllowBackground = true;
			shaded.BackgroundColor = System.Drawing.Color.LightGray;
			rtf.Options.StripStyles.Add(plain);
			rtf.Options.StripStyles.Add(shaded);
			// The Name column is bold.
			rtf.GetDataStyle += delegate(object Sender, ZalleVia.QExport.EventArgs.RtfGetDataStyleEventArgs e)
			{
				// Column index 0 is Name only because BuildTable adds it first, so reordering
				// those columns moves the bold. new Font(font, style) keeps the family and size.
				if (e.Col == 0) e.Style.Font = new System.Drawing.Font(e.Style.Font, System.Drawing.FontStyle.Bold);
			};
			rtf.Execute();
			Console.WriteLine("wrote " + rtf.FileName);
		}

		/// <summary>
		/// Opens the spreadsheet settings dialog on a QExportXLS sited on a design surface whose
		/// container also holds the table, a list view and a command, as in a form designer; then
		/// prints what the dialog left in the component. Run with --dialog.
		/// </summary>
		private static void EditXlsSettings(DataTable Table, string Folder)
		{
			using (System.ComponentModel.Design.DesignSurface surface = new System.ComponentModel.Design.DesignSurface(typeof(System.Windows.Forms.Form)))
			{
				// The designer host's Container gives each added component a site under the given
				// name.
				System.ComponentModel.IContainer container = ((System.ComponentModel.Design.IDesignerHost)surface.GetService(typeof(System.ComponentModel.Design.IDesignerHost))).Container;
				QExportXLS export = new QExportXLS();
				System.Windows.Forms.ListView listView = new System.Windows.Forms.ListView();
				listView.Columns.Add("Name");
				listView.Columns.Add("Qty");
				container.Add(Table, "dataTable1");
				container.Add(listView, "listView1");
				// The SqlCommand has no connection and is never executed; it is only one more
				// component in the container.
				container.Add(new System.Data.SqlClient.SqlCommand("select Name, Qty from Products"), "sqlCommand1");
				container.Add(export, "qExportXLS1");
				export.ExportSource = QExportSource.esDataTable;
				export.DataTable = Table;
				export.FileName = Path.Combine(Folder, "products.xls");
				// The dialog's bool result only picks OK or Cancel in the output; the component's
				// properties are printed in both cases.
				bool ok = ZalleVia.QExport.Forms.QExportXLSEditor.RunQExportXLSEditor(export);
				Console.WriteLine("dialog " + (ok ? "OK" : "Cancel") + ": FileName=" + export.FileName + ", ShowFile=" + export.ShowFile +
					", PrintFile=" + export.PrintFile + ", Sheets=" + export.Sheets.Count + ", Source=" + export.ExportSource);
				foreach (XlsSheet sheet in export.Sheets)
					Console.WriteLine("  sheet " + sheet.Title + " (" + sheet.ExportSource + ")");
			}
		}

		private static void SpreadsheetSettings(DataTable Table, string Folder)
		{
			ZalleVia.QExport.XLS.QExportXLS xls = new ZalleVia.QExport.XLS.QExportXLS();
			xls.ExportSource = QExportSource.esDataTable;
			xls.DataTable = Table;
			ZalleVia.QExport.XLS.XlsSheet sheet = new ZalleVia.QExport.XLS.XlsSheet();
			xls.Sheets.Add(sheet);
			// The sheet is added to Sheets before it loads from the exporter, and Sheets is
			// cleared after the save. The exporter's Title, FieldFormats and Cells are read only
			// after that, and Execute is never called.
			sheet.LoadFromQExportXLS();
			sheet.Title = "Products";
			// Add returns the item it added, so FieldName is set on the format that is now in the
			// list.
			sheet.FieldFormats.Add(new ZalleVia.QExport.XLS.XlsFieldFormat()).FieldName = "Price";
			sheet.Cells.Add(new ZalleVia.QExport.XLS.XlsCell()).Value = "Stock list";
			sheet.SaveToQExportXLS();
			xls.Sheets.Clear();
			// Cells[0] throws if the save left the exporter with no cell.
			Console.WriteLine("spreadsheet settings: sheet \"" + xls.Title + "\", " + xls.FieldFormats.Count +
				" column format, " + xls.Cells.Count + " cell \"" + xls.Cells[0].Value + "\" (no file is written)");
		}

		/// <summary>
		/// Exports the table as CSV from each kind of source: the DataTable itself, a ListView
		/// filled from it, and a command over a SQLite file the rows are inserted into.
		/// </summary>
		private static void ExportSources(DataTable Table, string Folder)
		{
			string db = Path.Combine(Folder, "products.db");
			// File.Delete does nothing when the file is missing. Removing an old file keeps the
			// create table statement from failing on a second run.
			File.Delete(db);
			using (ListView listView = new ListView())
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
			{
				// The ListView headers take the table's column names, and FillColumns makes its
				// columns from the header texts as strings.
				foreach (DataColumn column in Table.Columns) listView.Columns.Add(column.ColumnName);
				connection.Open();
				new SqliteCommand("create table products (name text, qty integer, price real, added datetime, instock boolean)", connection).ExecuteNonQuery();
				SqliteCommand insert = new SqliteCommand("insert into products values (@name, @qty, @price, @added, @instock)", connection);
				foreach (DataRow row in Table.Rows)
				{
					string[] texts = new string[Table.Columns.Count];
					// The ListView holds Convert.ToString in the current culture, so its CSV
					// differs from the table's: the null Qty is an empty string instead of
					// NullString, and 0.25 can become 0,25 on a machine whose culture uses a
					// decimal comma.
					for (int i = 0; i < texts.Length; i++) texts[i] = Convert.ToString(row[i]);
					listView.Items.Add(new ListViewItem(texts));
					// Clearing is needed because AddWithValue appends; otherwise each row would
					// add five more parameters.
					insert.Parameters.Clear();
					foreach (DataColumn column in Table.Columns) insert.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
					insert.ExecuteNonQuery();
				}
				// Every exporter gets all three sources, and ExportSource alone picks which one
				// Execute reads.
				foreach (QExportSource source in new[] { QExportSource.esDataTable, QExportSource.esListView, QExportSource.esCommand })
				{
					QExportTXT export = new QExportTXT();
					export.ExportSource = source;
					export.DataTable = Table;
					export.ListView = listView;
					// The connection is already open, so Execute neither opens nor closes it.
					// Ordering by rowid returns the rows in insertion order.
					export.Command = new SqliteCommand("select * from products order by rowid", connection);
					export.ExportType = QExportTextType.etCSV;
					// esListView, for example, gives products-listview.csv.
					export.FileName = Path.Combine(Folder, "products-" + source.ToString().Substring(2).ToLower() + ".csv");
					export.Formats.CultureName = "en-US";
					export.Execute();
					Console.WriteLine("wrote " + export.FileName);
				}
			}
		}

		private static int Main(string[] args)
		{
			// Without arguments, the relative folder out is used under the current directory.
			string folder = args.Length > 0 ? args[0] : "out";
			// CreateDirectory also succeeds when the folder exists.
			Directory.CreateDirectory(folder);
			DataTable table = BuildTable();
			ExportText(table, folder);
			ExportMarkup(table, folder);
			SpreadsheetSettings(table, folder);
			ExportSources(table, folder);
			if (Array.IndexOf(args, "--dialog") >= 0) EditXlsSettings(table, folder);
			// The result is always 0; an exception from an export is not caught here.
			return 0;
		}
	}
}
