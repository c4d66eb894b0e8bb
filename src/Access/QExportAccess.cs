using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.Access
{
	/// <summary>
	/// Performs the export data to the MS Access database.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportAccess : ZalleVia.QExport.Base.QExportDatabase
	{
		#region Private variables
		private string _password = string.Empty;
		#endregion // Private variables
		#region Protected methods
		protected override void SetVariables()
		{
			base.SetVariables ();
			// These defaults must match the DefaultValue attributes on the matching properties
			// below.
			this.TableName = "ExportResult";
			this.AutoCreateTable = true;
			this.AutoCreateDatabase = true;
		}

		#endregion // Protected methods

		#region Public methods
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute ();
		}
		internal QExportAccessWriter GetWriter()
		{
			return base.GetWriter() as QExportAccessWriter;
		}
		protected override System.Type GetWriterClassType()
		{
			return typeof(QExportAccessWriter);
		}
		protected override void  BeginExportMethod()
		{
			base.BeginExportMethod();

			StringBuilder headerList = new StringBuilder(Columns.Count);
			StringBuilder fieldList = new StringBuilder(Columns.Count);
			StringBuilder valueList = new StringBuilder(Columns.Count);
			ParameterData[] parameters = new ParameterData[Columns.Count];

			for(int i = 0; i < Columns.Count; i++)
			{
				// Names are put in brackets with ']' doubled, so a column named a]b becomes
				// [a]]b].
				string field = string.Format("[{0}]", Columns[i].Name.Replace("]", "]]"));
				string typename = string.Empty;
				parameters[i].Name = Columns[i].Name;
				// Size stays 0 except for string columns, where it takes the column length.
				parameters[i].Size = 0;
				parameters[i].ColumnName = Columns[i].Name;
				switch(Columns[i].ColType)
				{
					case QExportColType.ectInteger:
						typename = "integer";
						parameters[i].Type = OleDbType.Integer;
						break;
					case QExportColType.ectBigint:
						// Access has no 64-bit integer column, so bigint values go into a decimal
						// column of 19 digits.
						typename = "decimal(19,0)";
						parameters[i].Type = OleDbType.Decimal;
						break;
					case QExportColType.ectString:
						if(Columns[i].IsBlob || Columns[i].IsMemo)
						{
							typename = "memo";
							parameters[i].Size = Columns[i].Length;
							parameters[i].Type = OleDbType.VarWChar;
						}
						else
						{
							// Short text columns are capped at 255, and this also changes the
							// column's own Length for the rest of the export.
							if(Columns[i].Length>255) Columns[i].Length=255;
							typename = string.Format("varchar({0})", Columns[i].Length);
							parameters[i].Size = Columns[i].Length;
							parameters[i].Type = OleDbType.VarWChar;
						}
						break;
					case QExportColType.ectFloat:
						typename = "double";
						parameters[i].Type = OleDbType.Double;
						break;
					case QExportColType.ectCurrency:
						typename = "currency";
						parameters[i].Type = OleDbType.Currency;
						break;
					case QExportColType.ectDateTime:
					case QExportColType.ectTime:
						typename = "datetime";
						// Date-time and time columns both use one datetime column and the Date
						// parameter type, which keeps the time of day.
						parameters[i].Type = OleDbType.Date;
						break;
					case QExportColType.ectBoolean:
						typename = "logical";
						parameters[i].Type = OleDbType.Boolean;
						break;
					default:
						// Types not matched above, including unknown ones, are written as long
						// text with a binary parameter.
						typename = "longtext";
						parameters[i].Type = OleDbType.VarBinary;
						break;
				}
				if(i > 0)
				{
					headerList.Append(',');
					fieldList.Append(',');
					valueList.Append(',');
				}
				headerList.AppendFormat("{0} {1}", field, typename);
				fieldList.Append(field);
				// Each value is a positional '?' placeholder, so the parameters must stay in the
				// same order as the columns.
				valueList.Append('?');
			}
			string accessProvider = string.Empty;
			if(this._password.Length>0)
			{
				// The password is quoted with '"' doubled, and its braces are doubled so the
				// string.Format call that inserts the file name leaves them intact.
				accessProvider = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}" + string.Format(";Jet OLEDB:Database Password=\"{0}\"", this._password.Replace("\"", "\"\"").Replace("{", "{{").Replace("}", "}}"));
			}
			else
			{
				accessProvider = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
			}
			// This escaped name is used in SQL, while the raw name is passed as the table name to
			// CreateTable.
			string tableName = this.TableName.Replace("]", "]]");
			// если имеем важность создания, то создаем базу данных если это необходимо
			if(AutoCreateDatabase)
			{
				// The database is created before the table, since the table is made inside that
				// file.
				this.GetWriter().CreateAccessDatabase(this.DatabaseName);
			}
			// если имеем важность создания, то создаем таблицу в существующей базе данных
			if(AutoCreateTable)
			{
				this.GetWriter().CreateTable(string.Format(accessProvider, this.DatabaseName), this.TableName, string.Format("create table [{0}] ({1})", tableName, headerList.ToString()));
			}
			// создаем и инициализируем команду на добавление записи
			this.GetWriter().CreateInsertCommand(DatabaseName, string.Format("insert into [{0}]({1}) values({2})", tableName, fieldList.ToString(), valueList.ToString()), parameters);
		}
		protected override void WriteDataRow()
		{
			for(int i=0; i<this.ExportRow.Count; i++)
			{
				string s = this.ExportRow[i].GetExportedValue(false);
				// A value equal to NullString is written as an empty string, and this comparison
				// is case sensitive.
				if(string.Compare(s, this.Formats.NullString) == 0) s = string.Empty;
				// The writer takes values by column index, which must match the parameter order
				// built in BeginExportMethod.
				this.GetWriter().WriteData(i, s);
			}
			this.GetWriter().InsertCommand.ExecuteNonQuery();
		}
		protected override void EndExportMethod()
		{
			// The connection is closed and disposed before the base class ends the export.
			if(this.GetWriter().InsertCommand.Connection != null)
			{
				if(this.GetWriter().InsertCommand.Connection.State == ConnectionState.Open) 
				{
					this.GetWriter().InsertCommand.Connection.Close();
				}
				this.GetWriter().InsertCommand.Connection.Dispose();
			}
			base.EndExportMethod();
		}
		/// <summary>
		/// Returns quote string valid for the Access database system.
		/// </summary>
		/// <param name="S">String to normalize.</param>
		/// <returns>Returns string to store it in the Access table.</returns>
		internal override string NormalString(string S)
		{
			// This comparison ignores case, unlike the one in WriteDataRow.
			if(string.Compare(S, this.Formats.NullString, true) == 0) return System.DBNull.Value.ToString();
			else return base.NormalString (S);
		}
		#endregion // Public methods
		#region Public properties
		/// <summary>
		/// Contains a password string if the result MS Access file is secured with a password.
		/// </summary>
		[Description("Contains a password string if the result MS Access file is secured with a password.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("")]
		public string Password
		{
			get{return this._password;}
			set
			{
				if(value != this._password)
				{
					this._password = value;
				}
			}
		}
		/// <summary>
		/// Defines the name of the result MS Access file to export data to.
		/// </summary>
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Defines the name of the result MS Access file to export data to.")]
		[Editor(typeof(ZalleVia.QExport.PropEditors.AccessDatabaseNameEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new string DatabaseName
		{
			get {return base.DatabaseName;}
			set {base.DatabaseName = value;}
		}

		/// <summary>
		/// Defines the name of the result MS Access table to export data to.
		/// </summary>
		[Description("Defines the name of the result MS Access table to export data to.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("ExportResult")]
		public new string TableName
		{
			get{return base.TableName;}
			set{base.TableName = value;}
		}
		/// <summary>
		/// Setting this property to True creates the result MS Access database automatically in case it does not exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Description("Setting this property to True creates the result MS Access database automatically in case it does not exists.")]
		public new bool AutoCreateDatabase
		{
			get{return base.AutoCreateDatabase;}
			set{base.AutoCreateDatabase = value;}
		}

		/// <summary>
		/// Setting this property to True creates the result MS Access table automatically in case it does not exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Description("Setting this property to True creates the result MS Access table automatically in case it does not exists.")]
		public new bool AutoCreateTable
		{
			get{return base.AutoCreateTable;}
			set{base.AutoCreateTable = value;}
		}
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection Captions
		{
			get {return base.Captions;}
			set {base.Captions = value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection NotTruncatableFields
		{
			get{return base.NotTruncatableFields;}
			set{base.NotTruncatableFields = value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		public new bool AllowCaptions
		{
			get{return base.AllowCaptions;}
			set{base.AllowCaptions = value;}
		}
		[Browsable(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new QExportFormats Formats
		{
			get {return base.Formats;}
			set {base.Formats = value;}
		}
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public new StringListCollection UserFormats
		{
			get {return base.UserFormats;}
			set {base.UserFormats = value;}
		}
		#endregion // Public properties
	}
}
