/*
 * Adds a PDF document to the text writer, built over the same owner and output stream. The
 * constructor creates it right after the base writer is set up, and the PdfDocument property
 * exposes it to callers.
 */
using System.IO;
using System.IO.Compression;

using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.PDF
{
    #region class QExportPdfWriter
    /// <summary>
    /// Класс заглушка для сохранения совместимости с предыдущими версиями.
    /// </summary>
    internal class QExportPdfWriter : QExportTxtWriter
    {        
        #region Member variables
        private PdfDocument _pdfDocument;
        #endregion

        #region Constructors & destructors
        public QExportPdfWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer) 
        {
            _pdfDocument = new PdfDocument(Owner, Stream);
        }
        #endregion

        #region Properties implementation
        public PdfDocument PdfDocument
        {
            get { return _pdfDocument; }
        }
        #endregion
    }
    #endregion
}
