using System;
using System.Data;
using System.IO;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.Tests
{
	/// <summary>
	/// The table the example exports, and temporary output files.
	/// </summary>
	internal static class TestData
	{
		public static DataTable Products()
		{
			DataTable t = new DataTable("Products");
			t.Columns.Add("Name", typeof(string));
			t.Columns.Add("Qty", typeof(int));
			t.Columns.Add("Price", typeof(decimal));
			t.Columns.Add("Added", typeof(DateTime));
			t.Columns.Add("InStock", typeof(bool));
			t.Rows.Add("Bolt \"M6\"", 120, 0.25m, new DateTime(2024, 1, 15, 8, 30, 0), true);
			t.Rows.Add("Nut & washer", 80, 1.5m, new DateTime(2024, 2, 1, 12, 0, 0), false);
			t.Rows.Add("Hinge_100%", DBNull.Value, 12.75m, new DateTime(2024, 3, 9, 17, 45, 5), true);
			return t;
		}

		public static string TempFile(string Extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Extension);
		}

		/// <summary>
		/// Runs the export into a temporary file and returns the file's text.
		/// </summary>
		public static string ExecuteToText(QExportText Export)
		{
			string file = TempFile(".out");
			Export.FileName = file;
			Export.Execute();
			string text = File.ReadAllText(file);
			File.Delete(file);
			return text;
		}
	}
}
