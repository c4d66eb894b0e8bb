/*
 * Exports data as an XML data packet. The packet holds an XML declaration and a DATAPACKET root, a
 * METADATA block with one FIELD element per column, and a ROWDATA block with one ROW element per
 * record whose values are attributes named after the columns. The export hooks of the base class
 * write these parts through a QExportXmlWriter. Tags opened in one hook are closed in another:
 * BeforeExport opens ROWDATA, and AfterExport closes it along with DATAPACKET. Column names are
 * encoded the same way in FIELD and in ROW, so each FieldName matches the row attributes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XML
{
	[global::System.ComponentModel.ToolboxItem(true)]
	public class QExportXML : QExportText
	{
		private XmlOptions _options = new XmlOptions();

		/// <summary>
		/// Replaces each character with code 32–44, 47, 59–64, 91–94, 96 or 123–127 by _x, its
		/// four-digit hex code and _; for example, "Unit Price" becomes "Unit_x0020_Price".
		/// Letters, digits, '-', '.', ':' and '_' are left alone, so the underscores, x and hex
		/// digits that a replacement adds are never replaced again by a later pass.
		/// </summary>
		private string PrepareElement(string Element)
		{
			StringBuilder sb = new StringBuilder(Element);

			//Пробелы и знаки препинания
			for (char c = (char)32; c <= 44; c++)
				sb.Replace(c.ToString(), string.Format("_x{0:X4}_", (ushort)c));

			sb.Replace("/", string.Format("_x{0:X4}_", 47));

			for (char c = (char)59; c <= 64; c++)
				sb.Replace(c.ToString(), string.Format("_x{0:X4}_", (ushort)c));

			for (char c = (char)91; c <= 94; c++)
				sb.Replace(c.ToString(), string.Format("_x{0:X4}_", (ushort)c));

			sb.Replace("`", string.Format("_x{0:X4}_", 96));

			for (char c = (char)123; c <= 127; c++)
				sb.Replace(c.ToString(), string.Format("_x{0:X4}_", (ushort)c));


			return sb.ToString();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute ();
		}

		protected override void BeginExportMethod()
		{
			base.BeginExportMethod ();

			string StandAlone = string.Empty;
			if (_options.StandAlone)
				StandAlone = "yes";
			else
				StandAlone = "no";

			string Encoding = string.Empty;

			// An empty Encoding leaves the attribute out. Version 1.0, encoding UTF-8 and
			// StandAlone true give <?xml version="1.0" encoding="UTF-8" standalone="yes"?>.
			if (_options.Encoding.Length > 0)
				Encoding = string.Format("encoding=\"{0}\" ", _options.Encoding);
			else
				Encoding = string.Empty;

			GetWriter().WriteLn(string.Format("<?xml version=\"{0}\" {1}standalone=\"{2}\"?>", _options.Version, 
				Encoding, StandAlone));

			GetWriter().WriteLn(@"<DATAPACKET Version=""2.0"">");
		}
		
		protected override void BeforeExport()
		{
			GetWriter().StartTagLn(@"ROWDATA", string.Empty);
		}

		protected override string GetColCaption(int Index)
		{
			// The encoded column name is used for both FieldName and DisplayLabel.
			string colName = PrepareElement(Columns[Index].Name);
			StringBuilder ElStr = new StringBuilder();
			
			ElStr.Append(String.Format(@"FieldName=""{0}""", colName) + ' ');
			ElStr.Append(String.Format(@"DisplayLabel=""{0}""", colName) + ' ');
            ElStr.Append(String.Format(@"FieldType=""{0}""", QExportCommon.QExportColTypeAsString(Columns[Index].ColType)) + ' ');
            ElStr.AppendFormat(@"FieldClass=""{0}""", "DataColumn");
			
			return ElStr.ToString();
		}
		protected override void WriteCaptionRow()
		{			
			GetWriter().StartTagLn(@"METADATA", string.Empty);
			GetWriter().StartTagLn(@"FIELDS", string.Empty);

			for (int i = 0; i < Columns.Count; i++)
			{
				GetWriter().StartEndTagLn(@"FIELD", GetColCaption(i));
			}

			GetWriter().EndTagLn(@"FIELDS");
			GetWriter().EndTagLn(@"METADATA");			
		}

		protected override string GetDataRow(bool NeedFormat)
		{
			StringBuilder sb = new StringBuilder(ExportRow.Count);

            foreach (QExportCol col in ExportRow)
            {                
                sb.Append(String.Format(@"{0}=""{1}""", PrepareElement(col.Name), col.GetExportedValue(NeedFormat)) + ' ');
            }

			// Drops the space after the last attribute; this needs at least one column in
			// ExportRow, since an empty builder has nothing to remove.
			sb.Remove(sb.Length - 1, 1);

			return sb.ToString();
		}

		protected override void WriteDataRow()
		{
			// Rows are always written with formatting applied.
			GetWriter().StartEndTagLn(@"ROW", GetDataRow(true));
		}

		protected override void AfterExport()
		{
			GetWriter().EndTagLn(@"ROWDATA");
			GetWriter().WriteLn(@"</DATAPACKET>");

			base.AfterExport ();
		}

		internal QExportXmlWriter GetWriter()
		{
			// The cast uses as, so a writer of another type gives null; GetWriterClassType names
			// QExportXmlWriter as the type to use.
			return base.GetWriter() as QExportXmlWriter;
		}

		protected override Type GetWriterClassType()
		{
			return typeof (QExportXmlWriter);
		}

		/// <summary>
		/// Replaces &lt;, &gt;, " and &amp; with their XML entities and copies every other
		/// character; for example, a&lt;b &amp; "c" becomes a&amp;lt;b &amp;amp;
		/// &amp;quot;c&amp;quot;. An empty string returns empty.
		/// </summary>
		internal override string NormalString(string S)
		{
			StringBuilder sb;
			if(S != string.Empty)
			{
				sb = new StringBuilder(S.Length);

				foreach (char ch in S)
				{
					if (CharInSpecialCharacters(ch))
					{
						switch (ch)
						{
							case '=':
							{
								break;
							}
							case '<':
							{
								sb.Append("&lt;");
								break;
							}
							case '>':
							{
								sb.Append("&gt;");
								break;
							}
							case '"':
							{
								sb.Append("&quot;");
								break;
							}
							case '&':
							{
								sb.Append("&amp;");
								break;
							}
						}
					}
					else
					{
						sb.Append(ch);
					}
				}

				return sb.ToString ();
			}
			else
			{
				return string.Empty;
			}
		}

		protected override bool CharInSpecialCharacters(char Char)
		{
			// These are the four characters that NormalString turns into entities.
			char[] chars = new char[]{'<', '>', '&', '"',};
			
			foreach (char ch in chars)
			{
				if (Char == ch)
					return true;
			}

			return false;
		}

		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection NotTruncatableFields
		{
			get { return base.NotTruncatableFields; }
			set { base.NotTruncatableFields = value; }
		}

		[Description("This property is \"complex\" and contains " +
			"some subproperties - properties of the XmlOptions class.")]
		[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XmlOptions Options
		{
			get{ return _options;}
			set
			{
				// A null value or the current object is ignored, so Options is never null.
				if (value != null && value != _options)
				{
					_options = value;
				}
			}
		}
		
		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection Captions
		{
			get { return base.Captions; }
			set {base.Captions = value;}
		}

		[Browsable(true)]
		[TypeConverter(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new QExportFormats Formats
		{
			get
			{
				return base.Formats;
			}
			set
			{
				base.Formats = value;
			}
		}

		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection UserFormats
		{
			get{ return base.UserFormats;}
			set{ base.UserFormats = value;}
		}

		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(XmlFileNameEditor), typeof(UITypeEditor))]
		[Browsable(true)]
		public new string FileName
		{
			get{return base.FileName;}
			set{base.FileName = value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(EncodingType.etUTF8)]
		public new EncodingType EncodingType
		{
			get{return base.EncodingType;}
			set{base.EncodingType = value;}
		}

	}
}
