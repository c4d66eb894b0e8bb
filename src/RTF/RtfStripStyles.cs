using System;
using System.Collections;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// The strip styles of an RTF export, used in turn by row or by column.
	/// </summary>
	public class RtfStripStyles : CollectionBase
	{
		public int Add(RtfStripStyle Style)
		{
			return List.Add(Style);
		}

		public RtfStripStyle this[int Index]
		{
			get { return (RtfStripStyle)List[Index]; }
			set { List[Index] = value; }
		}
	}
}
