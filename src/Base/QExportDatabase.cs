/*
 * Holds a database name, a table name and two auto-create flags for exporters that write into a
 * database, all hidden from the property browser and defaulting to empty strings and false. No
 * export step is overridden here, so Execute, the cursor and the writer behave as in QExportBase.
 */
using System;
using System.ComponentModel;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// An exporter that writes its rows into a database table.
	/// </summary>
	public abstract class QExportDatabase : QExportBase
	{
		private string _databaseName = string.Empty;
		private string _tableName = string.Empty;
		private bool _autoCreateTable;
		private bool _autoCreateDatabase;

		[Browsable(false)]
		public string DatabaseName
		{
			get { return _databaseName; }
			set { _databaseName = value; }
		}

		[Browsable(false)]
		public string TableName
		{
			get { return _tableName; }
			set { _tableName = value; }
		}

		[Browsable(false)]
		public bool AutoCreateTable
		{
			get { return _autoCreateTable; }
			set { _autoCreateTable = value; }
		}

		[Browsable(false)]
		public bool AutoCreateDatabase
		{
			get { return _autoCreateDatabase; }
			set { _autoCreateDatabase = value; }
		}
	}
}
