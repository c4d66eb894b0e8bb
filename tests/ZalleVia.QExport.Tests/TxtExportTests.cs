/*
 * Exports the shared Products table with the text exporter in four output kinds (padded text, CSV,
 * DIF and SYLK) and compares chosen lines, or the start and end of the output, with the expected
 * text. Export sets up one component the same way for every test: a title, one header line, one
 * footer line and US culture. It then returns the written file's text through
 * TestData.ExecuteToText.
 */
using System;
using Xunit;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.TXT;

namespace ZalleVia.QExport.Tests
{
	public class TxtExportTests
	{
		/// <summary>
		/// Setup runs after the common settings, so a caller can override any of them before the
		/// export runs.
		/// </summary>
		private static string Export(QExportTextType Type, Action<QExportTXT> Setup = null)
		{
			QExportTXT export = new QExportTXT();
			export.ExportSource = QExportSource.esDataTable;
			export.DataTable = TestData.Products();
			export.ExportType = Type;
			export.Title = "Products";
			export.Header.Add("Stock list");
			export.Footer.Add("End of list");
			export.Formats.CultureName = "en-US";
			if (Setup != null) Setup(export);
			return TestData.ExecuteToText(export);
		}

		[Fact]
		public void Txt_WritesTitleHeaderPaddedColumnsAndFooter()
		{
			// Lines are split on CRLF only, and index 2, between the rule and the header text, is
			// not checked.
			string[] lines = Export(QExportTextType.etTXT).Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal("Products", lines[0]);
			Assert.Equal(new string('-', 80), lines[1]);
			Assert.Equal("Stock list", lines[3]);
			// Auto width: each column is as wide as its longest value or caption, plus TXTSpacing.
			Assert.Equal("Name          Qty  Price Added               InStock ", lines[4]);
			// Price values are right-aligned under their caption, while names and dates start at
			// the column's left edge.
			Assert.Equal("Bolt \"M6\"     120  $0.25 15/01/2024 08:30:00 true    ", lines[5]);
			Assert.Equal("Hinge_100%   null $12.75 09/03/2024 17:45:05 true    ", lines[7]);
			Assert.Equal("End of list", lines[8]);
		}

		[Fact]
		public void Csv_QuotesValuesAndDoublesTheQuoteCharacter()
		{
			string[] lines = Export(QExportTextType.etCSV).Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal("Stock list", lines[0]);
			Assert.Equal("\"Name\",\"Qty\",\"Price\",\"Added\",\"InStock\"", lines[1]);
			// A quote inside a value is doubled within the surrounding quotes.
			Assert.Equal("\"Bolt \"\"M6\"\"\",\"120\",\"$0.25\",\"15/01/2024 08:30:00\",\"true\"", lines[2]);
			Assert.Equal("\"Hinge_100%\",\"null\",\"$12.75\",\"09/03/2024 17:45:05\",\"true\"", lines[4]);
			// The footer line is written unquoted and followed by a comma.
			Assert.Equal("End of list,", lines[5]);
		}

		[Fact]
		public void Dif_CountsTuplesAndTypesCells()
		{
			string text = Export(QExportTextType.etDIF);
			// The header sections give 5 columns and 3 records. Each record opens with a -1,0 BOT
			// pair, and text cells are written as type 1 while numbers are type 0 with a V.
			Assert.StartsWith("TABLE\r\n0,1\r\n\"Products\"\r\nVECTORS\r\n0,5\r\n\"\"\r\nTUPLES\r\n0,3\r\n\"\"\r\nDATA\r\n0,0\r\n", text);
			Assert.Contains("-1,0\r\nBOT\r\n1,0\r\n\"Nut & washer\"\r\n0,80\r\nV\r\n", text);
			Assert.EndsWith("-1,0\r\nEOD\r\n", text);
		}

		[Fact]
		public void Sylk_PutsCaptionsInRowOneAndRecordsBelow()
		{
			string text = Export(QExportTextType.etSYLK);
			// Cells are addressed by X for column and Y for row, both counted from 1. Captions
			// take row 1, so the first record lands in row 2 and the third in row 4, and even
			// numbers and booleans are written as quoted text.
			Assert.StartsWith("ID;PVASCIIEXPORT\r\nC;X1;Y1;K\"Name\"\r\n", text);
			Assert.Contains("C;X2;Y2;K\"120\"\r\n", text);
			Assert.Contains("C;X5;Y4;K\"true\"\r\n", text);
			Assert.EndsWith("E\r\n", text);
		}
	}
}
