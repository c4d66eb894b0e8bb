using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// An exporter: writes the source through a writer, in the steps its subclasses override.
	/// </summary>
	public abstract class QExportBase : QExportCore
	{
		private QExportWriter _writer;
		private bool _aborted;

		#region Execute method
		/// <summary>
		/// Runs the export: columns, BeginExportMethod, the caption row, BeforeExport, a data row a
		/// record, AfterExport and EndExportMethod. After an abort only the Abort override's
		/// trailer is written; the output is closed in any case.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Execute()
		{
			QExportCommon.QExportCheckSource(ExportSource, Command, DataTable, ListView);
			_aborted = false;
			RecordCounter = 0;
			bool openedConnection = false;
			if (ExportSource == QExportSource.esCommand && Command.Connection != null && Command.Connection.State != ConnectionState.Open)
			{
				Command.Connection.Open();
				openedConnection = true;
			}
			try
			{
				FillColumns();
				BeginExportMethod();
				if (Aborted) return;
				if (AutoCalcColWidth) CalcColWidths();
				OpenReader();
				try
				{
					if (AllowCaptions) WriteCaptionRow();
					BeforeExport();
					FirstExported();
					while (MoreToExport())
					{
						Next();
						RaiseFetchedRecord(this, RecordCounter);
						// A handler may have aborted the export, and its trailer is written already.
						if (Aborted && !CanContinue()) break;
						WriteDataRow();
						Thread.Sleep(0);
					}
				}
				finally
				{
					CloseReader();
				}
				if (!Aborted)
				{
					AfterExport();
					EndExportMethod();
				}
			}
			finally
			{
				CloseWriter();
				if (openedConnection) Command.Connection.Close();
			}
		}

		private void OpenReader()
		{
			if (ExportSource == QExportSource.esCommand)
			{
				Monitor.Enter(this);
				try { QExportCommon.DataReader = Command.ExecuteReader(); }
				catch { Monitor.Exit(this); throw; }
			}
		}

		private void CloseReader()
		{
			if (ExportSource == QExportSource.esCommand)
			{
				QExportCommon.DataReader.Close();
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Goes past the SkipRecCount records and starts RecordCounter at 0.
		/// </summary>
		private void FirstExported()
		{
			First();
			Skip(SkipRecCount);
			RecordCounter = 0;
		}

		/// <summary>
		/// Whether a record is left and ExportRecCount, when set, is not reached.
		/// </summary>
		private bool MoreToExport()
		{
			return !EndOfFile() && ((ExportRecCount == 0) || (RecordCounter < ExportRecCount));
		}

		/// <summary>
		/// Sets each column's width to its longest formatted value or caption, over the records
		/// the export writes.
		/// </summary>
		private void CalcColWidths()
		{
			foreach (QExportColumn column in Columns)
				if (ColumnsWidth.IndexOfName(column.Name) < 0) column.Width = GetCaptionText(column.Number).Length;
			OpenReader();
			try
			{
				FirstExported();
				while (MoreToExport())
				{
					Next();
					foreach (QExportCol col in ExportRow)
					{
						QExportColumn column = Columns[col.ColumnIndex];
						if (ColumnsWidth.IndexOfName(column.Name) < 0)
							column.Width = Math.Max(column.Width, col.GetExportedValue(true).Length);
					}
				}
			}
			finally
			{
				CloseReader();
			}
		}
		#endregion

		#region Abort
		/// <summary>
		/// Stops the export before the next row; overrides write their format's trailer first.
		/// </summary>
		public virtual void Abort()
		{
			_aborted = true;
		}

		[Browsable(false)]
		public bool Aborted
		{
			get { return _aborted; }
		}

		/// <summary>
		/// Whether an aborted export may go on; it may not.
		/// </summary>
		protected virtual bool CanContinue()
		{
			return false;
		}
		#endregion

		#region Writer
		/// <summary>
		/// Creates the writer of GetWriterClassType for the export.
		/// </summary>
		internal virtual QExportWriter CreateWriter()
		{
			return (QExportWriter)Activator.CreateInstance(GetWriterClassType(), new object[] { this, System.IO.Stream.Null });
		}

		protected virtual Type GetWriterClassType()
		{
			return typeof(QExportWriter);
		}

		internal QExportWriter GetWriter()
		{
			return _writer;
		}

		private void CloseWriter()
		{
			if (_writer != null) _writer.Close();
		}
		#endregion

		#region Export steps
		/// <summary>
		/// Creates the writer; overrides call the base first, then write their preamble.
		/// </summary>
		protected virtual void BeginExportMethod()
		{
			_writer = CreateWriter();
		}

		/// <summary>
		/// Closes the writer; overrides write their trailer, then call the base.
		/// </summary>
		protected virtual void EndExportMethod()
		{
			CloseWriter();
		}

		protected virtual void BeforeExport()
		{
		}

		protected virtual void AfterExport()
		{
		}

		protected virtual void WriteCaptionRow()
		{
		}

		protected virtual void WriteDataRow()
		{
		}

		protected virtual string GetCaptionRow()
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < Columns.Count; i++) sb.Append(GetColCaption(i));
			return sb.ToString();
		}

		protected virtual string GetDataRow(bool NeedFormat)
		{
			_needFormat = NeedFormat;
			StringBuilder sb = new StringBuilder();
			foreach (QExportCol col in ExportRow) sb.Append(GetColData(col));
			return sb.ToString();
		}

		private string GetCaptionText(int Index)
		{
			string name = Columns[Index].Name;
			if (Captions.IndexOfName(name) >= 0) return Captions.GetValue(name);
			return Columns[Index].Caption.Length > 0 ? Columns[Index].Caption : name;
		}

		/// <summary>
		/// The caption of column Index: its Captions entry, its Caption or its name.
		/// </summary>
		protected virtual string GetColCaption(int Index)
		{
			return NormalString(GetCaptionText(Index));
		}

		/// <summary>
		/// The column's value; a column with a ColumnsWidth entry is cut to it unless it is
		/// not truncatable.
		/// </summary>
		protected virtual string GetColData(QExportCol ExportCol)
		{
			string s = ExportCol.GetExportedValue(_needFormat);
			QExportColumn column = Columns[ExportCol.ColumnIndex];
			if (!column.NotTruncatable && column.Width > 0 && s.Length > column.Width && ColumnsWidth.IndexOfName(column.Name) >= 0)
				s = s.Substring(0, column.Width);
			return s;
		}
		#endregion

		#region Settings files
		protected virtual void SaveProperties(CIniFile IniFile)
		{
		}

		protected virtual void LoadProperties(CIniFile IniFile)
		{
		}

		/// <summary>
		/// Saves the exporter's settings to an INI file.
		/// </summary>
		public void SaveToFile(string FileName)
		{
			SaveProperties(new CIniFile(FileName));
		}

		/// <summary>
		/// Loads the exporter's settings from an INI file.
		/// </summary>
		public void LoadFromFile(string FileName)
		{
			LoadProperties(new CIniFile(FileName));
		}
		#endregion
	}
}
