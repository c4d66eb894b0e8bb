/*
 * Holds one row's export columns in insertion order, along with the column metadata, formats,
 * culture and value callback given at construction. Add creates each column tied back to this row
 * and appends it. Columns are then reached by position, by a case-insensitive scan in ColByName,
 * or through the name-to-position table that SetValue reads. RaiseQExportGetColData hands a column
 * to the callback to get its text.
 */
using System;
using System.Collections;
using System.Globalization;
using ZalleVia.QExport.Delegates;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.Base
{
    /// <summary>
    /// MetaData and Data fetched form a selected SQL-statement.
    /// </summary>
    public class QExportRow : System.Collections.IEnumerable
    {
        private QExportColumns _columns;
        private QExportFormats _formats;
        private System.Globalization.CultureInfo _culture;
        /// <summary>
        /// SetValue reads this name-to-position table. Add does not fill it, so entries must be
        /// placed through the Index property before SetValue can find a name.
        /// </summary>
        private Hashtable _index = new Hashtable();
        private QExportGetColData _getColData;
        private ArrayList _rowList = new ArrayList();

        public QExportRow(QExportColumns Columns, QExportFormats Formats, CultureInfo Culture, QExportGetColData GetColData)
        {
            _columns = Columns;
            _formats = Formats;
            _culture = Culture;
            _getColData = GetColData;
        }
        public IEnumerator GetEnumerator()
        {
            return _rowList.GetEnumerator();
        }
        public QExportCol Add(string Name, int ColumnIndex)
        {
            QExportCol item = new QExportCol(this);
            // The name is stored trimmed, so " Id " is kept as "Id"; a null name throws here.
            item.Name = Name.Trim();
            item.ColumnIndex = ColumnIndex;
            _rowList.Add(item);
            return item;
        }
        public void Clear()
        {
            _rowList.Clear();
        }
        public void Delete(int Index)
        {
            _rowList.RemoveAt(Index);
        }
        public QExportCol First()
        {
            // On an empty row index 0 is out of range and the ArrayList indexer throws.
            return this[0];
        }
        public Hashtable Index
        {
            get { return _index; }
        }
        public void Insert(int Index, QExportCol Item)
        {
            _rowList.Insert(Index, Item);
        }
        public void SetValue(string Name, string Value)
        {
            // Unknown names are ignored without error; a known name's value is stored trimmed.
            if (_index.ContainsKey(Name))
            {
                this[(int)_index[Name]].Value = Value.Trim();
            }
        }
        public void ClearValues()
        {
            foreach (QExportCol item in this)
            {
                item.Value = string.Empty;
            }
        }
        public QExportCol Last()
        {
            // On an empty row Count - 1 is -1 and the indexer throws.
            return this[_rowList.Count - 1];
        }
        public int IndexOf(QExportCol Item)
        {
            return _rowList.IndexOf(Item);
        }
        public int Remove(QExportCol Item)
        {
            // The position is taken before removal, so the caller learns where the item was; an
            // absent item gives -1 and the list is left unchanged.
            int result = this.IndexOf(Item);
            _rowList.Remove(Item);
            return result;
        }
        public QExportCol ColByName(string Name)
        {
            foreach (QExportCol item in this)
            {
                // Only the argument is trimmed and the match ignores case, so the first column
                // whose stored name matches wins.
                if (string.Compare(item.Name, Name.Trim(), true) == 0)
                {
                    return item;
                }
            }
            return null;
        }
        public QExportColumns Columns
        {
            get { return _columns; }
        }
        public QExportFormats Formats
        {
            get { return _formats; }
        }

        public System.Globalization.CultureInfo Culture
        {
            get { return _culture; }
            set
            {
                // A null assignment is ignored and the current culture is kept.
                if ((value != null) && (value != _culture))
                {
                    _culture = value;
                }
            }
        }

        public QExportCol this[int Index]
        {
            get { return _rowList[Index] as QExportCol; }
            set { _rowList[Index] = value; }
        }
        public int Count
        {
            get { return _rowList.Count; }
        }

        public QExportGetColData GetColData
        {
            get { return _getColData; }
            set { _getColData = value; }
        }

        internal string RaiseQExportGetColData(QExportCol QExportCol)
        {
            // Without a callback every column reads as an empty string instead of failing.
            if (_getColData == null)
            {
                return string.Empty;
            }
            return _getColData(QExportCol);
        }        
    }
}
