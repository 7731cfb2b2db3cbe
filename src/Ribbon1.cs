/*
 * Ribbon logic for a Word add-in that applies official-document typesetting to the active document
 * through the Word object model. Ribbon1_Load captures the host application in WordApp, records
 * the host name in wps, loads ten font presets from application settings through ReadSetting, and
 * subscribes to selection changes; every other member depends on this having run first. Button
 * handlers pass the presets to shared helpers that change the current Selection: SetFont,
 * SetTitle, InsertNumber, InsertLine and WordReplace. The selection-change handler keeps toggle
 * buttons and enabled states in step with the selected text. Most handlers catch exceptions and
 * show a message box, and the heading handlers wrap their edits in one named undo record.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using System.Speech.Synthesis;
using System.Drawing;
 
using Microsoft.Office.Core;
using Font = System.Drawing.Font;


namespace 公文排版
{  
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Assigned only in Ribbon1_Load. Every helper reaches the document through it, so it is
        /// null until the ribbon has loaded.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application WordApp;            //通过此方法引用当前Word程序

        /// <summary>
        /// Created on the first read-aloud click and reused for later reads. Ribbon1_Close disposes
        /// it.
        /// </summary>
        public SpeechSynthesizer sp;     //引用SpeechSynthesizer对象
        /// <summary>
        /// Ribbon1_Close disposes it only when it exists and has not already been disposed.
        /// </summary>
        private frmPaperSetup fp;

        #region 公文排版中使用的变量
        /// <summary>
        /// ReadSetting fills these presets from application settings, with each size passed through
        /// FormatFontSize. SetFont, InsertNumber, InsertLine and PageNumberAligment only read them.
        /// </summary>
        private Font iniTitle;       //公文标题
        private Font iniTitle1;
        private Font iniTitle2;
        private Font iniTitle3;
        private Font iniTitle4;
        private Font iniNormal;       //公文正文
        private Font iniHead;         //公文版头
        private Font iniName;         //签发人
        private Font iniFoot;         //公文版记
        /// <summary>
        /// Read by InsertNumber and by the per-section footer path in PageNumberAligment, so both
        /// page-number paths use the same font.
        /// </summary>
        private Font iniPageNumber;   //页码
        #endregion

        private System.ComponentModel.IContainer components;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabElsaZo;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox cobFonts;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup2;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupTest;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator5;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator6;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;

        /// <summary>
        /// Copies the preset's name and size onto the Selection. Bold and italic are only switched
        /// on when the preset has them; a preset without bold leaves the selection's existing bold
        /// as it is. An error partway through keeps the properties already set and reports the
        /// message.
        /// </summary>
        private void SetFont(Font myFont)
        {
            try
            {
                WordApp.Selection.Font.Name = myFont.Name;
                WordApp.Selection.Font.Size = myFont.Size;
                if (myFont.Bold)
                    WordApp.Selection.Font.Bold = 1;
                if (myFont.Italic)
                    WordApp.Selection.Font.Italic = 1;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "设置字体时出错");
            }

        }
        /// <summary>
        /// position 0 centres the number, 1 puts it on the outer edge with separate odd and even
        /// footers, and 2 right-aligns it. Any other value only switches the view and toggles
        /// screen updating. The finally block turns screen updating back on on every exit,
        /// including the early return for a one-page document.
        /// </summary>
        private void PageNumberAligment(int position)
        {
            try
            {
                //在页面视图下才允许设置
                if (WordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdNormalView || WordApp.ActiveWindow.ActivePane.View.Type == WdViewType.wdOutlineView)
                    WordApp.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;

                // Suspends repainting while footers are edited. It is restored only in the finally
                // block.
                WordApp.ScreenUpdating = false;             //关闭屏幕刷新
                switch (position)
                {
                    case 0:     //居中
                        // Alignment is set on all three footer kinds of every section, but the
                        // number itself is typed only once, into the footer the cursor is sent to
                        // below.
                        foreach (Section section in WordApp.ActiveDocument.Sections)  //每节的页码都要图作相同格式,故要循环设置
                        {
                            // 0 makes odd and even pages share the primary footer, so one inserted
                            // number serves both.
                            section.PageSetup.OddAndEvenPagesHeaderFooter = 0;      //奇偶页页码相同
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                        }
                        // Moves the Selection into the current page's footer, so the TypeText
                        // calls in InsertNumber land there and not in the body.
                        WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;  //打开本节的页脚编辑

                        InsertNumber();   //插入页码

                        // Brings the Selection back to the body; without this the cursor would
                        // stay in the footer.
                        WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;     //返回正文;

                        break;
                    case 1:   //奇偶不同

                        // Counts the pages of the first pane. For a single page it reports and
                        // returns, and screen updating is still restored by finally.
                        if (WordApp.ActiveWindow.Panes[1].Pages.Count <= 1)
                        {
                            MessageBox.Show("文档仅为1页时,无法设置外侧页码.", "插入页码", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                        }
                        // wps is the host's application name, read at load. When it contains
                        // "WPS", the number is typed through the Selection using document-level
                        // page setup; otherwise each section's footer ranges are written directly.
                        if (wps.Contains("WPS"))
                        {
                            // -1 is True in Word automation: odd and even pages get separate
                            // footers, so the primary footer then serves odd pages.
                            WordApp.ActiveDocument.PageSetup.OddAndEvenPagesHeaderFooter = -1;         //奇数页不同
                            WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekPrimaryFooter;  //打开奇数页的页脚编辑(一会项目符号会加换行符,这样外边的页码需右对齐)
                            // Odd pages carry the number on the right, so a one-character right
                            // indent keeps it off the edge.
                            WordApp.Selection.ParagraphFormat.CharacterUnitRightIndent = 1;            //右缩进1个字符

                            WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;   //右对齐
                            InsertNumber();

                            // The view returns to the body before seeking the even footer, so the
                            // second SeekView starts from the main document.
                            WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;     //返回正文; 

                            WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekEvenPagesFooter;  //打开偶数页的页脚编辑
                            // Even pages carry the number on the left, so here the one-character
                            // indent is on the first line instead.
                            WordApp.Selection.ParagraphFormat.CharacterUnitFirstLineIndent = 1;     //左缩进1个字符  解决wps首行的缩进问题
                            WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;     //左对齐
                            InsertNumber();

                            WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;     //返回正文; 
                        }
                        else
                        {
                            // Writes through Range objects, so the Selection never moves into a
                            // footer on this path.
                            foreach (Section section in WordApp.ActiveDocument.Sections)  //每节页码都需要单独设置
                            {
                                section.PageSetup.OddAndEvenPagesHeaderFooter = -1;         //奇数页不同
                                #region 奇数页处理
                                // Range covers the whole primary footer, so assigning Text below
                                // replaces anything already there.
                                Range footer = section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                                // Rounds to one decimal. Sizes from FormatFontSize are already
                                // whole or 10.5, so this normally leaves them unchanged.
                                footer.Font.Size = (float)Math.Round(iniPageNumber.Size, 1);
                                footer.Font.Name = iniPageNumber.Name;
                                if (iniPageNumber.Bold)
                                    footer.Font.Bold = 1;
                                if (iniPageNumber.Italic)
                                    footer.Font.Italic = 1;
                                footer.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                                // Writes the leading dash and collapses to its end, so the field
                                // is inserted after the dash. The finished footer reads "— 3 —" on
                                // page 3.
                                footer.Text = "— ";
                                footer.Collapse(WdCollapseDirection.wdCollapseEnd);
                                // wdFieldEmpty with the code text "PAGE \\* Arabic" creates a PAGE
                                // field that shows the page number in Arabic digits.
                                footer.Fields.Add(footer, WdFieldType.wdFieldEmpty, "PAGE \\* Arabic", System.Type.Missing);       //插入页码域
                                footer = section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;    //每添加一个域,其Range内容会变化,故需要重新刷新
                                // Collapsing the refreshed range to its end places the closing
                                // dash after the field.
                                footer.Collapse(WdCollapseDirection.wdCollapseEnd);
                                footer.Text = " —";                        //此文本会被计入外侧宽度,故外侧页码内部需要右缩进1个字符
                                // Applies to the footer paragraph, so the whole "— n —" line moves
                                // one character in from the right margin.
                                footer.ParagraphFormat.CharacterUnitRightIndent = 1;
                                #endregion

                                #region 偶数页处理
                                // The even-page footer mirrors the odd one: same font and text,
                                // but left-aligned.
                                footer = section.Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
                                footer.Font.Size = (float)Math.Round(iniPageNumber.Size, 1);
                                footer.Font.Name = iniPageNumber.Name;
                                if (iniPageNumber.Bold)
                                    footer.Font.Bold = 1;
                                if (iniPageNumber.Italic)
                                    footer.Font.Italic = 1;
                                footer.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                                footer.Text = "— ";
                                footer.Collapse(WdCollapseDirection.wdCollapseEnd);
                                footer.Fields.Add(footer, WdFieldType.wdFieldEmpty, "PAGE \\* Arabic", System.Type.Missing);
                                footer = section.Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
                                footer.Collapse(WdCollapseDirection.wdCollapseEnd);
                                footer.Text = " —";
                                // Because the number sits at the left edge here, the indent is on
                                // the first line rather than the right side.
                                footer.ParagraphFormat.CharacterUnitFirstLineIndent = 1;      //解决wps首行缩进的问题
                                #endregion

                            }
                        }
                        break;
                    case 2:   //居外

                        // Same steps as case 0 but with right alignment. With odd and even footers
                        // shared, every page shows the number at the right.
                        foreach (Section section in WordApp.ActiveDocument.Sections)  //每节的页码都要图作相同格式,故要循环设置,(注意,按各国习惯,左右版心之间应不小于9mm,可保证装订线)
                        {
                            section.PageSetup.OddAndEvenPagesHeaderFooter = 0;      //奇偶页页码相同
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                            section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;

                        }
                        WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;  //打开本节的页脚编辑

                        InsertNumber();   //插入页码

                        WordApp.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;     //返回正文;

                        break;
                }
            }
            catch (Exception er)
            {
                // Reports the failure; the finally block below still restores screen updating.
                MessageBox.Show(er.Message, "pageNumberAligment 方法出错"); return;
            }
            finally
            {
                WordApp.ScreenUpdating = true;           //开启屏幕刷新
            }
        }
        /// <summary>
        /// Types "— ", a PAGE field and " —" at the Selection, using the page-number preset. The
        /// caller must first move the Selection into a footer with SeekView; otherwise the number
        /// is typed into the body text.
        /// </summary>
        private void InsertNumber()            //在光标处插入页码
        {
            try
            {
                // Font is set on the Selection before typing, so the dashes and the field take the
                // preset font.
                WordApp.Selection.Font.Size = (float)Math.Round(iniPageNumber.Size, 1);
                WordApp.Selection.Font.Name = iniPageNumber.Name;
                if (iniPageNumber.Bold)
                    WordApp.Selection.Font.Bold = 1;
                if (iniPageNumber.Italic)
                    WordApp.Selection.Font.Italic = 1;
                WordApp.Selection.TypeText("— ");
                WordApp.Selection.Fields.Add(WordApp.Selection.Range, WdFieldType.wdFieldEmpty, "PAGE \\* Arabic", System.Type.Missing);  //插入页码域
                WordApp.Selection.TypeText(" —");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "InsertNumber 方法出错");
            }
        }
        /// <summary>
        /// Builds a one-column table at the Selection whose borders act as rule lines. The row
        /// count equals the number of lines, and values below 1 are raised to 1. There is no
        /// exception handling here, so the calling handlers catch errors.
        /// </summary>
        private void InsertLine(int LineNumber = 1)       //插入线
        {
            if (LineNumber < 1) LineNumber = 1;
            Table tb = WordApp.ActiveDocument.Tables.Add(WordApp.Selection.Range, LineNumber, 1);

            // With the position measured from the margin, wdTableBottom below sets the table at
            // the bottom of the text area.
            tb.Rows.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionMargin;
            // The floating table sits at the bottom, here measured against the margin.
            tb.Rows.VerticalPosition = (float)WdTablePosition.wdTableBottom;
            tb.PreferredWidth = 443;  //(210-28*2)mm
            // Each row is 28.5pt high, so a two-row table is 57pt tall.
            tb.Rows.Height = 28.5F;
            tb.Rows.Alignment = WdRowAlignment.wdAlignRowLeft;
            // Top and bottom borders are 1pt. With LineNumber 2, the 0.75pt horizontal border
            // between the rows adds a third, thinner line in the middle.
            tb.Borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleSingle;
            tb.Borders[WdBorderType.wdBorderTop].LineWidth = WdLineWidth.wdLineWidth100pt;
            tb.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleSingle;
            tb.Borders[WdBorderType.wdBorderBottom].LineWidth = WdLineWidth.wdLineWidth100pt;
            if (LineNumber > 1)
            {
                tb.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleSingle;
                tb.Borders[WdBorderType.wdBorderHorizontal].LineWidth = WdLineWidth.wdLineWidth075pt;
            }
            // Selecting the table makes the cell alignment and SetFont below apply to all of its
            // cells. The Selection is left on the table afterwards.
            tb.Select();
            WordApp.Selection.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            SetFont(iniFoot);

        }

        /// <summary>
        /// Each call adds a new list template to the active document and uses only its level 1. No
        /// trailing character and zero positions make the number sit flush with the heading text.
        /// index picks the numbering format and outline level; any other value applies the template
        /// without a format or level set here.
        /// </summary>
        private void SetTitle(Object sender, int index = 1)   //为兼容不同排版规范,要动态判断应选择哪种格式
        {
            try
            {

                // The template is built fresh on every call, so the numbering format and start
                // value never carry over from an earlier heading.
                var listTemp = WordApp.ActiveDocument.ListTemplates.Add();
                listTemp.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
                listTemp.ListLevels[1].TextPosition = 0;
                listTemp.ListLevels[1].NumberPosition = 0;

                // The start number comes from the clicked button's Tag. A null Tag converts to 0
                // and is raised to 1. A non-numeric Tag, or a sender that is not a RibbonButton,
                // throws, and the catch below reports it.
                int startIndex = Convert.ToInt32(((RibbonButton)sender).Tag);
                if (startIndex <= 0) startIndex = 1;
                listTemp.ListLevels[1].StartAt = startIndex;

                switch (index)
                {
                    case 1:
                        // SimpChinNum3 numbers as 一, 二, 三, so the format "%1、" gives "一、" and, for
                        // level 2, "（一）".
                        listTemp.ListLevels[1].NumberStyle = WdListNumberStyle.wdListNumberStyleSimpChinNum3;
                        listTemp.ListLevels[1].NumberFormat = "%1、";
                        WordApp.Selection.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel1;
                        break;
                    case 2:
                        listTemp.ListLevels[1].NumberStyle = WdListNumberStyle.wdListNumberStyleSimpChinNum3;
                        listTemp.ListLevels[1].NumberFormat = "（%1）";
                        WordApp.Selection.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel2;
                        break;
                    case 3:
                        // Levels 3 and 4 set no NumberStyle, so they keep the new template's
                        // default style with the punctuation given here.
                        listTemp.ListLevels[1].NumberFormat = "%1．";
                        WordApp.Selection.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel3;
                        break;
                    case 4:
                        listTemp.ListLevels[1].NumberFormat = "（%1）";
                        WordApp.Selection.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel4;
                        break;
                }
                // Applies the template to the selected paragraphs. Their outline level has already
                // been set in the switch above.
                WordApp.Selection.Range.ListFormat.ApplyListTemplate(listTemp, System.Type.Missing, System.Type.Missing, System.Type.Missing);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\r\n\r\n" + er.Source, "设置标题格式时出错!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Runs a replace-all through the Selection's Find object. The arguments are:
        /// case-insensitive, not whole word, wildcards as given, no sounds-like or word forms,
        /// forward, Format false. With range true, wdFindStop keeps the replacement inside the
        /// selection. Otherwise wdFindContinue carries the search on through the rest of the
        /// document.
        /// </summary>
        private void WordReplace(bool wildcard, string findString, string replaceString, bool range = false)//wildcard  是否为通配符  range是否为区域替换
        {
            try
            {
                // Clears format criteria first, so font settings left on the shared Find object
                // (for example by FontSwitch) cannot narrow the match.
                WordApp.Selection.Find.ClearFormatting();                 //清除原格式
                WordApp.Selection.Find.Replacement.ClearFormatting();     //清除原格式
                if (range)
                {
                    WordApp.Selection.Find.Execute(findString, false, false, wildcard, false, false, true, WdFindWrap.wdFindStop,
                     false, replaceString, WdReplace.wdReplaceAll, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                }
                else
                {
                    WordApp.Selection.Find.Execute(findString, false, false, wildcard, false, false, true, WdFindWrap.wdFindContinue,
                    false, replaceString, WdReplace.wdReplaceAll, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                }
                // Clears again, so the next search through this Find object starts without format
                // criteria.
                WordApp.Selection.Find.ClearFormatting();                 //清除原格式
                WordApp.Selection.Find.Replacement.ClearFormatting();     //清除原格式
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\r\n\r\n" + er.Source, "排版替换功能出错", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
        }



        /// <summary>
        /// 创建PDF文档
        /// </summary>
        /// <param name="filName">PDF文件名</param>
        private void SavePdf(string filName)
        {
            // The status bar reports progress before and after the export. ExportAsFixedFormat
            // exports the whole document as PDF and opens it afterwards, optimised for print. It
            // creates bookmarks from headings, includes structure tags, and renders text as
            // bitmaps when a font cannot be embedded. Export errors are not caught here.
            WordApp.StatusBar = "正在生成 PDF 格式副本...";
            WordApp.ActiveDocument.ExportAsFixedFormat(filName, WdExportFormat.wdExportFormatPDF, true,
            WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument, 0, 0,
            WdExportItem.wdExportDocumentContent, false, false, WdExportCreateBookmarks.wdExportCreateHeadingBookmarks, true, true, false, System.Type.Missing);//创建带标签(标题样式)的PDF,且完全符合印刷规格
            WordApp.StatusBar = "已生成 PDF 格式副本:" + filName;
        }



        /// <summary>
        /// 在当前光标处插入图片
        /// </summary>
        /// <param name="FileName">图片路径文件名</param>
        /// <param name="LinkToFile">连接到文件 默认为true</param>
        private void InsertSignPic(string FileName, bool LinkToFile = true)
        {
            // LinkToFile and SaveWithDocument are opposites: by default the picture is linked and
            // not stored in the document. ConvertToShape turns the inline picture into a floating
            // shape, and the ZOrder call puts it in front of the text.
            WordApp.Selection.Range.InlineShapes.AddPicture(FileName, LinkToFile, !LinkToFile, System.Type.Missing).ConvertToShape().ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringInFrontOfText);   //浮于文字上方
        }

        /// <summary>
        /// 更换字体
        /// </summary>
        /// <param name="oldFont">旧字体名</param>
        /// <param name="newFont">新字体名</param>

        private void FontSwitch(string oldFont, string newFont)
        {
            // Empty find text with Format true matches any text whose East Asian font is oldFont,
            // and sets its East Asian font to newFont throughout the document. Latin font names
            // are left unchanged. The format criteria remain on the Find object; WordReplace
            // clears them before it searches.
            try
            {
                WordApp.Selection.Find.ClearFormatting();
                WordApp.Selection.Find.Font.NameFarEast = oldFont;                                   //设置查找字体
                WordApp.Selection.Find.Replacement.ClearFormatting();
                WordApp.Selection.Find.Replacement.Font.NameFarEast = newFont;                       //设置替换字体
                WordApp.Selection.Find.Execute("", false, false, false, false, false, true, WdFindWrap.wdFindContinue, true, "",
                WdReplace.wdReplaceAll, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                WordApp.StatusBar = string.Format("字体{0}已替换为{1}.", oldFont, newFont);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\r\n\r\n" + er.Source, "替换字体时出错", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Called once from Ribbon1_Load. The presets are read first and normalised second, so the
        /// tooltips built last show the rounded sizes.
        /// </summary>
        private void ReadSetting()      //读取字体设置文件
        {
            iniTitle = Properties.Settings.Default.公文标题;
            iniTitle1 = Properties.Settings.Default.一级标题;
            iniTitle2 = Properties.Settings.Default.二级标题;
            iniTitle3 = Properties.Settings.Default.三级标题;
            iniTitle4 = Properties.Settings.Default.四级标题;
            iniNormal = Properties.Settings.Default.正文;
            iniHead = Properties.Settings.Default.版头;//版头文件存储在settings文件中，为了与office更统一，为了简化设置各名称界面操作，修改为 版头
            iniName = Properties.Settings.Default.签发人姓名;
            iniFoot = Properties.Settings.Default.版记;
            iniPageNumber = Properties.Settings.Default.页码;
            iniTitle = FormatFontSize(iniTitle);
            iniTitle1 = FormatFontSize(iniTitle1);
            iniTitle2 = FormatFontSize(iniTitle2);
            iniTitle3 = FormatFontSize(iniTitle3);
            iniTitle4 = FormatFontSize(iniTitle4);
            iniNormal = FormatFontSize(iniNormal);
            iniHead = FormatFontSize(iniHead);
            iniName = FormatFontSize(iniName);
            iniFoot = FormatFontSize(iniFoot);
            iniPageNumber = FormatFontSize(iniPageNumber);

            //调整ribbon界面上的字体和字号的提示
            btnTitleHei.SuperTip = "设置公文大标题,规范为二号,小标宋." + "\r\n\r\n当前字体为:" + iniTitle.Name;
            btnNormal.SuperTip = "设置所选文字为正文格式,规范为三号,仿宋." + "\r\n\r\n当前字体为:" + iniNormal.Name;

            // Uses the normalised size, so a preset stored as 15.75pt appears here as 16pt.
            btnHead.ScreenTip = "设置所选文字为: " + iniHead.Name + " " + iniHead.Size + "pt";
            btnName.ScreenTip = "设置所选文字为: " + iniName.Name + " " + iniName.Size + "pt";
            btnFoot.ScreenTip = "设置所选文字为: " + iniFoot.Name + " " + iniFoot.Size + "pt";
        }


        /// <summary>
        /// Builds a new Font from SizeInPoints, so the result is in points whatever unit the stored
        /// font used. 10.5pt is kept exactly. Every other size is rounded with Math.Round, which
        /// rounds halves to even: 15.75 → 16, 21.75 → 22, 12.5 → 12, 13.5 → 14. The name and style
        /// are kept.
        /// </summary>
        private Font FormatFontSize(Font font)      //有些字号读取后是9.75pt不是四号,不一定四舍五入,12pt再向上取整就行了
        {
            String name = font.Name;
            float size = font.SizeInPoints;
            // An exact float comparison works here because 10.5 is exactly representable.
            if (size == 10.5F)
            {
                font = new Font(name, 10.5F, font.Style);
            }
            else
            {
                size = (float)Math.Round(size);
                font = new Font(name, size, font.Style);
            }
            return font;
        }



        /// <summary>
        /// WordApp must be assigned before the event subscription below. wps is read here once and
        /// then used by PageNumberAligment.
        /// </summary>
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            WordApp = Globals.ThisAddIn.Application;
            wps = WordApp.Name;             //宿主程序名称,WPS下部分功能另行处理
            ReadSetting();
            // From this point, every selection change runs the handler that refreshes button
            // states.
            WordApp.WindowSelectionChange += new ApplicationEvents4_WindowSelectionChangeEventHandler(WordApp_WindowSelectionChange);
        }

        /// <summary>
        /// Frees the speech synthesizer and the form. Any exception is swallowed so that closing
        /// the ribbon is not interrupted.
        /// </summary>
        private void Ribbon1_Close(object sender, EventArgs e)
        {
            try
            {
                if (sp != null)
                { sp.Dispose(); }
                if (fp != null && !fp.IsDisposed)
                { fp.Dispose(); }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the state through WordApp.Selection rather than the Sel parameter. Every exception
        /// is ignored, so the buttons keep their previous state when there is nothing to inspect.
        /// </summary>
        private void WordApp_WindowSelectionChange(Microsoft.Office.Interop.Word.Selection Sel)   //根据所选文本状态不同,按钮上色也不同
        {
            try
            {
                // A selection with mixed marks does not equal the solid under-circle value, so the
                // button shows unchecked.
                if (WordApp.Selection.Range.Font.EmphasisMark == WdEmphasisMark.wdEmphasisMarkUnderSolidCircle)
                    btnUnderDot.Checked = true;
                else
                    btnUnderDot.Checked = false;
                // Word reports mixed hidden formatting as a non-zero undefined value, so a partly
                // hidden selection shows the button as checked.
                if (WordApp.Selection.Range.Font.Hidden == 0)
                    btnHideFont.Checked = false;
                else
                    btnHideFont.Checked = true;

                //1.文档受保护时要关闭某些操作,但要保留搜索帮助,PDF输出功能
                if (WordApp.ActiveDocument.ProtectionType != WdProtectionType.wdNoProtection)
                {
                    // Everything is disabled first and then the two exceptions are re-enabled.
                    // Reversing this order would leave them disabled.
                    Globals.ThisAddIn.ContorlEnable(false);             //禁用某些控件
                    btnSpeak.Enabled = true;
                    glyBak.Enabled = true;
                }
                else
                {
                    Globals.ThisAddIn.ContorlEnable(true);              //启用所有控件
                }

                //2.当所选文本长度不为1时,允许执行删除段落空格和删除空行命令
                if (WordApp.Selection.Type == WdSelectionType.wdSelectionNormal)
                {
                    // Only a normal selection updates these buttons; other selection types leave
                    // their previous state. A selection of one character counts as nothing to
                    // clean.
                    if (WordApp.Selection.Text.Length > 1)
                    {
                        btnFormatDelSelectSpace.Enabled = true;
                        btnFormatDelSelectEmptyLine.Enabled = true;
                    }
                    else
                    {
                        btnFormatDelSelectSpace.Enabled = false;
                        btnFormatDelSelectEmptyLine.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void group2_DialogLauncherClick(object sender, RibbonControlEventArgs e)     //段落设置
        {
            try
            {
                // Opens Word's built-in paragraph dialog, which applies its settings to the
                // current selection.
                WordApp.Dialogs[WdWordDialog.wdDialogFormatParagraph].Show(System.Type.Missing);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void group3_DialogLauncherClick(object sender, RibbonControlEventArgs e)     //文字基本设置
        {
            try
            {
                // Opens Word's built-in font dialog for the current selection.
                WordApp.Dialogs[WdWordDialog.wdDialogFormatFont].Show(System.Type.Missing);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        #region 字体组中的内容
        private void BtnTitleHei_Click(object sender, RibbonControlEventArgs e)
        {
            SetFont(iniTitle);
        }

        private void BtnNormal_Click(object sender, RibbonControlEventArgs e)
        {
            SetFont(iniNormal);
        }

        private void BtnHead_Click(object sender, RibbonControlEventArgs e)
        {
            SetFont(iniHead);
        }

        private void BtnName_Click(object sender, RibbonControlEventArgs e)
        {
            SetFont(iniName);
        }

        private void BtnFoot_Click(object sender, RibbonControlEventArgs e)
        {
            SetFont(iniFoot);
        }

        /// <summary>
        /// The handler reads Checked after the click has already flipped it, so the new state
        /// decides between adding and removing the mark.
        /// </summary>
        private void BtnUnderDot_Click(object sender, RibbonControlEventArgs e)     //着重号
        {
            try
            {
                WordApp.Selection.Font.EmphasisMark = btnUnderDot.Checked ? WdEmphasisMark.wdEmphasisMarkUnderSolidCircle : WdEmphasisMark.wdEmphasisMarkNone;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "设置着重号时出错");
            }
        }

        private void BtnHideFont_Click(object sender, RibbonControlEventArgs e)     //隐藏文字
        {
            try
            {
                // Hidden takes 1 or 0, following the button's new checked state.
                WordApp.Selection.Font.Hidden = btnHideFont.Checked ? 1 : 0;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "设置隐藏文字时出错");
            }
        }
        #endregion

        #region 排版布局组中的页码和版记
        /// <summary>
        /// The three page-number buttons map to positions 0, 1 and 2 of PageNumberAligment.
        /// </summary>
        private void BtnPageNumberCenter_Click(object sender, RibbonControlEventArgs e)
        {
            PageNumberAligment(0);
        }

        private void BtnPageNumberOutside_Click(object sender, RibbonControlEventArgs e)
        {
            PageNumberAligment(1);
        }

        private void BtnPageNumberRight_Click(object sender, RibbonControlEventArgs e)
        {
            PageNumberAligment(2);
        }

        private void BtnFootLine1_Click(object sender, RibbonControlEventArgs e)     //版记:一条线
        {
            try
            {
                // InsertLine has no exception handling of its own, so errors are caught and
                // reported here.
                InsertLine();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "插入版记时出错");
            }
        }

        private void BtnFootLine2_Click(object sender, RibbonControlEventArgs e)     //版记:两条线
        {
            try
            {
                // Two rows produce three lines: a thick top line, a thin middle line and a thick
                // bottom line.
                InsertLine(2);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "插入版记时出错");
            }
        }
        #endregion

        private void BtnSignPic_Click(object sender, RibbonControlEventArgs e)      //签名图片
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = "选择签名图片";
                    dlg.Filter = "图片文件|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.emf;*.wmf|所有文件|*.*";
                    // Nothing is inserted if the dialog is cancelled. The picture is linked to its
                    // file by default.
                    if (dlg.ShowDialog() == DialogResult.OK)
                        InsertSignPic(dlg.FileName);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "插入签名图片时出错");
            }
        }

        private void BtnFormatDelSelectSpace_Click(object sender, RibbonControlEventArgs e)     //删除所选文本中的空格(含全角空格)
        {
            // The wildcard matches runs of half-width or full-width spaces and deletes them,
            // within the selection only.
            WordReplace(true, "[ 　]{1,}", "", true);
        }

        private void BtnFormatDelSelectEmptyLine_Click(object sender, RibbonControlEventArgs e)     //删除所选文本中的空行
        {
            // ^13{2,} matches two or more consecutive paragraph marks and replaces them with one,
            // so three marks in a row become one and the empty paragraphs between them disappear.
            WordReplace(true, "^13{2,}", "^p", true);
        }

        private void BtnSpeak_Click(object sender, RibbonControlEventArgs e)     //朗读所选文本
        {
            try
            {
                if (sp == null)
                    sp = new SpeechSynthesizer();
                // SpeakAsync returns at once, and later requests are queued behind the current
                // one.
                sp.SpeakAsync(WordApp.Selection.Text);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "朗读时出错");
            }
        }

        //
        //以下是XKl选项卡中排版布局中的内容
        //
        #region XKl选项卡中排版布局组中的内容
        private void MnuTitle4_item_Click(object sender, RibbonControlEventArgs e)
        {
            // The font and the numbering go into one named undo entry. SetFont and SetTitle catch
            // their own errors, so EndCustomRecord is reached even when one of them fails.
            UndoRecord myRecord = WordApp.UndoRecord;
            myRecord.StartCustomRecord("所选文字设为四级标题");
            SetFont(iniTitle4);
            SetTitle(sender, 4);
            myRecord.EndCustomRecord();
        }

        private void MnuTitle3_item_Click(object sender, RibbonControlEventArgs e)
        {
            // Same sequence as the level-4 handler, with the level-3 preset and format.
            UndoRecord myRecord = WordApp.UndoRecord;
            myRecord.StartCustomRecord("所选文字设为三级标题");
            SetFont(iniTitle3);
            SetTitle(sender, 3);
            myRecord.EndCustomRecord();
        }
        private void MnuTitle2_item_Click(object sender, RibbonControlEventArgs e)
        {
            // Same sequence, with the level-2 preset and the "（一）" format.
            UndoRecord myRecord = WordApp.UndoRecord;
            myRecord.StartCustomRecord("所选文字设为二级标题");
            SetFont(iniTitle2);
            SetTitle(sender, 2);
            myRecord.EndCustomRecord();
        }

        private void MnuTitle1_item_Click(object sender, RibbonControlEventArgs e)
        {
            // Same sequence, with the level-1 preset and the "一、" format.
            UndoRecord myRecord = WordApp.UndoRecord;
            myRecord.StartCustomRecord("所选文字设为一级标题");
            SetFont(iniTitle1);
            SetTitle(sender, 1);
            myRecord.EndCustomRecord();
        }

        #endregion

        #region XKl选项卡中校对工具组中的内容
        private void BtnNum2Txt_Click(object sender, RibbonControlEventArgs e)    //编号转文本
        {
            try
            {
                String msg = "编号转换为文字后,现有的项目将无法自动编号.\r\n你确定要继续吗?";
                String title = "编号转为文字";
                // Nothing changes unless the user confirms with OK.
                if (MessageBox.Show(msg, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    UndoRecord myRecord = WordApp.UndoRecord;
                    myRecord.StartCustomRecord("编号转为文字");
                    // Converts list numbers throughout the whole document, not only the selection,
                    // inside one undo entry so a single undo restores them.
                    WordApp.ActiveDocument.Content.ListFormat.ConvertNumbersToText(System.Type.Missing);
                    myRecord.EndCustomRecord();
                    WordApp.StatusBar = "编号已全部转为文字形式!";
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion
    }
}
