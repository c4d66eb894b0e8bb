/*
 * Defines integer-backed enumerations for export stages, cell value kinds, hyperlink targets and
 * text rotation, each member pinned to an explicit number.
 */
namespace ZalleVia.QExport.XLS
{
    #region enum ExportStage

    public enum XlsExportStage
    {
        /// <summary>
        /// As zero, this is what a default-initialized stage holds before any stage is set.
        /// </summary>
        esNone = 0,
        esHeader = 1,
        esCaption = 2,
        esData = 3,
        esAggregate = 4,
        esFooter = 5
    };

    #endregion

    #region enum FieldType

    public enum XlsCellType
    {
        ctBoolean = 0,
        ctDateTime = 1,
        ctNumeric = 2,
        ctString = 3
    };

    #endregion

    #region enum HyperlinkStyle

    public enum XlsHyperlinkStyle
    {
        hlsURL = 0,
        hlsLocalFile = 1
    };

    #endregion

    #region enum Orientation

    public enum XlsOrientation
    {
        xrtNoRotation = 0,
        xlrTopToBottom = 1,
        xlrCounterClockWise = 2,
        xlrClockWise = 3
    };

    #endregion
}
