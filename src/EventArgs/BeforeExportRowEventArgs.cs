using System;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Contains the event data for the BeforeExportRow event.
	/// </summary>
	public class BeforeExportRowEventArgs : System.EventArgs
	{
		/// <summary>
		/// The row and its Accept flag are handed to BeforeExportRow handlers; a handler sets
		/// Accept to decide whether the row is written.
		/// </summary>
		private ZalleVia.QExport.Base.QExportRow _row;
		private bool _accept;

		/// <summary>
		/// Creator
		/// </summary>
		public BeforeExportRowEventArgs(QExportRow Row, bool Accept)
		{
			this._row = Row;
			this._accept = Accept;
		}

		/// <summary>
		/// Gets export row.
		/// </summary>
		public QExportRow Row
		{
			get{return this._row;}
		}
		/// <summary>
		/// Indicate whether export this row to the file or not.
		/// </summary>
		public bool Accept
		{
			get{return this._accept;}
			set{this._accept = value;}
		}
	}
}
