using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// Helpers shared by the exporters and their editors.
	/// </summary>
	public static partial class QExportCommon
	{
		private static IDataReader _dataReader;

		/// <summary>
		/// The reader an export of a command source is reading; guarded by a lock on the exporter.
		/// </summary>
		public static IDataReader DataReader
		{
			get { return _dataReader; }
			set { _dataReader = value; }
		}

		/// <summary>
		/// Wraps S in Quote, doubling every Quote inside it: a"b with '"' gives "a""b".
		/// </summary>
		public static string GetQuotedString(string S, char Quote)
		{
			string q = Quote.ToString();
			return q + S.Replace(q, q + q) + q;
		}

		/// <summary>
		/// Returns the data packet field type name of a column type.
		/// </summary>
		public static string QExportColTypeAsString(QExportColType ColType)
		{
			switch (ColType)
			{
				case QExportColType.ectInteger: return "i4";
				case QExportColType.ectBigint: return "i8";
				case QExportColType.ectFloat: return "r8";
				case QExportColType.ectCurrency: return "fixed";
				case QExportColType.ectDateTime: return "dateTime";
				case QExportColType.ectTime: return "time";
				case QExportColType.ectBoolean: return "boolean";
				default: return "string";
			}
		}

		/// <summary>
		/// Returns the width of the text in pixels when drawn with the font, without padding.
		/// </summary>
		public static int GetDisplayTextWidth(string Text, Font Font)
		{
			return TextRenderer.MeasureText(Text, Font, Size.Empty, TextFormatFlags.NoPadding).Width;
		}

		/// <summary>
		/// Throws when the source that ExportSource selects is not set.
		/// </summary>
		public static void QExportCheckSource(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			object source = ExportSource == QExportSource.esCommand ? (object)Command : ExportSource == QExportSource.esDataTable ? (object)DataTable : ListView;
			if (source == null)
				throw new InvalidOperationException(string.Format("The export source is not set: ExportSource is {0} but its {1} property is empty.",
					ExportSource, ExportSource.ToString().Substring(2)));
		}

		/// <summary>
		/// Returns the source that ExportSource selects, or null.
		/// </summary>
		public static IComponent QExportSourceAsComponent(QExportSource ExportSource, IDbCommand Command, DataTable DataTable, ListView ListView)
		{
			switch (ExportSource)
			{
				case QExportSource.esCommand: return Command as IComponent;
				case QExportSource.esDataTable: return DataTable;
				case QExportSource.esListView: return ListView;
			}
			return null;
		}
	}
}
