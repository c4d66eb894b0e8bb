using System;
using System.Drawing;

namespace ZalleVia.QExport.HTML
{
	/// <summary>
	/// The colours of the HTML templates that HtmlOptions falls back to.
	/// </summary>
	public static class QExportHtmlTemplates
	{
		/// <summary>
		/// The CLASSIC template (HtmlTemplate.htClassic): black text on white, with the usual
		/// blue, purple and red links.
		/// </summary>
		public static class RhtClassic
		{
			public static readonly Color RBackgroundColor = Color.White;
			public static readonly Color RDefaultTextColor = Color.Black;
			public static readonly Color RLinkColor = Color.Blue;
			public static readonly Color RVLinkColor = Color.Purple;
			public static readonly Color RALinkColor = Color.Red;
		}
	}
}
