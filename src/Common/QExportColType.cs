using System;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// Specifies the type of the column data.
	/// </summary>
	public enum QExportColType
	{
		/// <summary>
		/// Integer value.
		/// </summary>
		ectInteger=0,
		/// <summary>
		/// Bigint value.
		/// </summary>
		ectBigint=1,
		/// <summary>
		/// Floatpoint value.
		/// </summary>
		ectFloat=2,
		/// <summary>
		/// Currency value.
		/// </summary>
		ectCurrency=3,
		/// <summary>
		/// Date and time value.
		/// </summary>
		ectDateTime=4,
		/// <summary>
		/// Time value.
		/// </summary>
		ectTime=5,
		/// <summary>
		/// String value.
		/// </summary>
		ectString=6,
		/// <summary>
		/// Boolean value.
		/// </summary>
		ectBoolean=7,
		/// <summary>
		/// The type of value is not definited.
		/// </summary>
		ectUnknown=8
	}
}
