// Stand-in for Word's object model and Office's core enum, for running the add-in off Windows: the enum members the add-in uses.
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Each enum here lists only a few members, whereas Word's and Office's interop enums define
    /// many more, so code that names any other member does not compile against this stub.
    /// </summary>
    public enum MsoZOrderCmd { msoBringInFrontOfText = 4 }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdViewType { wdNormalView = 1, wdOutlineView = 2, wdPrintView = 3 }
    public enum WdSeekView { wdSeekMainDocument = 0, wdSeekPrimaryFooter = 4, wdSeekEvenPagesFooter = 6, wdSeekCurrentPageHeader = 9, wdSeekCurrentPageFooter = 10 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }
    public enum WdCollapseDirection { wdCollapseEnd = 0 }
    public enum WdFieldType { wdFieldEmpty = -1 }
    public enum WdRelativeVerticalPosition { wdRelativeVerticalPositionMargin = 0 }
    public enum WdTablePosition { wdTableBottom = -999997 }
    public enum WdRowAlignment { wdAlignRowLeft = 0 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderBottom = -3, wdBorderHorizontal = -5 }
    public enum WdLineStyle { wdLineStyleSingle = 1 }
    public enum WdLineWidth { wdLineWidth075pt = 6, wdLineWidth100pt = 8 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter = 1 }
    public enum WdListNumberStyle { wdListNumberStyleArabic = 0, wdListNumberStyleNumberInCircle = 18, wdListNumberStyleSimpChinNum3 = 39 }
    public enum WdOutlineLevel { wdOutlineLevel1 = 1, wdOutlineLevel2 = 2, wdOutlineLevel3 = 3, wdOutlineLevel4 = 4 }
    public enum WdTrailingCharacter { wdTrailingNone = 2 }
    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1 }
    public enum WdReplace { wdReplaceAll = 2 }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0 }
    public enum WdExportRange { wdExportAllDocument = 0 }
    public enum WdExportItem { wdExportDocumentContent = 0 }
    public enum WdExportCreateBookmarks { wdExportCreateHeadingBookmarks = 1 }
    public enum WdEmphasisMark { wdEmphasisMarkNone = 0, wdEmphasisMarkUnderSolidCircle = 4 }
    public enum WdProtectionType { wdNoProtection = -1, wdAllowOnlyReading = 3 }
    public enum WdSelectionType { wdSelectionIP = 1, wdSelectionNormal = 2 }
    public enum WdWordDialog { wdDialogFileSummaryInfo = 86, wdDialogFormatFont = 174, wdDialogFormatParagraph = 175, wdDialogListCommands = 723 }
    public enum WdTaskPanes { wdTaskPaneFormatting = 12 }
    public enum WdStyleType { wdStyleTypeParagraph = 1 }
    public enum WdBuiltinStyle { wdStyleNormal = -1 }
    public enum WdKey { wdKeyS = 83, wdKeyZ = 90, wdKeyShift = 256, wdKeyAlt = 1024 }
    public enum WdKeyCategory { wdKeyCategoryStyle = 5 }
    public enum WdWrapType { wdWrapNone = 3, wdWrapBehind = 5 }
    public enum WdSaveFormat { wdFormatDocument97 = 0 }
}
