using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The pictures of a QExportXLS.
	/// </summary>
	public class XlsPictures : Collection
	{
		public XlsPictures(object Holder)
		{
			_holder = Holder;
		}

		public XlsPicture Add(XlsPicture Item)
		{
			base.Add(Item);
			return Item;
		}

		public new XlsPicture this[int Index]
		{
			get { return base[Index] as XlsPicture; }
			set { base[Index] = value; }
		}

		/// <summary>
		/// True when a picture has that name (compared without regard to case); Index is then set
		/// to its position.
		/// </summary>
		public bool Find(string Name, ref int Index)
		{
			for (int i = 0; i < Count; i++)
			{
				if (string.Compare(this[i].Name, Name, true) == 0)
				{
					Index = i;
					return true;
				}
			}
			return false;
		}
	}
}
