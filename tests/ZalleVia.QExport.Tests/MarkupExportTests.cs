/*
 * Runs the XML, LaTeX and RTF exporters over the shared product table plus one record of
 * angle-bracketed text, then checks the text they write. Run sets the source, table and en-US
 * culture and returns the output, so each test configures its exporter before calling it. The RTF
 * tests also check through BraceDepth that every group is closed, whether the export finishes
 * normally or is aborted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.EventArgs;
using ZalleVia.QExport.LaTeX;
using ZalleVia.QExport.RTF;
using ZalleVia.QExport.XML;

namespace ZalleVia.QExport.Tests
{
	public class MarkupExportTests
	{
		private static string Run(QExportText Export)
		{
			DataTable table = TestData.Products();
			// The fourth record's name holds < and >, so each format's escaping is exercised; it
			// is rows[3] in the XML test.
			table.Rows.Add("<Spring>", 7, 3.1m, new DateTime(2024, 4, 30, 9, 5, 0), false);
			Export.ExportSource = QExportSource.esDataTable;
			Export.DataTable = table;
			// The en-US culture makes currency print as "$12.75" and "$1.50", which the assertions
			// expect.
			Export.Formats.CultureName = "en-US";
			return TestData.ExecuteToText(Export);
		}

		[Fact]
		public void Xml_ListsTypedFieldsAndEscapesValuesInRows()
		{
			string text = Run(new QExportXML());
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(text);
			XmlNodeList fields = doc.SelectNodes("/DATAPACKET/METADATA/FIELDS/FIELD");
			Assert.Equal(5, fields.Count);
			Assert.Equal("Qty", fields[1].Attributes["FieldName"].Value);
			Assert.Equal("i4", fields[1].Attributes["FieldType"].Value);
			XmlNodeList rows = doc.SelectNodes("/DATAPACKET/ROWDATA/ROW");
			Assert.Equal(4, rows.Count);
			Assert.Equal(5, rows[0].Attributes.Count);
			Assert.Equal("Bolt \"M6\"", rows[0].Attributes["Name"].Value);
			Assert.Equal("Nut & washer", rows[1].Attributes["Name"].Value);
			Assert.Equal("<Spring>", rows[3].Attributes["Name"].Value);
			Assert.Equal("$12.75", rows[2].Attributes["Price"].Value);
			// XmlDocument hands back unescaped values, so only the raw text shows that < and >
			// were written as entities.
			Assert.Contains("Name=\"&lt;Spring&gt;\"", text);
		}

		[Fact]
		public void LaTeX_WritesDocumentWithTabularAndEscapesSpecialCharacters()
		{
			QExportLaTeX export = new QExportLaTeX();
			export.Header.Add("Stock list");
			export.Footer.Add("End of list");
			string text = Run(export);
			Assert.Contains("\\documentclass[a4paper]{article}\r\n\\usepackage[cp", text);
			// Text, date and boolean columns get l and number columns r in the tabular spec, and
			// the caption line ends with the LaTeX row break.
			Assert.Contains("\\usepackage[english]{babel}\r\n\\begin{document}\r\n\r\nStock list\r\n\\par\\bigskip\r\n"
				+ "\\begin{tabular}{|l|r|r|l|l|}\r\n\\hline\r\nName & Qty & Price & Added & InStock\r\n\\\\\r\n\\hline\r\n", text);
			// & and $ take a backslash, as do _ and % in the next check, where the third record's
			// null Qty prints as null.
			Assert.Contains("\r\nNut \\& washer & 80 & \\$1.50 & ", text);
			Assert.Contains("\r\nHinge\\_100\\% & null & ", text);
			Assert.EndsWith("\\hline\r\n\\end{tabular}\r\n\r\nEnd of list\r\n\\end{document}\r\n", text);

			// LaTeX 2.09 takes \documentstyle and no packages.
			export = new QExportLaTeX();
			export.Options.LaTeXVersion = LaTeXVersion.LaTeX209;
			text = Run(export);
			Assert.Contains("\\documentstyle[a4paper]{article}\r\n\\begin{document}\r\n", text);
			Assert.DoesNotContain("usepackage", text);
		}

		private static int BraceDepth(string Rtf)
		{
			int depth = 0;
			// Escaped backslash pairs are removed first so a literal backslash followed by a brace
			// still counts: in \\{ the brace opens a group, and removing \{ first would hide it. A
			// result of 0 means every group is closed.
			foreach (char c in Rtf.Replace("\\\\", "").Replace("\\{", "").Replace("\\}", ""))
			{
				if (c == '{') depth++;
				if (c == '}') depth--;
			}
			return depth;
		}

		[Fact]
		public void Rtf_StyleEventsAndRowStripsShapeTheCells()
		{
			QExportRTF export = new QExportRTF();
			export.Header.Add("Stock list");
			export.Footer.Add("End of list");
			export.Options.StripType = RtfStripType.stRow;
			export.Options.StripStyles.Add(new RtfStripStyle());
			RtfStripStyle shaded = new RtfStripStyle();
			shaded.AllowBackground = true;
			shaded.BackgroundColor = Color.Silver;
			export.Options.StripStyles.Add(shaded);
			export.GetDataStyle += delegate(object Sender, RtfGetDataStyleEventArgs e)
			{
				if (e.Col != 0) return;
				e.Style.Font = new Font(e.Style.Font, FontStyle.Bold);
				e.Style.AllowHighlight = true;
				e.Style.HighlightColor = Color.Red;
			};
			export.GetCaptionStyle += delegate(object Sender, RtfGetCaptionStyleEventArgs e)
			{
				e.Style.FontColor = Color.Red;
			};
			export.GetFooterStyle += delegate(object Sender, RtfStyle Style)
			{
				Style.Font = new Font(Style.Font, FontStyle.Italic);
			};
			export.ColumnsWidth.Add("Name=15");
			export.Formats.NullString = "{n/a}";
			string text = Run(export);

			// A width of 15 gives a cell about fifteen "X" of the caption font wide: pixels * 15 twips.
			float fifteenX;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics graphics = Graphics.FromImage(bitmap))
				fifteenX = graphics.MeasureString("XXXXXXXXXXXXXXX", export.Options.CaptionStyle.Font, PointF.Empty, StringFormat.GenericTypographic).Width * 15;
			// The first \cellx is the right edge of the Name cell; after the fixed subtraction it
			// must lie within 25% of the measured width either way.
			int nameCell = int.Parse(Regex.Match(text, "\\\\cellx(\\d+)").Groups[1].Value) - 36 - 10;
			Assert.InRange(nameCell, fifteenX * 0.75, fifteenX * 1.25);

			Assert.StartsWith("{\\rtf1\\ansi\\ansicpg", text);
			Assert.EndsWith("}", text);
			Assert.Equal(0, BraceDepth(text));
			// Black comes first; red (caption event) and silver (strip) are added as the rows are
			// written, yet appear in the table at the top.
			Assert.Contains("{\\colortbl;\\red0\\green0\\blue0;\\red255\\green0\\blue0;\\red192\\green192\\blue192;}", text);
			// Colour table indices start at 1 after the leading empty entry, so \cf1 is black,
			// \cf2 red and \cbpat3 silver; the Replace drops font and size tokens so the header
			// check ignores them.
			Assert.Contains("{\\cf1 Stock list}\r\n\\par", text.Replace("\\f0\\fs20", ""));
			Assert.Contains("\\ql{\\f0\\fs20\\cf2 Name}\\cell", text);
			Assert.Contains("{\\f0\\fs20\\cf1\\i End of list}", text);

			string[] rows = Regex.Split(text, "\\\\row\r\n");
			// rows[0] ends with the caption row; records 1..4 use strip styles 1, 0, 1, 0. The
			// highlight stays inside its cell's group, and braces in values are escaped.
			Assert.Contains("\\cbpat3\\ql{\\highlight2\\f0\\fs20\\cf1\\b Bolt \"M6\"}\\cell", rows[1]);
			Assert.Contains("\\cbpat3\\qr{\\f0\\fs20\\cf1 120}\\cell", rows[1]);
			Assert.Contains("\\ql{\\highlight2\\f0\\fs20\\cf1\\b Nut & washer}\\cell", rows[2]);
			Assert.Contains("{\\f0\\fs20\\cf1 \\{n/a\\}}\\cell", rows[3]);
			// Record 2 uses strip 0, which has no background, so its row has no \cbpat at all.
			Assert.DoesNotContain("\\cbpat", rows[2]);
			Assert.Contains("\\cbpat3", rows[3]);
			Assert.DoesNotContain("\\cbpat", rows[4]);
		}

		[Fact]
		public void Rtf_AbortStillClosesTheDocument()
		{
			QExportRTF export = new QExportRTF();
			export.Footer.Add("End of list");
			// The handler runs once record 2 is fetched; Abort keeps that record from being
			// written, while record 1 already is.
			export.FetchedRecord += delegate(object Sender, int RecNo)
			{
				if (RecNo == 2) export.Abort();
			};
			string text = Run(export);
			Assert.StartsWith("{\\rtf1", text);
			Assert.Contains("Bolt", text);
			Assert.DoesNotContain("Nut", text);
			// Even after the abort, the footer paragraph and the closing brace are written.
			Assert.EndsWith("\\par\r\nEnd of list\r\n}", text);
			Assert.Equal(0, BraceDepth(text));
		}
	}
}
