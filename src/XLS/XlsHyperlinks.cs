/*
 * A typed list of hyperlinks over the shared Collection base; Add returns the item it was given,
 * so the item can be set up after adding.
 */
using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The hyperlinks of a sheet.
	/// </summary>
	public class XlsHyperlinks : Collection
	{
		public XlsHyperlinks(object Holder)
		{
			_holder = Holder;
		}

		public XlsHyperlink Add(XlsHyperlink Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsHyperlink this[int Index]
		{
			get { return base[Index] as XlsHyperlink; }
			set { base[Index] = value; }
		}
	}
}
