using System;
using System.IO;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.XML
{
	/// <summary>
	/// Writes XML tags, one a line. Attribute text comes ready-made and escaped from the exporter.
	/// </summary>
	internal class QExportXmlWriter : QExportTxtWriter
	{
		public QExportXmlWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{
		}

		/// <summary>
		/// Tag with its attributes, or the bare tag when Attrs is empty.
		/// </summary>
		private string TagText(string Tag, string Attrs)
		{
			if (Attrs.Length > 0)
				return Tag + " " + Attrs;
			return Tag;
		}

		/// <summary>
		/// Writes &lt;Tag Attrs&gt;.
		/// </summary>
		public void StartTagLn(string Tag, string Attrs)
		{
			WriteLn("<" + TagText(Tag, Attrs) + ">");
		}

		/// <summary>
		/// Writes the self-closing &lt;Tag Attrs/&gt;.
		/// </summary>
		public void StartEndTagLn(string Tag, string Attrs)
		{
			WriteLn("<" + TagText(Tag, Attrs) + "/>");
		}

		/// <summary>
		/// Writes &lt;/Tag&gt;.
		/// </summary>
		public void EndTagLn(string Tag)
		{
			WriteLn("</" + Tag + ">");
		}
	}
}
