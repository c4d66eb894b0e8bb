using System;
using System.ComponentModel;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The spreadsheet exporter component: holds the settings of the output file and its sheets.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportXLS : QExportCore
	{
	}

	public class XlsSheet : CollectionItem
	{
	}
}
