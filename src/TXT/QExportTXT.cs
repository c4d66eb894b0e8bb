/*
 * Writes fetched rows as fixed-width text, CSV, DIF or SYLK, chosen by ExportType, by overriding
 * the caption, data, begin, end and abort hooks of the base text exporter. Each caption and cell
 * is formatted per type: CSV quotes it and appends the separator, TXT pads it to column width and
 * alignment and then adds spacing, DIF emits tuple records, and SYLK emits cell records with
 * column and row coordinates. The row builders then drop CSV's trailing separator and end CSV and
 * TXT rows with CRLF. DIF needs its row count up front, so BeginExportMethod first runs a counting
 * pass, and _exportState tells Abort which closing records to write.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Threading;

using ZalleVia.QExport.Common;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.TXT
{
    #region class QExportTXT
    /// <summary>
    /// Represents the component for exporting a data from SQL-database into the text files.
    /// </summary>
    [ToolboxItem(true)]
    public class QExportTXT : QExportFormatText
    {
        #region Member variables
        /// <summary>
        /// This separator is appended after every CSV caption, cell and footer line. It defaults to
        /// QExportConsts.DefaultListSeparator, which ShouldSerializeCSVComma compares against and
        /// ResetCSVComma restores.
        /// </summary>
        private string _CSVComma = QExportConsts.DefaultListSeparator;
        /// <summary>
        /// Setting this to '\0' turns CSV quoting off even while CSVQuoteStrings is true.
        /// </summary>
        private char _CSVQuote = '\"';
        private bool _CSVQuoteStrings = true;
        private QExportTextType _exportType;
        /// <summary>
        /// Spaces added to the right of each padded TXT caption and cell; zero or a negative value
        /// adds none.
        /// </summary>
        private int _TXTSpacing = 1;
        /// <summary>
        /// Row count from the DIF counting pass, written into the header as the tuple count. It is
        /// reset at the start of each DIF export.
        /// </summary>
        private int _totalRows;
        #endregion

        #region ExportType property
        /// <summary>
        /// Sets the file export format.
        /// </summary>
        [
        DefaultValue(QExportTextType.etTXT),
        Description("Sets the format of the output export file."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public QExportTextType ExportType
        {
            get { return _exportType; }
            set
            {
                if (value != _exportType)
                {
                    _exportType = value;
                }
            }
        }
        /// <summary>
        /// Abort reads this to decide whether TXT footers or the SYLK end record are written.
        /// BeginExportMethod sets it to stFetching for the DIF pass and to stWritting
        /// when it ends.
        /// </summary>
        private ExportState _exportState;
        #endregion

        #region CSVComma property
        /// <summary>
        /// The character, sets between the data columns.
        /// </summary>
        [
        Description("This property is used only during the export to CSV format (ExportType = etCSV) and is created to install the symbol-delimiter in the result file."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public string CSVComma
        {
            get { return _CSVComma; }
            set
            {
                if (value != _CSVComma)
                {
                    _CSVComma = value;
                }
            }
        }

        #endregion

        #region CSVQuote property
        /// <summary>
        /// The symbol of quote in a CSV-format result file.
        /// </summary>
        [
        DefaultValue('"'),
        Description("This property is used only during the export to CSV format (ExportType = etCSV) and is created to install the quotation symbol in the result file."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public char CSVQuote
        {
            get { return _CSVQuote; }
            set
            {
                if (value != _CSVQuote)
                {
                    _CSVQuote = value;
                }
            }
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// This event occurs after the next record has been fetched.
        /// </summary>
        new public event ZalleVia.QExport.Delegates.ExportedRecordEvent FetchedRecord
        {
            // Redeclared so that handlers attach to the base event, which RaiseRecordFetched fires
            // for each record counted in the DIF pass.
            add { base.FetchedRecord += value; }
            remove { base.FetchedRecord -= value; }
        }
        #endregion

        #region ShouldSerializeCSVComma method
        /// <summary>
        /// Designer convention: the separator is serialized only when a culture-sensitive
        /// comparison finds that it differs from the default list separator.
        /// </summary>
        private bool ShouldSerializeCSVComma()
        {
            return String.Compare(_CSVComma, QExportConsts.DefaultListSeparator) != 0;
        }
        #endregion

        #region ResetCSVComma method
        /// <summary>
        /// Designer Reset hook that restores the default separator.
        /// </summary>
        private void ResetCSVComma()
        {
            _CSVComma = QExportConsts.DefaultListSeparator;
        }



        #endregion

        #region CSVQuoteStrings property
        /// <summary>
        /// Sets the necessity of symbol quote into the begin and into the end of the source string.
        /// and duplicate all the apostorphes.
        /// </summary>

        [
        Description("This property is used only during the export to CSV format (ExportType = etCSV). If this property is true, then all the source strings will be exported as quotations, and the apostrophes will be doubled."),
        DefaultValue(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public bool CSVQuoteStrings
        {
            get { return _CSVQuoteStrings; }
            set
            {
                if (value != _CSVQuoteStrings)
                {
                    _CSVQuoteStrings = value;
                }
            }
        }
        #endregion

        #region SetVariables method
        protected override void SetVariables()
        {
            base.SetVariables();
            // Set after the base call, so auto width is on whatever the base assigned;
            // BeginExportMethod later clears it for non-TXT types.
            base.AutoCalcColWidth = true;
        }

        #endregion

        #region Execute method
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override void Execute()
        {
            base.Execute();
        }
        #endregion

        #region TXTSpacing property
        /// <summary>
        /// The spacing from the left side of the column.
        /// </summary>
        [
        Description("Sets the distance (in symbols) between the data columns in the result file."),
        DefaultValue(1),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public int TXTSpacing
        {
            get { return _TXTSpacing; }
            set
            {
                if (value != _TXTSpacing)
                {
                    _TXTSpacing = value;
                }
            }
        }
        #endregion

        #region AutoCalcColWidth property
        /// <summary>
        /// Auto Calculation of new Columns Width on just fetched data
        /// </summary>
        [
        DefaultValue(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public new bool AutoCalcColWidth
        {
            // Redeclared to give the designer a default of true. The stored value is the base's,
            // and BeginExportMethod may overwrite it.
            get { return base.AutoCalcColWidth; }
            set
            {
                base.AutoCalcColWidth = value;
            }
        }
        #endregion

        #region ColumnsAlign property
        /// <summary>
        /// A list of columns alignation describing the alignment of the values in afied column.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))
        ]
        public new ZalleVia.QExport.Collections.StringListCollection ColumnsAlign
        {
            // Redeclared to attach the string collection editor and content serialization; reads
            // and writes go straight to the base list.
            get { return base.ColumnsAlign; }
            set { base.ColumnsAlign = value; }
        }


        #endregion

        #region ColumnsWidth property
        /// <summary>
        /// A list of column widths in symbols.
        /// </summary>
        [
        Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public new ZalleVia.QExport.Collections.StringListCollection ColumnsWidth
        {
            // Forwards to the base list like ColumnsAlign, under the same designer editor.
            get { return base.ColumnsWidth; }
            set { base.ColumnsWidth = value; }
        }
        #endregion

        #region NotTruncatableFields property
        /// <summary>
        /// A list of fields which not allowed to be truncated if ColumnsWidth settings is set.
        /// </summary>
        [
        Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public new ZalleVia.QExport.Collections.StringListCollection NotTruncatableFields
        {
            get { return base.NotTruncatableFields; }
            set { base.NotTruncatableFields = value; }
        }
        #endregion

        #region FileName property
        [
        DefaultValue(""),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Editor(typeof(ZalleVia.QExport.PropEditors.TxtFileNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Browsable(true)
        ]
        public new string FileName
        {
            // Forwards to the base file name; the attributes add a text-file name editor and make
            // the property browsable.
            get { return base.FileName; }
            set
            {
                base.FileName = value;
            }
        }
        #endregion

        #region EncodingType property
        /// <summary>
        /// Sets Encoding format type  for created file.
        /// </summary>
        [
        DefaultValue(EncodingType.etUTF8),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public new EncodingType EncodingType
        {
            // Forwards to the base encoding, redeclared to show UTF-8 as the designer default.
            get { return base.EncodingType; }
            set
            {
                base.EncodingType = value;
            }
        }
        #endregion

        #region GetColCaption method
        protected override string GetColCaption(int Index)
        {
            // Starts from the base caption and wraps it in the record syntax of the chosen type;
            // an ExportType outside the four cases returns the caption unchanged.
            string s = base.GetColCaption(Index);
            string tupleStart = string.Empty;

            switch (ExportType)
            {
                case QExportTextType.etCSV:
                    // Every caption gets a trailing separator, the last one included;
                    // GetCaptionRow then drops the final character of the row.
                    if (_CSVQuoteStrings && (CSVQuote != '\0'))
                    {
                        s = QExportCommon.GetQuotedString(s, _CSVQuote);
                    }
                    s = s + _CSVComma;
                    break;
                case QExportTextType.etDIF:
                    // Column 0 opens the tuple with the special-data pair -1,0 and BOT. Every
                    // caption is then a string cell, 1,0, followed by its quoted text, so Index 0
                    // captioned Id yields -1,0, BOT, 1,0 and "Id", each on its own line.
                    if (Index == 0)
                    {
                        tupleStart = "-1,0" + "\r\n";
                        tupleStart += "BOT" + "\r\n";
                    }
                    s = tupleStart + "1,0" + "\r\n" + "\"" + s + "\"" + "\r\n";
                    break;
                case QExportTextType.etSYLK:
                    // Captions sit in row Y1 with a one-based column X, so Index 2 captioned Name
                    // becomes C;X3;Y1;K"Name".
                    s = "C;X" + Convert.ToString(Index + 1) + ";Y1;K\"" + s + "\"\r\n";
                    break;
                case QExportTextType.etTXT:
                    // Pads the caption to the column's Width according to its alignment; an
                    // alignment outside the three cases leaves it unpadded.
                    switch (Columns[Index].ColAlign)
                    {
                        case QExportColAlign.ecaLeft:
                            s = GetWriter().PadR(s, ' ', Columns[Index].Width);
                            break;
                        case QExportColAlign.ecaRight:
                            s = GetWriter().PadL(s, ' ', Columns[Index].Width);
                            break;
                        case QExportColAlign.ecaCenter:
                            s = GetWriter().PadC(s, ' ', Columns[Index].Width);
                            break;
                    }//switch

                    if (_TXTSpacing > 0)
                    {
                        // Pads to the current length plus the spacing, so a 4-character padded
                        // caption with spacing 1 becomes 5 characters.
                        s = GetWriter().PadR(s, ' ', s.Length + _TXTSpacing);
                    }
                    break;
            }//switch

            return s;
        }
        #endregion

        #region GetColData method
        protected override string GetColData(QExportCol ExportCol)
        {
            string cell = string.Empty;
            // The column's position drives the DIF tuple start, the SYLK X coordinate, and the
            // Columns lookup for type, alignment and width.
            int colIndex = ExportCol.ColumnIndex;

            switch (ExportType)
            {
                case QExportTextType.etCSV:
                    // Cells are quoted and separated exactly as captions are, so caption and data
                    // rows share one shape.
                    cell = base.GetColData(ExportCol);
                    if (_CSVQuoteStrings && (CSVQuote != '\0'))
                    {
                        cell = QExportCommon.GetQuotedString(cell, _CSVQuote);
                    }
                    cell += _CSVComma;
                    break;
                case QExportTextType.etDIF:
                    // BOT is written only for the cell whose column index is 0, so a row whose
                    // columns do not include index 0 gets no tuple start.
                    if (colIndex == 0)
                    {
                        cell += "-1,0" + "\r\n";
                        cell += "BOT" + "\r\n";
                    }

                    // String columns become a 1,0 string cell with the value in quotes. Every
                    // other type becomes a numeric cell, 0,value, followed by V, so 42 yields 0,42
                    // and then V.
                    if (Columns[colIndex].ColType == QExportColType.ectString)
                    {
                        cell += "1,0" + "\r\n";
                        cell = cell + "\"" + base.GetColData(ExportCol) + "\"" + "\r\n";
                    }
                    else
                    {
                        cell = cell + string.Format("0,{0}", base.GetColData(ExportCol)) + "\r\n";
                        cell += "V" + "\r\n";
                    }
                    break;
                case QExportTextType.etSYLK:
                    // The row is the record counter, moved down one when captions hold Y1; with
                    // captions on, counter 3 in column index 0 gives C;X1;Y4;K"value".
                    cell = "C;X" + Convert.ToString(colIndex + 1) + ";Y" +
                      Convert.ToString(RecordCounter + (AllowCaptions ? 1 : 0)) + ";K\"" +
                      base.GetColData(ExportCol) + "\"" + "\r\n";
                    break;

                case QExportTextType.etTXT:
                    // Cells are padded and spaced the same way as TXT captions, both using
                    // Columns[i].Width.
                    cell = base.GetColData(ExportCol);
                    switch (Columns[colIndex].ColAlign)
                    {
                        case QExportColAlign.ecaLeft:
                            cell = GetWriter().PadR(cell, ' ', Columns[colIndex].Width);
                            break;
                        case QExportColAlign.ecaRight:
                            cell = GetWriter().PadL(cell, ' ', Columns[colIndex].Width);
                            break;
                        case QExportColAlign.ecaCenter:
                            cell = GetWriter().PadC(cell, ' ', Columns[colIndex].Width);
                            break;
                    }//switch

                    if (_TXTSpacing > 0)
                    {
                        cell = GetWriter().PadR(cell, ' ', cell.Length + _TXTSpacing);
                    }
                    break;
            }

            return cell;
        }
        #endregion

        #region GetCaptionRow method
        protected override string GetCaptionRow()
        {
            StringBuilder sb = new StringBuilder(base.GetCaptionRow());

            // Removes the separator added after the last caption; the length check keeps an empty
            // row from throwing.
            if (_exportType == QExportTextType.etCSV && (sb.Length > 0))
            {
                sb.Remove(sb.Length - 1, 1);
            }

            // Only CSV and TXT need a line break here, because DIF and SYLK captions already end
            // each record with CRLF.
            if (_exportType == QExportTextType.etCSV || _exportType == QExportTextType.etTXT)
            {
                sb.Append("\r\n");
            }

            return sb.ToString();
        }

        #endregion

        #region WriteCaptionRow method
        protected override void WriteCaptionRow()
        {
            string s = GetCaptionRow();
            // An empty caption string writes nothing at all.
            if (s != string.Empty)
            {
                GetWriter().Write(s);
            }
        }
        #endregion

        #region GetDataRow method
        protected override string GetDataRow(bool NeedFormat)
        {
            StringBuilder sb = new StringBuilder(base.GetDataRow(NeedFormat));

            // Same trailing-separator removal and CRLF rule as GetCaptionRow, applied to a data
            // row.
            if (_exportType == QExportTextType.etCSV && (sb.Length > 0))
            {
                sb.Remove(sb.Length - 1, 1);
            }

            if (_exportType == QExportTextType.etCSV || _exportType == QExportTextType.etTXT)
            {
                sb.Append("\r\n");
            }

            return sb.ToString();
        }
        #endregion

        #region WriteDataRow method
        protected override void WriteDataRow()
        {
            // Asks the base for a formatted row and writes it unchanged.
            GetWriter().Write(GetDataRow(true));
        }

        #endregion

        #region BeginExportMethod and EndExportMethod methods
        protected override void BeginExportMethod()
        {
            base.BeginExportMethod();
            // Auto width survives only for TXT. This writes back to the property, so after a CSV,
            // DIF or SYLK export it stays false until it is set again.
            base.AutoCalcColWidth = base.AutoCalcColWidth && (ExportType == QExportTextType.etTXT);
            switch (ExportType)
            {
                case QExportTextType.etTXT:
                    // A non-empty title is followed by an 80-dash rule and a blank line, then by
                    // each header line.
                    if (Title.Length > 0)
                    {
                        GetWriter().WriteLn(Title);
                        GetWriter().CharLine('-', 80);
                        GetWriter().EmptyLine();
                    }
                    foreach (string ss in Header)
                    {
                        GetWriter().WriteLn(ss);
                    }
                    break;
                case QExportTextType.etDIF:
                    // The DIF header needs the tuple count before any data, so the counter is
                    // cleared and the loop below counts the rows before the count is written.
                    _totalRows = 0;
                    GetWriter().WriteLn("TABLE");
                    GetWriter().WriteLn("0,1");
                    GetWriter().WriteLn("\"" + Title + "\"");
                    GetWriter().WriteLn("VECTORS");
                    GetWriter().WriteLn("0," + Columns.Count.ToString());
                    GetWriter().WriteLn("\"\"");
                    GetWriter().WriteLn("TUPLES");
                    // This stays set if the loop returns on abort, because the switch to
                    // stWritting further down is then skipped.
                    _exportState = ExportState.stFetching;

                    // A reader source is opened while holding a lock on this component. The
                    // finally block closes the reader and releases the lock, including on the
                    // abort return; a reader that fails to open releases it at once.
                    if (ExportSource == QExportSource.esCommand)
                    {
                        Monitor.Enter(this);
                        try { QExportCommon.DataReader = Command.ExecuteReader(); }
                        catch { Monitor.Exit(this); throw; }
                    }
                    try
                    {
                        // Rewinds, skips SkipRecCount records and then counts up to ExportRecCount
                        // records, where 0 means no limit.
                        First();
                        Skip(SkipRecCount);
                        RecordCounter = 0;
                        while (!EndOfFile() && ((ExportRecCount == 0) || (RecordCounter < ExportRecCount)))
                        {
                            if (Aborted && !CanContinue())
                            {
                                // Returns before the tuple count and DATA header are written,
                                // which leaves the header unfinished.
                                return;
                            }
                            Next();
                            _totalRows++;
                            RaiseRecordFetched(RecordCounter);
                            // Yields the rest of the time slice after each record so that other
                            // threads get to run.
                            Thread.Sleep(0);
                        }
                    }
                    finally
                    {
                        if (ExportSource == QExportSource.esCommand)
                        {
                            QExportCommon.DataReader.Close();
                            Monitor.Exit(this);
                        }
                    }
                    // Writes the counted total, so 250 counted rows give 0,250, and then opens the
                    // DATA section with 0,0.
                    GetWriter().WriteLn("0," + _totalRows.ToString());
                    GetWriter().WriteLn("\"\"");
                    GetWriter().WriteLn("DATA");
                    GetWriter().WriteLn("0,0");
                    break;
                case QExportTextType.etSYLK:
                    // SYLK files open with this ID record; cells follow as C records and
                    // EndExportMethod closes the file with E.
                    GetWriter().WriteLn("ID;PVASCIIEXPORT");
                    break;
                case QExportTextType.etCSV:
                    {
                        // CSV header lines are written as given, without the separator that footer
                        // lines receive.
                        for (int i = 0; i < Header.Count; i++)
                        {
                            GetWriter().WriteLn(Header[i]);
                        }
                    }
                    break;
            }//switch
            // Every type reaches this line; Abort checks this state before writing TXT and SYLK
            // trailers.
            _exportState = ExportState.stWritting;
        }

        protected override void EndExportMethod()
        {
            // Writes each type's closing records before the base finishes. DIF ends with -1,0 and
            // EOD, SYLK ends with E, and TXT and CSV end with their footer lines, each CSV line
            // followed by the separator.
            switch (ExportType)
            {
                case QExportTextType.etDIF:
                    GetWriter().WriteLn("-1,0");
                    GetWriter().WriteLn("EOD");
                    break;
                case QExportTextType.etTXT:
                    foreach (string s in Footer)
                    {
                        GetWriter().WriteLn(s);
                    }
                    break;
                case QExportTextType.etSYLK:
                    GetWriter().WriteLn("E");
                    break;
                case QExportTextType.etCSV:
                    foreach (string s in Footer)
                    {
                        GetWriter().WriteLn(s + _CSVComma);
                    }
                    break;
            }//switch
            base.EndExportMethod();
        }
        #endregion

        #region RaiseFetchedRecord method
        protected virtual void RaiseRecordFetched(int RecNo)
        {
            // Raises the base FetchedRecord event with this component as sender; it is virtual so
            // a subclass can intercept it.
            base.RaiseFetchedRecord(this, RecNo);
        }
        #endregion

        #region Abort method
        /// <summary>
        /// Forcible breaks an export proccess.
        /// </summary>
        public override void Abort()
        {
            //write additional information into a result file
            switch (_exportType)
            {
                case QExportTextType.etTXT:
                    // TXT footers, after a blank line, are added only once writing has begun;
                    // nothing is added while still fetching.
                    switch (_exportState)
                    {
                        case ExportState.stFetching:
                            break;
                        case ExportState.stWritting:
                            GetWriter().EmptyLine();
                            foreach (string s in Footer)
                            {
                                GetWriter().WriteLn(s);
                            }
                            break;
                    }
                    break;
                case QExportTextType.etSYLK:
                    // The SYLK end record is written only in the writing phase.
                    if (_exportState == ExportState.stWritting)
                    {
                        GetWriter().WriteLn("E");
                    }
                    break;
                case QExportTextType.etDIF:
                    // DIF gets its end records whatever the phase, including an abort during the
                    // counting pass.
                    GetWriter().WriteLn("-1,0");
                    GetWriter().WriteLn("EOD");
                    break;
                case QExportTextType.etCSV:
                    // CSV always gets a blank line and the footers, each followed by the
                    // separator.
                    GetWriter().EmptyLine();
                    foreach (string s in Footer)
                    {
                        GetWriter().WriteLn(s + _CSVComma);
                    }
                    break;
            }
            // Trailers are written before the base abort runs.
            base.Abort();
        }
        #endregion
    }//class
    #endregion
}
