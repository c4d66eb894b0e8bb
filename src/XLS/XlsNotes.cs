using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
    public class XlsNotes : Collection
    {
        public XlsNotes(object Holder)
        {
            _holder = Holder;
        }

        /// <summary>
        /// An overload of the base Add that returns the typed item passed in, allowing chained calls.
        /// </summary>
        public XlsNote Add(XlsNote Item)
        {
            base.Add(Item);
            return Item;
        }

        new public XlsNote this[int Index]
        {
            get { return base[Index] as XlsNote; }
            set { base[Index] = value; }
        }
    }
}
