using System;
using System.Text;
using System.Collections;

using ZalleVia.QExport.Localization;


namespace ZalleVia.QExport.XLS
{
	#region XlsXFormatList

	/// <summary>
	/// Represents a XF records list
	/// </summary>
	internal class XlsXFormatList : IEnumerable
	{
		#region private fields
		/// <summary>
		/// Entries keep insertion order. A list position and an entry's FormatIndex are separate
		/// numbers, and the lookups below convert between them.
		/// </summary>
		private ArrayList _xlsXFormatList = new ArrayList();
		#endregion

		/// <summary>
		/// Initialize a new instance of XlsXFormatList class
		/// </summary>
		public XlsXFormatList()
		{
		}

		#region public methods
		/// <summary>
		/// Returns an enumerator that iterate through a collection
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return _xlsXFormatList.GetEnumerator();
		}

		/// <summary>
		/// Appends an XlsXFormat at the end of list
		/// </summary>
		/// <param name="Item">An XlsXFormat instance</param>
		/// <returns></returns>
		public int Add(XlsXFormat Item)
		{
			// Returns the list position of the new entry, not its FormatIndex. Equal formats are
			// not rejected, so duplicates can be added.
			return _xlsXFormatList.Add(Item);
		}

		/// <summary>
		/// Returns a format index by a XlsXFormat instance
		/// </summary>
		/// <param name="XFormat">An XlsXFormat instance</param>
		/// <returns></returns>
		public int FormatIndexByFormat(XlsXFormat XFormat)
		{
			// Linear search using IsEqual, where the first equal entry wins. The result is that
			// entry's FormatIndex, or -1 when no equal format is in the list.
			for(int i=0; i<Count; i++)
			{
				if (this[i].IsEqual(XFormat)) return this[i].FormatIndex;
			}
			return -1;
		}

		/// <summary>
		/// Returns a list index by a format index
		/// </summary>
		/// <param name="Index">a XlsXFormat instance format index</param>
		/// <returns></returns>
		public int ListIndexByFormatIndex(ushort Index)
		{
			// Returns the list position of the first entry with that FormatIndex, or -1 when none
			// has it.
			for(int i=0; i<Count; i++)
			{
				if (this[i].FormatIndex == Index) return i;
			}
			return -1;
		}

		/// <summary>
		/// Returns a XlsXFormat instance by a format index
		/// </summary>
		/// <param name="Index">a XlsXFormat instance format index</param>
		/// <returns></returns>
		public XlsXFormat FormatByFormatIndex(ushort Index)
		{
			// Same search as ListIndexByFormatIndex, but returns the entry itself, or null when
			// none matches.
			for(int i=0; i<Count; i++)
			{
				if (this[i].FormatIndex == Index) return this[i];
			}
			return null;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Gets/sets a XfFormat instance by index
		/// </summary>
		public XlsXFormat this[int Index] 
		{
			get
			{
				// Out-of-range positions, including any index on an empty list, throw with a
				// localized message that includes the index.
				if (Index < 0 || Index >= _xlsXFormatList.Count)
				{
					throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
				}
				else
				{
					return (XlsXFormat)_xlsXFormatList[Index];
				}
			}
			set
			{
				if (Index < 0 || Index >= _xlsXFormatList.Count)
				{
					throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
				}
				else
				{
					_xlsXFormatList[Index] = value;
				}
			}
		}

		/// <summary>
		/// Gets a number of elements which are actually contained in the list
		/// </summary>
		public int Count
		{
			get 
			{
				return _xlsXFormatList.Count;
			}
		}
		#endregion
	}

	#endregion

	#region XlsXFormatFieldList

	/// <summary>
	/// Represents a list of field XF records
	/// </summary>
	internal class XlsXFormatFieldList : IEnumerable
	{
		#region private fields
		private ArrayList _xlsXFormatFieldList = new ArrayList();
		#endregion
		
		/// <summary>
		/// Initializes a new ininstance of XlsXFormatFieldList class
		/// </summary>
		public XlsXFormatFieldList()
		{
		}

		#region public methods
		/// <summary>
		/// Returns an enumerator that iterate through a collection
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return _xlsXFormatFieldList.GetEnumerator();
		}

		/// <summary>
		/// Appends an XlsXFormatField at the end of list
		/// </summary>
		/// <param name="Item">An XlsXFormatField instance</param>
		/// <returns></returns>
		public int Add(XlsXFormatField Item)
		{
			return _xlsXFormatFieldList.Add(Item);
		}

		/// <summary>
		/// Returns a XF record format index by a field name
		/// </summary>
		/// <param name="SheetIndex">a sheet index</param>
		/// <param name="FieldName">a field name</param>
		/// <returns></returns>
		public int FormatIndexByFieldName(int SheetIndex, String FieldName)
		{
			// A match needs the same sheet and a field name equal when case is ignored. Entries
			// whose XFormat is null are skipped, so the search moves on to later entries.
			for(int i=0; i<Count; i++)
			{
				if (this[i].SheetIndex == SheetIndex && String.Compare(this[i].FieldName, FieldName, true) == 0 && this[i].XFormat!=null)
				{
					return this[i].XFormat.FormatIndex;
				}
			}
			// A miss returns 0xF rather than -1, unlike ListIndexByFieldName.
			return 0xF; // return standard format XF
		}

		/// <summary>
		/// Returns a list index by a field name
		/// </summary>
		/// <param name="SheetIndex">a sheet index</param>
		/// <param name="FieldName">a field name</param>
		/// <returns></returns>
		public int ListIndexByFieldName(int SheetIndex, String FieldName)
		{
			for(int i=0; i<Count; i++)
			{
				if (this[i].SheetIndex == SheetIndex && String.Compare(this[i].FieldName, FieldName, true) == 0 && this[i].XFormat != null)
				{
					return i;
				}
			}
			return -1;
		}
		#endregion
		#region public properties
		/// <summary>
		/// Gets/sets a XlsXFormatField instance by index
		/// </summary>
		public XlsXFormatField this[int Index] 
		{
			// There is no bounds check here; an out-of-range index throws from ArrayList itself.
			get { return (XlsXFormatField)_xlsXFormatFieldList[Index]; }
			set { _xlsXFormatFieldList[Index] = value; }
		}

		/// <summary>
		/// Gets a number of elements which are actually contained in the list
		/// </summary>
		public int Count
		{
			get 
			{
				return _xlsXFormatFieldList.Count;
			}
		}
		
		#endregion
	}

	#endregion
}
