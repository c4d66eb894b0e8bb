/*
 * Adds a target file, a title, header and footer lists and an output encoding to the base
 * exporter. It replaces writer creation, so BeginExportMethod creates FileName and wraps it in a
 * text writer of GetWriterClassType.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;

using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// An exporter that writes text to a file.
	/// </summary>
	public abstract class QExportText : QExportBase
	{
		private string _fileName = string.Empty;
		private string _title = string.Empty;
		private EncodingType _encodingType;
		private StringListCollection _header;
		private StringListCollection _footer;
		protected Encoding _currEncoding;

		protected override void SetVariables()
		{
			base.SetVariables();
			_header = new StringListCollection();
			_footer = new StringListCollection();
			// Setting the property rather than the field also picks the encoding, here UTF-8.
			EncodingType = EncodingType.etUTF8;
		}

		[DefaultValue("")]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		[DefaultValue("")]
		[Description("The title written at the top of the output.")]
		public string Title
		{
			get { return _title; }
			set { _title = value == null ? string.Empty : value; }
		}

		[DefaultValue(EncodingType.etUTF8)]
		public EncodingType EncodingType
		{
			get { return _encodingType; }
			set
			{
				_encodingType = value;
				switch (value)
				{
					case EncodingType.etASCII:
						// The code page comes from Culture at the moment of setting. A later
						// change to Formats.CultureName therefore keeps the code page already
						// chosen, so EncodingType must be set after the culture.
						_currEncoding = Encoding.GetEncoding(Culture.TextInfo.ANSICodePage);
						break;
					case EncodingType.etUTF16:
						_currEncoding = Encoding.Unicode;
						break;
					default:
						_currEncoding = Encoding.UTF8;
						break;
				}
			}
		}

		[Browsable(false)]
		public StringListCollection Header
		{
			get { return _header; }
			set { _header = value; }
		}

		[Browsable(false)]
		public StringListCollection Footer
		{
			get { return _footer; }
			set { _footer = value; }
		}

		/// <summary>
		/// Creates the file and a writer of GetWriterClassType over it.
		/// </summary>
		internal override QExportWriter CreateWriter()
		{
			// FileMode.Create truncates an existing file. This runs in BeginExportMethod, after
			// the source check and FillColumns, so a failing source leaves no file.
			FileStream stream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
			// The arguments must match a constructor of the writer type: the exporter, the stream
			// and a StreamWriter using the chosen encoding.
			return (QExportWriter)Activator.CreateInstance(GetWriterClassType(), new object[] { this, stream, new StreamWriter(stream, _currEncoding) });
		}

		protected override Type GetWriterClassType()
		{
			return typeof(QExportTxtWriter);
		}

		internal new QExportTxtWriter GetWriter()
		{
			// The result is null before BeginExportMethod has made a writer, or when the writer is
			// not a QExportTxtWriter.
			return base.GetWriter() as QExportTxtWriter;
		}
	}
}
