using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.TXT;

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
			t.Rows.Add("Bolt \"M6\"", 120, 0.25m, new DateTime(2024, 1, 15, 8, 30, 0), true);
			t.Rows.Add("Nut & washer", 80, 1.5m, new DateTime(2024, 2, 1, 12, 0, 0), false);
			t.Rows.Add("Hinge_100%", DBNull.Value, 12.75m, new DateTime(2024, 3, 9, 17, 45, 5), true);
			t.Rows.Add("<Spring>", 7, 3.1m, new DateTime(2024, 4, 30, 9, 5, 0), false);
			return t;
		}

		private static void ExportText(DataTable Table, string Folder)
		{
			foreach (QExportTextType type in Enum.GetValues(typeof(QExportTextType)))
			{
				QExportTXT export = new QExportTXT();
				export.ExportSource = QExportSource.esDataTable;
				export.DataTable = Table;
				export.ExportType = type;
				export.FileName = Path.Combine(Folder, "products." + type.ToString().Substring(2).ToLower()
					.Replace("sylk", "slk"));
				export.Title = "Products";
				export.Header.Add("Stock list of the example shop");
				export.Footer.Add("End of the stock list");
				export.Formats.CultureName = "en-US";
				export.Execute();
				Console.WriteLine("wrote " + export.FileName);
			}
		}

		/// <summary>
		/// Exports the table as CSV from each kind of source: the DataTable itself, a ListView
		/// filled from it, and a command over a SQLite file the rows are inserted into.
		/// </summary>
		private static void ExportSources(DataTable Table, string Folder)
		{
			string db = Path.Combine(Folder, "products.db");
			File.Delete(db);
			using (ListView listView = new ListView())
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
			{
				foreach (DataColumn column in Table.Columns) listView.Columns.Add(column.ColumnName);
				connection.Open();
				new SqliteCommand("create table products (name text, qty integer, price real, added datetime, instock boolean)", connection).ExecuteNonQuery();
				SqliteCommand insert = new SqliteCommand("insert into products values (@name, @qty, @price, @added, @instock)", connection);
				foreach (DataRow row in Table.Rows)
				{
					string[] texts = new string[Table.Columns.Count];
					for (int i = 0; i < texts.Length; i++) texts[i] = Convert.ToString(row[i]);
					listView.Items.Add(new ListViewItem(texts));
					insert.Parameters.Clear();
					foreach (DataColumn column in Table.Columns) insert.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
					insert.ExecuteNonQuery();
				}
				foreach (QExportSource source in new[] { QExportSource.esDataTable, QExportSource.esListView, QExportSource.esCommand })
				{
					QExportTXT export = new QExportTXT();
					export.ExportSource = source;
					export.DataTable = Table;
					export.ListView = listView;
					export.Command = new SqliteCommand("select * from products order by rowid", connection);
					export.ExportType = QExportTextType.etCSV;
					export.FileName = Path.Combine(Folder, "products-" + source.ToString().Substring(2).ToLower() + ".csv");
					export.Formats.CultureName = "en-US";
					export.Execute();
					Console.WriteLine("wrote " + export.FileName);
				}
			}
		}

		private static int Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : "out";
			Directory.CreateDirectory(folder);
			DataTable table = BuildTable();
			ExportText(table, folder);
			ExportSources(table, folder);
			return 0;
		}
	}
}
