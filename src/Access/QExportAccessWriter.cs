/*
 * Writes exported data into an Access database through OLE DB. CreateAccessDatabase makes an empty
 * Jet file if none exists, and CreateTable runs the given DDL unless a user table with that name
 * is already there. CreateInsertCommand opens a Jet connection on the file and prepares one
 * parameterized insert. WriteData then fills its parameters one field at a time, and callers reach
 * the command through InsertCommand.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace ZalleVia.QExport.Access
{
	/// <summary>
	/// Describes the parameter of the sql command.
	/// </summary>
	public struct ParameterData
	{
		/// <summary>
		/// Fields map in order to the OleDbParameter arguments: name, type, size and source column.
		/// </summary>
		public ParameterData(String Name, OleDbType Type, Int32 Size, String ColumnName)
		{
			this.Name = Name;
			this.Type = Type;
			this.Size = Size;
			this.ColumnName = ColumnName;
		}

		public String Name;
		public OleDbType Type;
		public Int32 Size;
		public String ColumnName;
	}

	/// <summary>
	/// Contains all bussiness logic to write data in Access database file.
	/// </summary>
	internal class QExportAccessWriter : ZalleVia.QExport.Base.QExportWriter
	{
		#region Constructor
		public QExportAccessWriter(ZalleVia.QExport.Base.QExportBase Owner, System.IO.Stream Stream)
			: base(Owner, Stream)
		{
			_owner = Owner;
		}
		#endregion

		#region Public members
		/// <summary>
		/// Create table in specified database.
		/// </summary>
		/// <param name="ConnectStr">Database connection string.</param>
		/// <param name="TableName">Table name.</param>
		/// <param name="CommandStr">Command string.</param>
		public void CreateTable(string ConnectStr, string TableName, string CommandStr)
		{
			bool found = false;
			using (OleDbConnection cn = new OleDbConnection())
			{
				cn.ConnectionString = ConnectStr;
				try
				{
					cn.Open();
					using (DataTable tbl = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null))
					{
						foreach (DataRow row in tbl.Rows)
						{
							// Only rows whose type is exactly "TABLE" are checked, so views and
							// system tables never count as a match; the name test ignores case, so
							// "orders" matches "Orders".
							if (string.Compare(row["TABLE_TYPE"].ToString(), "TABLE") == 0)
							{
								found = string.Compare(row["TABLE_NAME"].ToString(), TableName, true) == 0;
								if (found)
									break;
							}
						}
					}
					// An existing table skips CommandStr entirely, and the finally block still
					// closes the connection.
					if (found)
						return;

					using (OleDbCommand cnCommand = new OleDbCommand(CommandStr, cn))
					{
						try
						{
							cnCommand.ExecuteNonQuery();
						}
						catch (Exception ex)
						{
							// Rethrown as a plain Exception whose message has the method and class
							// appended.
							throw new Exception(ex.Message + "\r\nmtd:CreateTable, cls:QExportAccessWriter");
						}
					}
				}
				finally
				{
					cn.Close();
				}
			}
		}

		/// <summary>
		/// Creates instane of OleDbCommand class.
		/// </summary>
		/// <param name="Name">Database file name.</param>
		/// <param name="InsertCommandDML">Command </param>
		public void CreateInsertCommand(string Name, string InsertCommandDML, ParameterData[] ParamsData)
		{
			OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
			builder.Provider = "Microsoft.Jet.OLEDB.4.0";
			builder.DataSource = Name;

			// The Jet password property is added only for a non-empty password.
			if ((_owner as QExportAccess).Password.Length > 0)
				builder["Jet OLEDB:Database Password"] = (_owner as QExportAccess).Password;

			// This connection stays open after the method returns, so every later execution of the
			// command reuses it.
			_commandInsert.Connection = new OleDbConnection(builder.ConnectionString);
			_commandInsert.Connection.Open();

			_commandInsert.CommandText = InsertCommandDML;

			foreach (ParameterData data in ParamsData)
			{
				// Parameters are nullable so that WriteData can assign DBNull.
				OleDbParameter param = _commandInsert.Parameters.Add(new OleDbParameter(data.Name, data.Type, data.Size, data.ColumnName));
				param.IsNullable = true;
			}

			//Prepare command
			_commandInsert.Prepare();
		}

		public void CreateAccessDatabase(string DatabaseFile)
		{
			// An existing file is left untouched, so a database is never overwritten.
			if (System.IO.File.Exists(DatabaseFile))
				return;
			try
			{
				// ADOX is bound late by ProgID, with no compile-time reference; Create makes the
				// empty file, and its connection is then closed.
				Type catType = Type.GetTypeFromProgID("ADOX.Catalog");
				object cat = Activator.CreateInstance(catType);
				if (cat == null)
					return;
				catType.InvokeMember("Create", System.Reflection.BindingFlags.InvokeMethod, null, cat,
					new object[] { string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", DatabaseFile) });
				object con = catType.InvokeMember("ActiveConnection", System.Reflection.BindingFlags.GetProperty, null, cat, null);
				catType.InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, con, null);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message + "\r\nmtd:CreateAccessDatabase, cls:QExportAccessWriter");
			}
		}

		public void WriteData(int Num, string Data)
		{
			// Num is the zero-based index in the order CreateInsertCommand added the parameters.
			// An empty string becomes DBNull, e.g. Data "" stores NULL, not an empty text.
			if (Data.Length == 0)
				_commandInsert.Parameters[Num].Value = System.DBNull.Value;
			else
				_commandInsert.Parameters[Num].Value = Data;
		}
		#endregion Public members

		#region Properties
		public OleDbCommand InsertCommand
		{
			get { return _commandInsert; }
		}
		#endregion

		#region Variables
		private ZalleVia.QExport.Base.QExportBase _owner;
		/// <summary>
		/// One command is created per writer and reused for every row.
		/// </summary>
		private OleDbCommand _commandInsert = new OleDbCommand();
		private string _insertCommandConnString = string.Empty;
		#endregion
	}
}
