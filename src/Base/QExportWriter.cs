using System;
using System.IO;

namespace ZalleVia.QExport.Base
{
	/// <summary>
	/// Writes an exporter's output to its stream.
	/// </summary>
	internal class QExportWriter
	{
		private QExportBase _owner;
		private Stream _stream;

		public QExportWriter(QExportBase Owner, Stream Stream)
		{
			_owner = Owner;
			_stream = Stream;
		}

		public QExportBase Owner
		{
			get { return _owner; }
		}

		public Stream Stream
		{
			get { return _stream; }
		}

		/// <summary>
		/// Flushes and closes the stream; a second call does nothing.
		/// </summary>
		public virtual void Close()
		{
			if (_stream != null) _stream.Close();
			_stream = null;
		}
	}
}
