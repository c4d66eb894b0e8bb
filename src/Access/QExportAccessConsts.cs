/*
 * Collects format strings for a Jet OLE DB connection, an optional password suffix appended to it,
 * and bracketed create-table and insert statements, plus the default table name.
 */
namespace ZalleVia.QExport.Access
{
    internal abstract class QExportAccessConsts
    {
        public const string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
        public const string PasswordString = ";Jet OLEDB:Database Password={0}";

        public const string CreateTableDDL = "create table [{0}] ({1})";
        public const string InsertDML = "insert into [{0}]({1}) values({2})";
        public const string TableNameDef = "ExportResult";

        protected QExportAccessConsts()
        {
        }
    }
}
