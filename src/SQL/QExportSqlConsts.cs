/*
 * Holds the shared text constants for boolean true and false; the class is abstract and its
 * constructor protected, so only subclasses can be created.
 */
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.SQL 
{
	internal abstract class QExportSqlConsts
	{
		public const string sTextTrue = "True";
		public const string sTextFalse = "False";

		protected QExportSqlConsts() 
		{
		}
	}
}
