namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// Default values shared by the exporters.
	/// </summary>
	public sealed class QExportConsts
	{
		public const string DefaultListSeparator = ",";
		public const string DefaultTimeFormat = "HH:mm:ss";
		public const string DefaultDateTimeFormat = "dd/MM/yyyy HH:mm:ss";
		/// <summary>
		/// Empty: the culture of the machine the export runs on.
		/// </summary>
		public const string DefaultCultureName = "";
		public const string XlsCurrencyFormat = "$#,###,##0.00";

		private QExportConsts()
		{
		}
	}
}
