using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The base of every item a sheet holds (formats, notes, hyperlinks, charts, cells and so on):
	/// it tells its kind, carries a tag and the source of the sheet it belongs to.
	/// </summary>
	public abstract class XlsCustomItem : CollectionItem
	{
		#region Vars
		private int _tag = 0;
		private QExportSource _exportSource;
		private IDbCommand _command;
		private DataTable _dataTable;
		private ListView _listView;
		#endregion

		#region Properties
		/// <summary>
		/// The kind of the item; it matches the item's class.
		/// </summary>
		[Browsable(false)]
		public abstract XlsItemType ItemType { get; }

		/// <summary>
		/// A number the editor uses to tell the sheet's option formats apart (1 to 7); 0 by default.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(0)]
		public int Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public QExportSource ExportSource
		{
			get { return _exportSource; }
			set { _exportSource = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDbCommand Command
		{
			get { return _command; }
			set { _command = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTable DataTable
		{
			get { return _dataTable; }
			set { _dataTable = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListView ListView
		{
			get { return _listView; }
			set { _listView = value; }
		}
		#endregion
	}
}
