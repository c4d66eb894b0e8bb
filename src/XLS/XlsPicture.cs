using System;
using System.ComponentModel;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// A picture of a QExportXLS, known by its name.
	/// </summary>
	public class XlsPicture : XlsCustomItem
	{
		private string _name = string.Empty;

		[Browsable(false)]
		public override XlsItemType ItemType
		{
			get { return XlsItemType.itPicture; }
		}

		[DefaultValue("")]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
	}
}
