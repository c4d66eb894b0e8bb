using System.IO;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// The document of QExportPdfWriter; it only keeps the owner and the stream it was given.
	/// </summary>
	internal class PdfDocument
	{
		private QExportBase _owner;
		private Stream _stream;

		public PdfDocument(QExportBase Owner, Stream Stream)
		{
			_owner = Owner;
			_stream = Stream;
		}
	}
}
