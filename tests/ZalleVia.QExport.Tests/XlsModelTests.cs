/*
 * Tests the XLS model classes without the dialog. The areas covered are a sheet loading the
 * component's settings and saving edits back, moving and removing collection items, deep copies
 * made by Clone and Assign, INI round-trips, the cell value converter, and CreateInstance on the
 * collection editors. The Context class supplies an ITypeDescriptorContext whose Instance is the
 * owner, which the converter and the editors read to find the cell or component they work for.
 * Reflection reaches an editor's protected CreateInstance and sets its private context fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.XLS;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Tests
{
	public class XlsModelTests
	{
		/// <summary>
		/// A context whose Instance is the object being edited, as a property grid gives one.
		/// </summary>
		private class Context : ITypeDescriptorContext
		{
			/// <summary>
			/// Only Instance carries data; every other member returns null, returns true or does
			/// nothing.
			/// </summary>
			private object _instance;
			public Context(object Instance) { _instance = Instance; }
			public IContainer Container { get { return null; } }
			public object Instance { get { return _instance; } }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
			public object GetService(Type serviceType) { return null; }
		}

		private static QExportXLS NewXls()
		{
			QExportXLS xls = new QExportXLS();
			xls.ExportSource = QExportSource.esDataTable;
			xls.DataTable = TestData.Products();
			return xls;
		}

		[Fact]
		public void Sheet_LoadsComponentSettings_AndSavesEditsBack()
		{
			QExportXLS xls = NewXls();
			xls.Title = "Stock";
			xls.Header.Add("Stock list");
			// Add returns the item it added, so the field name is set on it in the same statement.
			xls.FieldFormats.Add(new XlsFieldFormat()).FieldName = "Qty";
			xls.FieldFormats[0].Font.Bold = true;
			xls.Formats.FloatFormat = "0.0";

			XlsSheet sheet = new XlsSheet();
			// The sheet is added before the load because LoadFromQExportXLS takes no argument and
			// must reach the component through the Sheets collection.
			xls.Sheets.Add(sheet);
			sheet.LoadFromQExportXLS();
			Assert.Same(xls.DataTable, sheet.DataTable);
			Assert.Equal(QExportSource.esDataTable, sheet.ExportSource);
			Assert.Equal("Stock", sheet.Title);
			Assert.Equal("Stock list", sheet.Header.Text);
			Assert.Equal("0.0", sheet.Formats.FloatFormat);
			Assert.Equal("Qty", sheet.FieldFormats[0].FieldName);
			Assert.True(sheet.FieldFormats[0].Font.Bold);
			// Field formats are copied rather than shared, so sheet edits reach the component only
			// when the sheet is saved.
			Assert.NotSame(xls.FieldFormats[0], sheet.FieldFormats[0]);

			// Edits on the sheet, as the settings dialog makes them.
			sheet.Title = "Sheet 1";
			sheet.HeaderRows = 2;
			sheet.StartDataCol = 3;
			sheet.Footer.Text = "End";
			sheet.Formats.IntegerFormat = "0";
			sheet.FieldFormats[0].Aggregate = XlsAggregate.aggSum;
			sheet.FieldFormats[0].Fill.Pattern = XlsPattern.ptSolid;
			sheet.StripType = XlsStripType.ssRow;
			sheet.StripStyles.Add(new XlsStripStyle()).Fill.Background = XlsColor.clYellow;
			sheet.Options.DataFormat.Alignment.Horizontal = XlsHorizontalAlignment.halRight;
			XlsNote note = sheet.Notes.Add(new XlsNote());
			// The note gets a clone of the sheet's note format, so changing its transparency
			// leaves the sheet's default untouched.
			note.Format = (XlsNoteFormat)sheet.Options.NoteFormat.Clone();
			note.Lines.Text = "checked";
			note.Format.Transparency = 40;
			XlsHyperlink link = sheet.Hyperlinks.Add(new XlsHyperlink());
			link.Format = (XlsFormat)sheet.Options.HyperlinkFormat.Clone();
			link.Target = "http://localhost/";
			XlsChart chart = sheet.Charts.Add(new XlsChart());
			chart.Position.PositionType = XlsChartPositionType.cptCustom;
			chart.Position.CustomPosition.Y2 = 20;
			chart.CategoryLabels.Col2 = 4;
			chart.Series.Add(new XlsChartSeries()).DataColumn = "Price";
			XlsCell cell = sheet.Cells.Add(new XlsCell());
			cell.Row = 7;
			cell.Value = "Total";
			sheet.MergedCells.Add(new XlsMergedCells()).LastCol = 2;

			sheet.SaveToQExportXLS();
			// Clearing the sheets shows that the saved values live in the component itself rather
			// than being read through the sheet.
			xls.Sheets.Clear();

			Assert.Equal("Sheet 1", xls.Title);
			Assert.Equal(2, xls.HeaderRows);
			Assert.Equal(3, xls.StartDataCol);
			Assert.Equal("End", xls.Footer.Text);
			Assert.Equal("0", xls.Formats.IntegerFormat);
			Assert.Equal(XlsAggregate.aggSum, xls.FieldFormats[0].Aggregate);
			Assert.Equal(XlsPattern.ptSolid, xls.FieldFormats[0].Fill.Pattern);
			Assert.True(xls.FieldFormats[0].Font.Bold);
			Assert.Equal(XlsStripType.ssRow, xls.StripType);
			Assert.Equal(XlsColor.clYellow, xls.StripStyles[0].Fill.Background);
			Assert.Equal(XlsHorizontalAlignment.halRight, xls.Options.DataFormat.Alignment.Horizontal);
			Assert.Equal("checked", xls.Notes[0].Lines.Text);
			Assert.Equal(40, xls.Notes[0].Format.Transparency);
			// The hyperlink colour is never set here, so the blue comes from the hyperlink format
			// cloned out of the sheet's options.
			Assert.Equal(XlsColor.clBlue, ((XlsHyperlink)xls.Hyperlinks[0]).Format.Font.Color);
			Assert.Equal("http://localhost/", xls.Hyperlinks[0].Target);
			Assert.Equal(XlsChartPositionType.cptCustom, xls.Charts[0].Position.PositionType);
			Assert.Equal(20, xls.Charts[0].Position.CustomPosition.Y2);
			Assert.Equal(4, xls.Charts[0].CategoryLabels.Col2);
			Assert.Equal("Price", xls.Charts[0].Series[0].DataColumn);
			Assert.Equal("Total", xls.Cells[0].Value);
			// The display name puts the column first: the default column 0 and Row 7 give "Cell
			// [0, 7]".
			Assert.Equal("Cell [0, 7]", xls.Cells[0].DisplayName);
			Assert.Equal(2, xls.MergedCells[0].LastCol);
			// The component's items are its own copies, in its own collections.
			Assert.NotSame(chart, xls.Charts[0]);
			Assert.Same(xls.Notes, xls.Notes[0].Collection);
		}

		[Fact]
		public void Model_ItemsMoveAndLeaveTheirCollections_CopiesShareNothing()
		{
			XlsSheet sheet = new XlsSheet();
			XlsStripStyle a = sheet.StripStyles.Add(new XlsStripStyle());
			XlsStripStyle b = sheet.StripStyles.Add(new XlsStripStyle());
			XlsStripStyle c = sheet.StripStyles.Add(new XlsStripStyle());
			// Setting Index moves the item, so c moving from 2 to 0 shifts a and b down one place,
			// giving c, a, b.
			c.Index = 0; // the dialog's "move up" on the strip styles
			Assert.Equal(new object[] { c, a, b }, new object[] { sheet.StripStyles[0], sheet.StripStyles[1], sheet.StripStyles[2] });

			// The dialog unlinks tree items through their collection.
			XlsChart chart = sheet.Charts.Add(new XlsChart());
			XlsChartSeries series = chart.Series.Add(new XlsChartSeries());
			// Each item is removed through its own Collection property, which empties both the
			// chart's series and the sheet's charts.
			series.Collection.Remove(series);
			chart.Collection.Remove(chart);
			Assert.Empty(chart.Series);
			Assert.Empty(sheet.Charts);

			// Clones and Assign copy the parts instead of sharing them.
			XlsFormat format = new XlsFormat();
			XlsFormat copy = (XlsFormat)format.Clone();
			XlsFieldFormat field = new XlsFieldFormat();
			// Assign copies the parts into field, so changing field's top border later leaves
			// format unchanged.
			field.Assign(format);
			copy.Font.Italic = true;
			field.Borders.Top.Style = XlsBorderStyle.bstThick;
			Assert.False(format.Font.Italic);
			Assert.Equal(XlsBorderStyle.bstNone, format.Borders.Top.Style);
			// IsEqual compares by value: the untouched format equals a fresh one but not the copy
			// with italic set.
			Assert.True(format.IsEqual(new XlsFormat()));
			Assert.False(format.IsEqual(copy));

			// Sheet string lists are copied on assignment, not shared.
			XlsSheet other = new XlsSheet();
			sheet.Header.Text = "one";
			// The Header setter copies the lines, so a later change to sheet.Header leaves other's
			// text at "one".
			other.Header = sheet.Header;
			sheet.Header.Text = "two";
			Assert.Equal("one", other.Header.Text);

			// Palette colours carry their RGB.
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), QExportCommon.ColorByXLSColor(XlsColor.clBlue));
			// Palette value 0 maps to opaque black, and clBlue maps to opaque pure blue.
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), QExportCommon.ColorByXLSColor((XlsColor)0));
		}

		[Fact]
		public void IniFile_RoundTripsEveryPartThatSavesItself()
		{
			string file = TestData.TempFile(".ini");
			try
			{
				XlsFieldFormat format = new XlsFieldFormat();
				format.FieldName = "Price";
				format.Aggregate = XlsAggregate.aggAvg;
				format.Width = 14;
				format.Font.Name = "Courier New";
				format.Font.Size = 12;
				format.Font.Color = XlsColor.clRed;
				format.Font.Underline = XlsFontUnderline.fulDouble;
				format.Font.Strikeout = true;
				format.Borders.Left.Style = XlsBorderStyle.bstDashed;
				format.Borders.Right.Color = XlsColor.clGreen;
				format.Fill.Pattern = XlsPattern.ptChess;
				format.Fill.Foreground = XlsColor.clTeal;
				format.Alignment.Vertical = XlsVerticalAlignment.valTop;
				format.Wrap = true;
				format.Rotation = XlsOrientation.xlrClockWise;
				XlsDataRange range = new XlsDataRange();
				range.Col1 = 2; range.Row2 = 300;
				XlsChartAutoPosition auto = new XlsChartAutoPosition();
				auto.Placement = XlsChartPlacement.cpRight; auto.Width = 9;
				XlsChartCustomPosition custom = new XlsChartCustomPosition();
				custom.X1 = 5; custom.Y2 = 40;

				// The auto and custom positions share the Chart section, and each reads back its
				// own values, so their key names do not collide.
				CIniFile ini = new CIniFile(file);
				format.SaveToIniFile(ini, "Format");
				range.SaveToIniFile(ini, "Range");
				auto.SaveToIniFile(ini, "Chart");
				custom.SaveToIniFile(ini, "Chart");

				// Reading through a new CIniFile on the same path means the loads see what the
				// saves wrote, not state held by the first object.
				ini = new CIniFile(file);
				XlsFieldFormat format2 = new XlsFieldFormat();
				format2.LoadFromIniFile(ini, "Format");
				XlsDataRange range2 = new XlsDataRange();
				range2.LoadFromIniFile(ini, "Range");
				XlsChartAutoPosition auto2 = new XlsChartAutoPosition();
				auto2.LoadFromIniFile(ini, "Chart");
				XlsChartCustomPosition custom2 = new XlsChartCustomPosition();
				custom2.LoadFromIniFile(ini, "Chart");

				Assert.True(format2.IsEqual(format));
				Assert.Equal("Price", format2.FieldName);
				Assert.Equal(XlsAggregate.aggAvg, format2.Aggregate);
				Assert.Equal(14, format2.Width);
				// Col1 and X1 read back as byte while Row2 and Y2 are int. Boxed values of
				// different types are not equal, so the expected values are boxed with matching
				// types.
				Assert.Equal(new object[] { (byte)2, 300 }, new object[] { range2.Col1, range2.Row2 });
				Assert.Equal(new object[] { XlsChartPlacement.cpRight, 9 }, new object[] { auto2.Placement, auto2.Width });
				Assert.Equal(new object[] { (byte)5, 40 }, new object[] { custom2.X1, custom2.Y2 });
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void CellValueConverter_ConvertsEachCellTypeToAndFromText()
		{
			XlsCell cell = new XlsCell();
			cell.CultureName = "en-US";
			cell.DateTimeFormat = "yyyy-MM-dd";
			cell.NumericFormat = "0.00";
			// The converter comes from the Value property's descriptor, and it chooses the
			// conversion from the CellType of the cell it reaches through the context's Instance.
			TypeConverter conv = TypeDescriptor.GetProperties(cell)["Value"].Converter;
			Context ctx = new Context(cell);
			CultureInfo inv = CultureInfo.InvariantCulture;

			cell.CellType = XlsCellType.ctBoolean;
			// Output uses the cell's own formats: with NumericFormat "0.00", the number 12.5 is
			// written as "12.50".
			Assert.Equal(true, conv.ConvertFrom(ctx, inv, "True"));
			Assert.Equal("True", conv.ConvertTo(ctx, inv, true, typeof(string)));
			cell.CellType = XlsCellType.ctDateTime;
			Assert.Equal(new DateTime(2024, 3, 9), conv.ConvertFrom(ctx, inv, "2024-03-09"));
			Assert.Equal("2024-03-09", conv.ConvertTo(ctx, inv, new DateTime(2024, 3, 9), typeof(string)));
			cell.CellType = XlsCellType.ctNumeric;
			Assert.Equal(12.5, conv.ConvertFrom(ctx, inv, "12.5"));
			Assert.Equal("12.50", conv.ConvertTo(ctx, inv, 12.5, typeof(string)));
			cell.CellType = XlsCellType.ctString;
			Assert.Equal("abc", conv.ConvertFrom(ctx, inv, "abc"));
			Assert.Equal("abc", conv.ConvertTo(ctx, inv, "abc", typeof(string)));

			// Text the dialog stored is shown as typed; unparsable text is reported with its place.
			cell.CellType = XlsCellType.ctNumeric;
			// ConvertTo returns text that does not parse as it is, while ConvertFrom throws, and
			// the message ends with the method and class names.
			Assert.Equal("12,5x", conv.ConvertTo(ctx, inv, "12,5x", typeof(string)));
			Exception ex = Assert.ThrowsAny<Exception>(() => conv.ConvertFrom(ctx, inv, "12,5x"));
			Assert.EndsWith("mtd:ConvertFrom, cls:XlsCellValueTypeConverter", ex.Message);
		}

		/// <summary>
		/// Calls the protected CreateInstance of the collection editor a property names, with the
		/// editing context set to Owner.
		/// </summary>
		private static object CreateWithEditor(object Owner, string Property, Type ItemType)
		{
			// The editor is the UITypeEditor declared for the property, and the assertion fails if
			// none is declared.
			object editor = TypeDescriptor.GetProperties(Owner)[Property].GetEditor(typeof(System.Drawing.Design.UITypeEditor));
			Assert.NotNull(editor);
			// The editor type and its base types are walked so that every private
			// ITypeDescriptorContext field is set to a Context over Owner. This is needed because
			// CreateInstance is called here without the EditValue call that would otherwise supply
			// a context.
			for (Type t = editor.GetType(); t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
					if (f.FieldType == typeof(ITypeDescriptorContext)) f.SetValue(editor, new Context(Owner));
			// NonPublic with Instance also finds a protected CreateInstance that the editor
			// inherits from a base class.
			MethodInfo create = editor.GetType().GetMethod("CreateInstance", BindingFlags.Instance | BindingFlags.NonPublic);
			return create.Invoke(editor, new object[] { ItemType });
		}

		[Fact]
		public void CollectionEditors_NameNewPicturesAndCopyTheOwnersSource()
		{
			QExportXLS xls = NewXls();
			xls.Formats.DateTimeFormat = "dd.MM.yyyy";
			xls.Pictures.Add(new XlsPicture()).Name = "Picture_0";
			xls.Pictures.Add(new XlsPicture()).Name = "Picture_2";
			// The new picture takes the lowest unused number: Picture_0 and Picture_2 exist, so it
			// is named Picture_1.
			XlsPicture picture = (XlsPicture)CreateWithEditor(xls, "Pictures", typeof(XlsPicture));
			Assert.Equal("Picture_1", picture.Name);

			// A new cell copies the owner's source, table and date format, and its Format gets the
			// same table.
			XlsCell cell = (XlsCell)CreateWithEditor(xls, "Cells", typeof(XlsCell));
			Assert.Same(xls.DataTable, cell.DataTable);
			Assert.Same(xls.DataTable, cell.Format.DataTable);
			Assert.Equal(QExportSource.esDataTable, cell.ExportSource);
			Assert.Equal("dd.MM.yyyy", cell.DateTimeFormat);

			XlsSheet sheet = new XlsSheet();
			sheet.ExportSource = QExportSource.esDataTable;
			sheet.DataTable = xls.DataTable;
			// With a sheet as owner, the new field format copies the sheet's source and table.
			XlsFieldFormat field = (XlsFieldFormat)CreateWithEditor(sheet, "FieldFormats", typeof(XlsFieldFormat));
			Assert.Same(xls.DataTable, field.DataTable);
			Assert.Equal(QExportSource.esDataTable, field.ExportSource);
		}
	}
}
