/*
 * Keeps the ordered colors of an RTF color table, where a color's position is the index that other
 * RTF output uses to refer to it. Add appends a color and returns its new position, GetColorIndex
 * finds a color by value, and Size sums the characters the written table will take.
 */
using System;
using System.Drawing;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.RTF
{
    // Rtf-colortable: {\colortbl ;\red0\green0\blue0;\red255\green0\blue0;}
    #region RtfColorTable class

    internal class RtfColorTable : System.Collections.IEnumerable
    {
        #region Member variables
        private System.Collections.ArrayList _rtfColorTable = new System.Collections.ArrayList();
        #endregion

        #region Methods declaration
        public RtfColorTable() { }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _rtfColorTable.GetEnumerator();
        }

        /// <summary>
        /// There is no duplicate check, so adding an existing color gives it a second position, and
        /// GetColorIndex keeps returning the first one.
        /// </summary>
        public int Add(RtfColorTableItem Item)
        {
            return this._rtfColorTable.Add(Item);
        }

        /// <summary>
        /// Matches on red, green and blue; alpha is ignored, since the items keep none. Returns the
        /// first match, or -1 if none.
        /// </summary>
        public int GetColorIndex(Color Color)
        {
            for(int i = 0; i < _rtfColorTable.Count; i ++)
            {
                if(this[i].Color.ToArgb() == Color.FromArgb(255, Color).ToArgb())
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetLastIndex()
        {
            // Returns -1 for an empty table, the same value GetColorIndex returns when nothing is
            // found.
            return this._rtfColorTable.Count - 1;
        }

        #endregion


        #region Properies implementation
        public RtfColorTableItem this[Int32 Index]
        {
            get { return this._rtfColorTable[Index] as RtfColorTableItem; }
            set { this._rtfColorTable[Index] = value; }
        }

        public int Count
        {
            get { return this._rtfColorTable.Count; }
        }

        #region Size property
        public int Size
        {
            get
            {
                // The fixed part is the opening control word plus two characters, so an empty
                // table gives 10 + 2 = 12, and each item adds its own Size.
                int length = "{\\colortbl".Length + 2;
                for(int i = 0; i < _rtfColorTable.Count; i ++)
                {
                    length += this[i].Size;
                }
                return length;
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
