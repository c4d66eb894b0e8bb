/*
 * Exercises the TXT exporter's sources and options: a ListView, a SQLite command, an unset source,
 * record skipping and limits, column captions, widths, alignment and truncation, culture-bound
 * value formats, and aborting mid-export. Export builds a CSV or TXT export over the product table
 * in en-US and lets the test's Setup change it last. It then splits the output on CRLF, so a
 * trailing newline leaves an empty last element.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.TXT;

namespace ZalleVia.QExport.Tests
{
	public class SourceAndOptionTests
	{
		private static string[] Export(QExportTextType Type, Action<QExportTXT> Setup)
		{
			QExportTXT export = new QExportTXT();
			export.ExportSource = QExportSource.esDataTable;
			export.DataTable = TestData.Products();
			export.ExportType = Type;
			export.Formats.CultureName = "en-US";
			// Setup runs after the defaults, so a test can swap the source and clear DataTable.
			Setup(export);
			return TestData.ExecuteToText(export).Split(new[] { "\r\n" }, StringSplitOptions.None);
		}

		[Fact]
		public void ListViewSource_ExportsHeadersAndItemTexts()
		{
			using (ListView lv = new ListView())
			{
				lv.Columns.Add("Part");
				lv.Columns.Add("Count");
				lv.Items.Add(new ListViewItem(new[] { "Bolt", "12" }));
				lv.Items.Add(new ListViewItem(new[] { "Nut", "7" }));
				string[] lines = Export(QExportTextType.etCSV, e => { e.ExportSource = QExportSource.esListView; e.DataTable = null; e.ListView = lv; });
				// ListView texts are strings, so the counts are quoted as well.
				Assert.Equal(new[] { "\"Part\",\"Count\"", "\"Bolt\",\"12\"", "\"Nut\",\"7\"", "" }, lines);
			}
		}

		[Fact]
		public void CommandSource_ReadsRowsInsertedWithParametersIntoSqlite()
		{
			string db = TestData.TempFile(".db");
			try
			{
				using (SqliteConnection cn = new SqliteConnection("Data Source=" + db))
				{
					cn.Open();
					using (SqliteCommand create = new SqliteCommand("create table parts (name text, qty integer, price real)", cn))
						create.ExecuteNonQuery();
					using (SqliteCommand insert = new SqliteCommand("insert into parts values (@name, @qty, @price)", cn))
					{
						// The name holds a comma and quotes, and the second row's qty is DBNull,
						// so the output of both is tested.
						insert.Parameters.AddWithValue("@name", "Bolt, \"M6\"");
						insert.Parameters.AddWithValue("@qty", 120);
						insert.Parameters.AddWithValue("@price", 0.25);
						insert.ExecuteNonQuery();
						insert.Parameters["@name"].Value = "Nut";
						insert.Parameters["@qty"].Value = DBNull.Value;
						insert.Parameters["@price"].Value = 1.5;
						insert.ExecuteNonQuery();
					}
					cn.Close();
					// The exporter opens the closed connection itself and closes it again.
					using (SqliteCommand select = new SqliteCommand("select name, qty, price from parts order by rowid", cn))
					{
						string[] lines = Export(QExportTextType.etTXT, e => { e.ExportSource = QExportSource.esCommand; e.DataTable = null; e.Command = select; e.UserFormats.Add("price=0.00"); });
						// Columns come from the reader's schema: numbers are right-aligned, UserFormats apply.
						Assert.Equal("name        qty price ", lines[0]);
						Assert.Equal("Bolt, \"M6\"  120  0.25 ", lines[1]);
						// The DBNull qty prints as null, right-aligned like the numbers, and
						// price=0.00 turns 1.5 into 1.50.
						Assert.Equal("Nut        null  1.50 ", lines[2]);
						Assert.Equal(ConnectionState.Closed, cn.State);
					}
					// A command whose rows fail to read releases the component's lock, in DIF's
					// counting pass as in the export itself.
					using (SqliteCommand failing = new SqliteCommand("select abs(-9223372036854775808) as n", cn))
						foreach (QExportTextType type in new[] { QExportTextType.etDIF, QExportTextType.etCSV })
						{
							QExportTXT export = new QExportTXT();
							export.ExportSource = QExportSource.esCommand;
							export.Command = failing;
							export.ExportType = type;
							export.FileName = TestData.TempFile(".out");
							// ThrowsAny accepts whatever exception type the provider raises.
							Assert.ThrowsAny<Exception>(() => export.Execute());
							File.Delete(export.FileName);
							bool free = false;
							// Monitor locks are reentrant, so TryEnter on the test's own thread
							// would succeed even if the export still held the lock; only another
							// thread can see it.
							Thread other = new Thread(() => { free = Monitor.TryEnter(export); if (free) Monitor.Exit(export); });
							other.Start();
							other.Join();
							Assert.True(free);
						}
				}
			}
			finally
			{
				SqliteConnection.ClearAllPools();
				File.Delete(db);
			}
		}

		[Fact]
		public void UnsetSource_IsRefusedWithTheCheckSourceMessage()
		{
			QExportTXT export = new QExportTXT();
			export.ExportSource = QExportSource.esListView;
			export.FileName = TestData.TempFile(".out");
			InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => export.Execute());
			Assert.Equal("The export source is not set: ExportSource is esListView but its ListView property is empty.", ex.Message);
			Assert.False(File.Exists(export.FileName));
		}

		[Fact]
		public void SkipRecCountAndExportRecCount_SelectTheRecordsWritten()
		{
			// SkipRecCount 1 passes over Bolt and ExportRecCount 1 stops after Nut, so the output
			// is the caption line, one record and the empty element after the final CRLF.
			string[] lines = Export(QExportTextType.etCSV, e => { e.SkipRecCount = 1; e.ExportRecCount = 1; e.CSVQuoteStrings = false; });
			Assert.Equal(new[] { "Name,Qty,Price,Added,InStock", "Nut & washer,80,$1.50,01/02/2024 12:00:00,false", "" }, lines);
			// With no count limit, skipping two leaves only Hinge, so the caption, Hinge and the
			// empty element make three.
			lines = Export(QExportTextType.etCSV, e => { e.SkipRecCount = 2; e.CSVQuoteStrings = false; });
			Assert.Equal(3, lines.Length);
			Assert.StartsWith("Hinge_100%,", lines[1]);
		}

		[Fact]
		public void CaptionsWidthsAlignmentAndTruncation_ShapeTheTxtColumns()
		{
			QExportTXT shaped = null;
			string[] lines = Export(QExportTextType.etTXT, e =>
			{
				shaped = e;
				e.AutoCalcColWidth = false;
				e.Captions.Add("Name=Part");
				e.Captions.Add("Qty=Count");
				e.ColumnsWidth.Add("Name=4");
				e.ColumnsWidth.Add("Qty=6");
				e.ColumnsWidth.Add("Price=3");
				e.ColumnsWidth.Add("Added=2");
				e.ColumnsWidth.Add("InStock=5");
				e.ColumnsAlign.Add("Qty=C");
				e.ColumnsAlign.Add("InStock=R");
				e.NotTruncatableFields.Add("Price");
			});
			// Captions are padded, never cut.
			Assert.Equal("Part Count  Price Added InStock ", lines[0]);
			// Name is cut to 4 and Added to 2, while Price overflows its width; Qty is centred.
			Assert.Equal("Bolt  120   $0.25 15  true ", lines[1]);
			// Each column is followed by one space; Qty, centred in 6, puts one space before 120
			// and two after, and InStock, right-aligned in 5, puts one space before true.
			Assert.Equal("Nut    80   $1.50 01 false ", lines[2]);
			Assert.Equal("Hing  null  $12.75 09  true ", lines[3]);
			// Removing a column renumbers the ones after it, so the widths stay in column order.
			shaped.Columns.Remove(shaped.Columns[1]);
			Assert.Equal(new[] { 4, 3, 2, 5 }, shaped.Columns.GetWidths());

			// With AutoCalcColWidth off and no ColumnsWidth, the string Name is 30 wide and the
			// integer Qty is 11 and right-aligned; 30 + 1 + 11 + 1 gives the 43 characters
			// checked.
			lines = Export(QExportTextType.etTXT, e => { e.AllowCaptions = false; e.AutoCalcColWidth = false; });
			// Without captions the first line is a record, in the default widths.
			Assert.Equal("Bolt \"M6\"".PadRight(30) + " " + "120".PadLeft(11) + " ", lines[0].Substring(0, 43));
		}

		[Fact]
		public void Formats_AndUserFormats_ShapeTheValues()
		{
			DataTable t = new DataTable();
			t.Columns.Add("I", typeof(int));
			t.Columns.Add("F", typeof(double));
			t.Columns.Add("D", typeof(DateTime));
			t.Columns.Add("T", typeof(TimeSpan));
			t.Columns.Add("C", typeof(decimal));
			t.Columns.Add("B", typeof(bool));
			t.Columns.Add("S", typeof(string));
			t.Columns.Add("U", typeof(double));
			t.Rows.Add(1234, 2.5, new DateTime(2024, 5, 6, 7, 8, 9), new TimeSpan(13, 14, 15), 9.5m, true, null, 0.125);
			t.Rows.Add(-5, 1e3, new DateTime(2023, 12, 31), TimeSpan.Zero, 0m, false, "s", 1.0);
			string[] lines = Export(QExportTextType.etCSV, e =>
			{
				e.DataTable = t;
				e.CSVQuoteStrings = false;
				e.CSVComma = ";";
				// de-DE turns the patterns into 1.234, 2,50 and 9,500, and the / in the date
				// pattern becomes the culture's date separator, a dot.
				e.Formats.CultureName = "de-DE";
				e.Formats.IntegerFormat = "n0";
				e.Formats.FloatFormat = "0.00";
				e.Formats.DateTimeFormat = "yyyy/MM/dd";
				e.Formats.TimeFormat = "HH.mm";
				e.Formats.CurrencyFormat = "0.000";
				e.Formats.BooleanTrue = "yes";
				e.Formats.BooleanFalse = "no";
				e.Formats.NullString = "-";
				// The % in U's own format multiplies by 100, so 0.125 prints as 12,5% and 1.0 as
				// 100,0%; this UserFormats entry wins over FloatFormat for that column.
				e.UserFormats.Add("U=0.0%");
			});
			Assert.Equal("1.234;2,50;2024.05.06;13.14;9,500;yes;-;12,5%", lines[1]);
			Assert.Equal("-5;1000,00;2023.12.31;00.00;0,000;no;s;100,0%", lines[2]);
		}

		[Fact]
		public void AbortFromFetchedRecord_WritesTheFormatTrailerAndClosesTheFile()
		{
			QExportTXT export = new QExportTXT();
			export.ExportSource = QExportSource.esDataTable;
			export.DataTable = TestData.Products();
			export.ExportType = QExportTextType.etSYLK;
			int fetched = 0;
			export.FetchedRecord += (sender, recNo) => { fetched = recNo; if (recNo == 2) export.Abort(); };
			// Record 2 was fetched, then the export stopped: only record 1 is written, then "E".
			string text = TestData.ExecuteToText(export);
			Assert.Equal(2, fetched);
			// SYLK addresses cells by X for column and Y for row; row 1 holds the captions, so
			// record 1 sits on Y2.
			Assert.Contains("C;X1;Y2;K\"Bolt \"M6\"\"\r\n", text);
			Assert.DoesNotContain(";Y3;", text);
			// X5;Y2 is record 1's InStock, the last cell written, and E ends the file.
			Assert.EndsWith("C;X5;Y2;K\"true\"\r\nE\r\n", text);

			// DIF counts the records in BeginExportMethod; an abort there ends the file at once.
			export.ExportType = QExportTextType.etDIF;
			text = TestData.ExecuteToText(export);
			// The file stops after the TUPLES header item with EOD and carries no data.
			Assert.EndsWith("TUPLES\r\n-1,0\r\nEOD\r\n", text);
		}
	}
}
