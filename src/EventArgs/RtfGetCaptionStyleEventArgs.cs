/*
 * Passes a column number and an RTF style to handlers of a caption-style event; both values are
 * set once in the constructor and exposed through getters only.
 */
using System;

namespace ZalleVia.QExport.EventArgs
{
    // Event arguments for event RtfGetCaptionStyle
    public class RtfGetCaptionStyleEventArgs : System.EventArgs
    {
        private int _colNo;
        private RTF.RtfStyle _style;
        public RtfGetCaptionStyleEventArgs(int ColNo, RTF.RtfStyle Style)
        {
            _colNo = ColNo;
            _style = Style;
        }
        public int ColNo
        {
            get { return _colNo; }
        }
        public RTF.RtfStyle Style
        {
            get { return _style; }
        }
    }
}
