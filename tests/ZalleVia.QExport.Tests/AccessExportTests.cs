using System;
using System.IO;
using System.Reflection;
using Xunit;
using ZalleVia.QExport.Access;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.Tests
{
	public class AccessExportTests
	{
		/// <summary>
		/// The Jet provider and ADOX exist only on Windows. Elsewhere Execute builds the columns,
		/// then stops with CreateAccessDatabase's own error and creates no file.
		/// </summary>
		[Fact]
		public void Execute_BuildsTheColumnsAndReachesTheProviderThroughCreateAccessDatabase()
		{
			QExportAccess export = new QExportAccess();
			export.ExportSource = QExportSource.esDataTable;
			export.DataTable = TestData.Products();
			export.DatabaseName = TestData.TempFile(".mdb");
			Exception ex = Record.Exception(() => export.Execute());
			// Mono's OleDbCommand throws from its finalizer, which would end the test process, so
			// the writer's insert command is kept from being finalized.
			object writer = typeof(QExportBase).GetMethod("GetWriter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, null);
			GC.SuppressFinalize(writer.GetType().GetProperty("InsertCommand").GetValue(writer, null));
			if (Type.GetType("Mono.Runtime") == null) return;

			Assert.NotNull(ex);
			Assert.EndsWith("\r\nmtd:CreateAccessDatabase, cls:QExportAccessWriter", ex.Message);
			Assert.False(File.Exists(export.DatabaseName));
			Assert.Equal(5, export.Columns.Count);
			// A string column of unset MaxLength gets the default text length, giving varchar(30).
			Assert.Equal(30, export.Columns[0].Length);
			Assert.Equal(QExportColType.ectCurrency, export.Columns[2].ColType);
		}
	}
}
