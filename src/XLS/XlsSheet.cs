using System;
using System.Windows.Forms;
using System.Drawing.Design;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.CollectionEditors;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Sheets of a QExportXLS; the owner is kept as the holder.
	/// </summary>
	public class XlsSheets : Collections.Collection
	{
		public XlsSheets(QExportXLS QExportXLS) : base()
		{	
			_holder = QExportXLS;
		}

		public XlsSheet Add(XlsSheet Item)
		{
			base.Add (Item);
			return Item;
		}

		/// <summary>
		/// Returns -1 when the sheet is absent.
		/// </summary>
		public  int IndexOf(XlsSheet Item)
		{ 
			return base.InnerList.IndexOf(Item); 
		}

		/// <summary>
		/// The getter yields null if the stored item is not an XlsSheet.
		/// </summary>
		public new XlsSheet this[int Index]{ get{return base[Index] as XlsSheet;} set{base[Index] = value;}}
	}

	class XlsColumn
	{
		string _name = string.Empty;

		/// <summary>
		/// All four coordinates start at -1 until assigned.
		/// </summary>
		int _col1 = -1;
		int _row1 = -1;
		int _col2 = -1;
		int _row2 = -1;

		public XlsColumn(string Name)
		{
			_name = Name;
		}

		public string Name
		{
			get{return _name;}
			set{_name = value;}
		}

		public int Col1
		{
			get{return _col1;}
			set{_col1 = value;}
		}
		
		public int Row1
		{
			get{return _row1;}
			set{_row1 = value;}
		}

		public int Col2
		{
			get{return _col2;}
			set{_col2 = value;}
		}
		
		public int Row2
		{
			get{return _row2;}
			set{_row2 = value;}
		}
	}
}
