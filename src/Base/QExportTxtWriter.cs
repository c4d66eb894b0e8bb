using System;
using System.IO;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// Writes text lines, each ended by CRLF, and pads values to a width.
	/// </summary>
	internal class QExportTxtWriter : QExportWriter
	{
		private TextWriter _writer;

		public QExportTxtWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream)
		{
			_writer = Writer;
		}

		public TextWriter Writer
		{
			get { return _writer; }
		}

		public virtual void Write(string S)
		{
			_writer.Write(S);
		}

		public void WriteLn(string S)
		{
			Write(S + "\r\n");
		}

		public void EmptyLine()
		{
			Write("\r\n");
		}

		public void CharLine(char C, int Count)
		{
			WriteLn(new string(C, Count));
		}

		/// <summary>
		/// Pads S on the right with C up to Len characters; a longer S is returned as it is.
		/// </summary>
		public string PadR(string S, char C, int Len)
		{
			return S.PadRight(Len, C);
		}

		public string PadL(string S, char C, int Len)
		{
			return S.PadLeft(Len, C);
		}

		/// <summary>
		/// Centres S: the left side gets half the padding, the right side the rest.
		/// </summary>
		public string PadC(string S, char C, int Len)
		{
			if (S.Length >= Len) return S;
			return PadR(PadL(S, C, S.Length + (Len - S.Length) / 2), C, Len);
		}

		public override void Close()
		{
			if (_writer != null) _writer.Close();
			_writer = null;
			base.Close();
		}
	}
}
