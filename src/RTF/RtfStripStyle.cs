/*
 * Has CollectionTypeConverter attached, and it adds no members to RtfStyle.
 */
namespace ZalleVia.QExport.RTF
{
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.TypeConverters;

	[System.ComponentModel.TypeConverter(typeof(CollectionTypeConverter))]
	public class RtfStripStyle : RtfStyle 
	{
		public RtfStripStyle()
		{
		}
	}
}
