/*
 * Typed collection of merged-cell entries that keeps its owner; the indexer returns null for an
 * item that is not XlsMergedCells.
 */
using System;

namespace ZalleVia.QExport.XLS
{
	public class XlsMergedCellList : ZalleVia.QExport.Collections.Collection
	{
		public XlsMergedCellList(Object Holder)
			: base() 
		{
			this._holder = Holder;
		}

		public XlsMergedCells Add(XlsMergedCells Item)
		{
			base.Add(Item);

			return  Item;
		}

		public new XlsMergedCells this[int Index]
		{
			get { return base[Index] as XlsMergedCells; }
			set { base[Index] = value; }
		}
	}
}
