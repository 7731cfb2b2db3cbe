/*
 * Adds ribbon handlers for formatting Word documents. They create or rebuild a fixed set of "公文:"
 * paragraph styles, swap fonts, and insert building blocks from a template stored beside the
 * add-in DLL. They also save copies as PDF, .doc or one image per page, and select shapes, tables
 * or the current page. Style creation first scans the active document and adds only the styles
 * that are missing, so btnStyleR_Click deletes them before rebuilding them from the current font
 * settings. Most actions catch exceptions and show the message and source in a warning box.
 * Several actions wrap their edits in a custom undo record so that one undo reverts them.
 */
using System;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Drawing;

namespace 公文排版
{
    public partial class Ribbon1 : RibbonBase
    {
        /// <summary>
        /// group5_DialogLauncherClick and GlyBak_ItemsLoading test this with Contains("WPS") to
        /// choose their alternative branch, so it must hold that text for those branches to run.
        /// </summary>
        private string wps = "";

        /// <summary>
        /// The base class needs the ribbon factory before InitializeComponent can create the
        /// ribbon's controls.
        /// </summary>
        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not during finalization, when
            // other managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 新建公文体系(包含标题,一级标题,二级标题,三级标题,正文.)样式
        /// </summary>
        private void creatCustomStyle()
        {
            Style style, style1, style2, style3, style4,style5,style6;
            try
            {
                // Each flag stands for one of the seven style names and is set when the scan below
                // finds that exact NameLocal.
                bool _4i = false, _3i = false, _2i = false, _1i = false, _Ti = false, _Nr = false, _Nsp = false;
                // NameLocal is the style name in the UI language, so a style counts as present
                // only if its local name equals one of the seven strings exactly.
                foreach (Style stl in WordApp.ActiveDocument.Styles)
                {
                    switch (stl.NameLocal)
                    {
                        case "公文:4级标题":
                            _4i = true;
                            break;
                        case "公文:3级标题":
                            _3i = true;
                            break;
                        case "公文:2级标题":
                            _2i = true;
                            break;
                        case "公文:1级标题":
                            _1i = true;
                            break;
                        case "公文:标题":
                            _Ti = true;
                            break;
                        case "公文:正文":
                            _Nr = true;
                            break;
                        case "公文:正文(缩进)":
                            _Nsp = true;
                            break;
                    }
                }

                // When all seven styles exist, nothing changes, even if the configured fonts have
                // changed since. Applying new settings needs the styles removed first, as
                // btnStyleR_Click does.
                if (_4i && _3i && _2i && _1i && _Nr && _Ti && _Nsp)
                    return;
                ListTemplate listTemplate;

                if (!_4i)
                {
                    style4 = WordApp.ActiveDocument.Styles.Add("公文:4级标题", WdStyleType.wdStyleTypeParagraph);
                    // Clearing the base style first keeps the new style from inheriting Normal's
                    // settings before the configured font is applied.
                    style4.set_BaseStyle("");
                    // NameFarEast sets only the East Asian font. Bold and italic are switched on
                    // only when configured and are otherwise left at the new style's default.
                    style4.Font.NameFarEast = iniTitle4.Name;
                    style4.Font.Size = iniTitle4.SizeInPoints;
                    if (iniTitle4.Bold)
                    {
                        style4.Font.Bold = 1;
                    }
                    if (iniTitle4.Italic)
                    {
                        style4.Font.Italic = 1;
                    }
                    // The outline level makes these paragraphs appear at level 4 in the navigation
                    // pane and in tables of contents built from outline levels.
                    style4.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel4;
                    //设置多级列表
                    listTemplate = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
                    // Each heading style gets its own list template and uses only level 1. "%1" is
                    // the number, here in full-width parentheses with the default Arabic style,
                    // giving （1）, （2）, … With no trailing character and TextPosition 0, the number
                    // is followed directly by the text, with no tab or hanging indent.
                    listTemplate.ListLevels[1].NumberFormat = "（%1）";
                    listTemplate.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
                    listTemplate.ListLevels[1].TextPosition = 0;
                    // Linking the style to the template numbers every paragraph in this style in
                    // one running sequence.
                    style4.LinkToListTemplate(listTemplate, Missing.Value);

                    listTemplate = null;
                }
                if (!_3i)
                {
                    style3 = WordApp.ActiveDocument.Styles.Add("公文:3级标题", WdStyleType.wdStyleTypeParagraph);
                    style3.set_BaseStyle("");
                    style3.Font.NameFarEast = iniTitle3.Name;
                    style3.Font.Size = iniTitle3.SizeInPoints;
                    if (iniTitle3.Bold)
                    {
                        style3.Font.Bold = 1;
                    }
                    if (iniTitle3.Italic)
                    {
                        style3.Font.Italic = 1;
                    }
                    style3.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel3;
                    //设置多级列表
                    listTemplate = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
                    // Produces 1．, 2．, … with a full-width period.
                    listTemplate.ListLevels[1].NumberFormat = "%1．";
                    listTemplate.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
                    listTemplate.ListLevels[1].TextPosition = 0;
                    style3.LinkToListTemplate(listTemplate, Missing.Value);

                    listTemplate = null;
                }
                if (!_2i)
                {
                    style2 = WordApp.ActiveDocument.Styles.Add("公文:2级标题", WdStyleType.wdStyleTypeParagraph);
                    style2.set_BaseStyle("");
                    style2.Font.NameFarEast = iniTitle2.Name;
                    style2.Font.Size = iniTitle2.SizeInPoints;
                    if (iniTitle2.Bold)
                    {
                        style2.Font.Bold = 1;
                    }
                    if (iniTitle2.Italic)
                    {
                        style2.Font.Italic = 1;
                    }
                    style2.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel2;
                    //设置多级列表
                    listTemplate = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
                    // The Simplified Chinese number style turns the same （%1） pattern used for
                    // level 4 into （一）, （二）, …, which keeps level 2 apart from level 4.
                    listTemplate.ListLevels[1].NumberStyle = WdListNumberStyle.wdListNumberStyleSimpChinNum3;
                    listTemplate.ListLevels[1].NumberFormat = "（%1）";
                    listTemplate.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
                    listTemplate.ListLevels[1].TextPosition = 0;
                    style2.LinkToListTemplate(listTemplate, Missing.Value);

                    listTemplate = null;
                }

                if (!_1i)
                {
                    style1 = WordApp.ActiveDocument.Styles.Add("公文:1级标题", WdStyleType.wdStyleTypeParagraph);
                    style1.set_BaseStyle("");
                    style1.Font.NameFarEast = iniTitle1.Name;
                    style1.Font.Size = iniTitle1.SizeInPoints;

                    if (iniTitle1.Bold)
                    {
                        style1.Font.Bold = 1;
                    }
                    if (iniTitle1.Italic)
                    {
                        style1.Font.Italic = 1;
                    }
                    style1.ParagraphFormat.OutlineLevel = WdOutlineLevel.wdOutlineLevel1;
                    //设置多级列表
                    listTemplate = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
                    listTemplate.ListLevels[1].NumberStyle = WdListNumberStyle.wdListNumberStyleSimpChinNum3;
                    // With the Chinese number style this gives 一、, 二、, …
                    listTemplate.ListLevels[1].NumberFormat = "%1、";
                    listTemplate.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
                    listTemplate.ListLevels[1].TextPosition = 0;
                    style1.LinkToListTemplate(listTemplate, Missing.Value);

                    listTemplate = null;
                }
                if (!_Nr)
                {
                    // Unlike the heading styles, the two body styles and the title style are set
                    // back onto Normal after their fonts are set, while the heading styles keep no
                    // base style.
                    style5 = WordApp.ActiveDocument.Styles.Add("公文:正文", WdStyleType.wdStyleTypeParagraph);
                    style5.set_BaseStyle("");
                    style5.Font.NameFarEast = iniNormal.Name;
                    style5.Font.Size = iniNormal.SizeInPoints;
                    if (iniNormal.Bold)
                    {
                        style5.Font.Bold = 1;
                    }
                    if (iniNormal.Italic)
                    {
                        style5.Font.Italic = 1;
                    }
                    style5.set_BaseStyle(WdBuiltinStyle.wdStyleNormal);
                    // Alt+Shift+Z applies this style. The binding is added only when the style is
                    // newly created here.
                    Int32 kc = WordApp.BuildKeyCode(WdKey.wdKeyAlt, WdKey.wdKeyShift, WdKey.wdKeyZ);
                    WordApp.KeyBindings.Add(WdKeyCategory.wdKeyCategoryStyle, "公文:正文", kc);
                }
                if (!_Nsp)
                {
                    style6 = WordApp.ActiveDocument.Styles.Add("公文:正文(缩进)", WdStyleType.wdStyleTypeParagraph);
                    style6.set_BaseStyle("");
                    style6.Font.NameFarEast = iniNormal.Name;
                    style6.Font.Size = iniNormal.SizeInPoints;
                    if (iniNormal.Bold)
                    {
                        style6.Font.Bold = 1;
                    }
                    if (iniNormal.Italic)
                    {
                        style6.Font.Italic = 1;
                    }
                    style6.set_BaseStyle(WdBuiltinStyle.wdStyleNormal);
                    // CharacterUnitFirstLineIndent is measured in characters, so 2 indents the
                    // first line by two characters at the style's font size.
                    style6.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
                    // Alt+Shift+S applies the indented body style.
                    Int32 kc1 = WordApp.BuildKeyCode(WdKey.wdKeyAlt, WdKey.wdKeyShift, WdKey.wdKeyS);
                    WordApp.KeyBindings.Add(WdKeyCategory.wdKeyCategoryStyle, "公文:正文(缩进)", kc1);
                }
                if (!_Ti)
                {
                    style = WordApp.ActiveDocument.Styles.Add("公文:标题", WdStyleType.wdStyleTypeParagraph);
                    style.set_BaseStyle("");
                    style.Font.NameFarEast = iniTitle.Name;
                    style.Font.Size = iniTitle.SizeInPoints;
                    if (iniTitle.Bold)
                    {
                        style.Font.Bold = 1;
                    }
                    if (iniTitle.Italic)
                    {
                        style.Font.Italic = 1;
                    }
                    // The title style is centered. It gets no list numbering and no outline level.
                    style.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    style.set_BaseStyle(WdBuiltinStyle.wdStyleNormal);
                }
            }
            catch (Exception ee)
            {
                // An exception stops at the style being built. Styles already added in this call
                // stay in the document, and the next call creates only the ones still missing.
                MessageBox.Show(ee.Message + "比如指定了不存在的字体或者在英文环境使用了!请到关于-高级设置里先指定公文字体。\r\n\r\n" + ee.Source, "新建公文样式时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 删除当前文档中由creatCustomStyle新建的公文样式
        /// </summary>
        private void clearCustomStyles()
        {
            // These names must match the ones creatCustomStyle checks and creates, or a rebuild
            // leaves stale styles behind.
            string[] names = { "公文:标题", "公文:1级标题", "公文:2级标题", "公文:3级标题", "公文:4级标题", "公文:正文", "公文:正文(缩进)" };
            try
            {
                // 先取出全部样式再删除,以免在遍历集合时修改它
                foreach (Style stl in WordApp.ActiveDocument.Styles.Cast<Style>().ToList())
                {
                    // Contains here is the LINQ array check with default string equality, so
                    // matching is exact and case-sensitive. If Delete throws partway, styles
                    // deleted before the error stay deleted.
                    if (names.Contains(stl.NameLocal))
                        stl.Delete();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "删除公文样式时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Makes sure the styles exist, then opens the Styles formatting pane with previews so they
        /// can be applied at once.
        /// </summary>
        private void btnStyle_Click(object sender, RibbonControlEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            creatCustomStyle();

            WordApp.TaskPanes[WdTaskPanes.wdTaskPaneFormatting].Visible = true;
            WordApp.ShowStylePreviews = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnStyleR_Click(object sender, RibbonControlEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The selection's formatting is cleared before its styles are deleted.
            // creatCustomStyle then finds none of the seven names and rebuilds all of them from
            // the current font settings.
            WordApp.Selection.ClearFormatting( );
            clearCustomStyles();
            creatCustomStyle();
            WordApp.TaskPanes[WdTaskPanes.wdTaskPaneFormatting].Visible = true;
            WordApp.ShowStylePreviews = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// btnFontFS_Click passes the same two font names in the opposite order.
        /// </summary>
        private void btnFontFSgb2312_Click(object sender, RibbonControlEventArgs e)
        {
            FontSwitch("仿宋_GB2312", "仿宋");
        }

        /// <summary>
        /// btnFontKT_Click passes the same pair reversed.
        /// </summary>
        private void btnFontKTgb2312_Click(object sender, RibbonControlEventArgs e)
        {
            FontSwitch("楷体_GB2312", "楷体");
        }

        private void btnFontKT_Click(object sender, RibbonControlEventArgs e)
        {
            FontSwitch("楷体", "楷体_GB2312");
        }

        private void btnFontFS_Click(object sender, RibbonControlEventArgs e)
        {
            FontSwitch("仿宋", "仿宋_GB2312");
        }

        private void btnFontBS2HT_Click(object sender, RibbonControlEventArgs e)
        {
            // Two source names are both passed with 黑体 as the second argument. The reverse
            // handler, btnFontHT2BS_Click, passes back only the _GBK name.
            FontSwitch("方正小标宋_GBK", "黑体");
            FontSwitch("方正小标宋简体", "黑体");

        }

        private void btnFontHT2BS_Click(object sender, RibbonControlEventArgs e)
        {
            FontSwitch("黑体", "方正小标宋_GBK");
        }
        private void group6_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Shows Word's built-in summary-info dialog. Passing Missing.Value to Show uses
                // the default, with no timeout.
                Dialog d = WordApp.Dialogs[WdWordDialog.wdDialogFileSummaryInfo];
                d.Show(Missing.Value);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "打开Word内置对话框时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void group5_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // When wps contains "WPS", the command list comes from ListCommands(false).
                // Otherwise Word's list-commands dialog is shown.
                if (wps.Contains("WPS"))
                {
                    WordApp.ListCommands(false);
                }
                else
                {
                    Dialog d = WordApp.Dialogs[WdWordDialog.wdDialogListCommands];
                    d.Show(Missing.Value);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "打开Word内置对话框时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BtnSymbol_index_Click(object sender, RibbonControlEventArgs e)
        {
            int start = 1;
            // int.TryParse allows leading and trailing whitespace, including the paragraph mark
            // "\r", so a selection of "5\r" parses as 5 and numbering starts at 5. Text that does
            // not parse, such as "abc", leaves start at 0, which the clamp below turns into 1. A
            // value such as 25 is rejected here.
            if (int.TryParse(WordApp.Selection.Text, out start))
            {
                if (start > 20)
                {
                    MessageBox.Show("带圈序号最大只能到20", "数字转换为带圈序号", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The custom undo record groups template creation and its application, so one undo
            // removes the numbering.
            UndoRecord ur = WordApp.UndoRecord;
            ur.StartCustomRecord("带圈数字序列");
            ListTemplate t;
            t = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
            t.ListLevels[1].NumberFormat = "%1";
            // Enclosed (circled) numerals, which is why values above 20 are rejected earlier.
            t.ListLevels[1].NumberStyle = WdListNumberStyle.wdListNumberStyleNumberInCircle;
            t.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
            t.ListLevels[1].TextPosition = 0;
            // With both positions at 0, the number sits at the margin and the text follows it
            // directly.
            t.ListLevels[1].NumberPosition = 0;
            // Zero or negative input, for example "-3", which parses but fails the > 20 check, is
            // clamped to start at 1.
            if (start <= 0) start = 1;
            t.ListLevels[1].StartAt = start;
            // The template is applied to every paragraph in the selection, numbered in order from
            // start.
            WordApp.Selection.Range.ListFormat.ApplyListTemplate(t, Missing.Value, Missing.Value, Missing.Value);
            ur.EndCustomRecord();
        }
        private void GlyBak_Click(object sender, RibbonControlEventArgs e)
        {
            // The cases follow the gallery's item order. GlyBak_ItemsLoading sets images by the
            // same indices 0–3, so reordering the items means changing both methods.
            switch (glyBak.SelectedItemIndex)
            {
                case 0:
                    btnSaveAsPDF_Click(sender, e);
                    break;
                case 1:
                    btnSaveAsDoc_Click(sender, e);
                    break;
                case 2:
                    btnSaveAsPic_Click(sender, e);
                    break;
                case 3:
                    BtnSaveAsJPG_Click(sender,e);
                    break;

                default:
                    break;
            }

        }

        private void btnSaveAsPDF_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // The PDF takes the document's full path with the extension swapped, so it lands
                // beside the document under the same base name.
                SavePdf(Path.ChangeExtension(WordApp.ActiveDocument.FullName, ".pdf"));
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "生成PDF副本时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSaveAsDoc_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                string filName = Path.ChangeExtension(WordApp.ActiveDocument.FullName, ".doc");
                WordApp.StatusBar = "正在生成 Doc 格式副本...";
                // SaveAs2 also makes the open document the new .doc file, so later saves in this
                // window go to the .doc copy.
                WordApp.ActiveDocument.SaveAs2(filName, WdSaveFormat.wdFormatDocument97);
                WordApp.StatusBar = "已生成 Doc 格式副本:" + filName;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "生成Doc副本时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSaveAsPic_Click(object sender, RibbonControlEventArgs e)
        {
            SavePicture(".png", System.Drawing.Imaging.ImageFormat.Png);
        }

        private void BtnSaveAsJPG_Click(object sender, RibbonControlEventArgs e)
        {
            SavePicture(".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// 将每一页另存为图片,文件名为 文档名_页码.扩展名,与文档放在同一目录
        /// </summary>
        private void SavePicture(string extension, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                WordApp.StatusBar = "正在生成图片格式副本...";
                // The document's directory plus its name without extension: report.docx gives a
                // base of report, and the pages are saved as report_1.png, report_2.png, … in the
                // same folder.
                string filName = Path.Combine(Path.GetDirectoryName(WordApp.ActiveDocument.FullName), Path.GetFileNameWithoutExtension(WordApp.ActiveDocument.FullName));
                // Pages of the first pane in the active window, indexed from 1, which is why the
                // loop runs from 1 to Count.
                Pages pages = WordApp.ActiveWindow.Panes[1].Pages;
                for (int i = 1; i <= pages.Count; i++)
                {
                    // EnhMetaFileBits returns the page as metafile bytes boxed as object.
                    // Image.FromStream needs its stream open for the image's lifetime, hence the
                    // nested using blocks, which dispose the image before the stream.
                    using (MemoryStream ms = new MemoryStream((byte[])pages[i].EnhMetaFileBits))
                    using (Image img = Image.FromStream(ms))
                    {
                        img.Save(filName + "_" + i + extension, format);
                    }
                }
                // Reports the first file written and the page count, for example report_1.png and
                // 3 pages.
                WordApp.StatusBar = "已生成图片格式副本:" + filName + "_1" + extension + " 等" + pages.Count + "页";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "生成图片副本时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void GlyBak_ItemsLoading(object sender, RibbonControlEventArgs e)
        {
            try
            {
                if (wps.Contains("WPS"))
                {
                    // Replaces the images of the four gallery items by index. Any error is
                    // swallowed so the gallery still loads.
                    glyBak.Items[0].Image = Properties.Resources.FileEmailAsPdfEmailAttachment;
                    glyBak.Items[1].Image = Properties.Resources.FileSaveAsWord97_2003;
                    glyBak.Items[2].Image = Properties.Resources.SaveAsPng;
                    glyBak.Items[3].Image = Properties.Resources.SaveAsJpg;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void BtnFontChangeDialog_Click(object sender, RibbonControlEventArgs e)
        {
            // ShowDialog blocks the ribbon handler until the form closes.
            FrmFontChangeDialog frm = new FrmFontChangeDialog();
            frm.ShowDialog();
        }

        private string GetDllPath()
        {
            // CodeBase is a file URI, so UriBuilder.Path is percent-escaped. UnescapeDataString
            // turns sequences such as %20 back into spaces and non-ASCII characters before the
            // directory is taken.
            return Path.GetDirectoryName(Uri.UnescapeDataString(new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Path));
        }

        /// <summary>
        /// 从dll所在目录的模板 公文排版.dotx 中取出名为name的构建基块,插入到光标处
        /// </summary>
        private void InsertHead(string name)
        {
            try
            {
                // The template must sit in the same directory as the add-in DLL under this exact
                // file name.
                string template = Path.Combine(GetDllPath(), "公文排版.dotx");
                // Adding the template as an installed add-in loads it, so the Templates collection
                // can index it by its full path on the next line.
                WordApp.AddIns.Add(template, true);
                // Item(name) fails when the template has no building block with that name. The
                // catch then shows the name in the dialog title. Passing true to Insert keeps the
                // entry's rich formatting.
                WordApp.Templates[template].BuildingBlockEntries.Item(name).Insert(WordApp.Selection.Range, true);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "插入" + name + "时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnHeadSingle_Click(object sender, RibbonControlEventArgs e)
        {
            // InsertHead catches its own exceptions, so EndCustomRecord always runs and a single
            // undo removes the inserted block.
            UndoRecord custom_record = WordApp.UndoRecord;
            custom_record.StartCustomRecord("插入版头:单行发文机关");
            InsertHead("版头:单行发文机关");
            custom_record.EndCustomRecord();
        }

        private void btnHeadMulti_Click(object sender, RibbonControlEventArgs e)
        {
            UndoRecord custom_record = WordApp.UndoRecord;
            custom_record.StartCustomRecord("插入版头:联合发文机关");
            InsertHead("版头:联合发文机关");
            custom_record.EndCustomRecord();
        }


        private void BtnLineH1_Click(object sender, RibbonControlEventArgs e)
        {
            UndoRecord custom_record = WordApp.UndoRecord;
            custom_record.StartCustomRecord("插入版头:函线(上沿)");
            InsertHead("版头:函线(上沿)");
            custom_record.EndCustomRecord();
        }

        private void BtnLineH2_Click(object sender, RibbonControlEventArgs e)
        {
            UndoRecord custom_record = WordApp.UndoRecord;
            custom_record.StartCustomRecord("插入版头:函线(下沿)");
            InsertHead("版头:函线(下沿)");
            custom_record.EndCustomRecord();
        }

        private void BtnBindLine_Click(object sender, RibbonControlEventArgs e)
        {
            UndoRecord custom_record = WordApp.UndoRecord;
            custom_record.StartCustomRecord("插入装订线");
            InsertHead("装订线");
            custom_record.EndCustomRecord();
        }




        private void BtnSelectSharp_Click(object sender, RibbonControlEventArgs e)
        {

            // After selecting every floating shape, the Picture Tools Format contextual tab is
            // activated by its idMso so the selection can be edited at once.
            SelectShape();
            Globals.Ribbons.Ribbon1.Tabs[0].RibbonUI.ActivateTabMso("TabPictureToolsFormat");
        }

        private void BtnSelectTables_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                if (!WordApp.ActiveDocument.Equals(null))
                {
                    UndoRecord ur = WordApp.UndoRecord;
                    WordApp.Selection.Collapse(WdCollapseDirection.wdCollapseEnd);
                    //删除匿名编辑区域
                    string editor = "编辑助手@editor.example";
                    // Each table whose Descr is null gets its range marked editable for a fixed
                    // editor name. SelectAllEditableRanges then selects all those ranges together.
                    // DeleteAllEditableRanges removes only the permission marks and leaves the
                    // tables and the selection in place.
                    foreach (Table tb in WordApp.ActiveDocument.Tables)
                    {
                        ur.StartCustomRecord("选择表格");
                        if (tb.Descr == null)
                            tb.Range.Editors.Add(editor);
                    }
                    WordApp.ActiveDocument.SelectAllEditableRanges(editor);
                    WordApp.ActiveDocument.DeleteAllEditableRanges(editor);
                    ur.EndCustomRecord();


                    // Switches to the Table Tools Design contextual tab for the selected tables.
                    Globals.Ribbons.Ribbon1.Tabs[0].RibbonUI.ActivateTabMso("TabTableToolsDesign");
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n比如不兼容word2003版本的doc文档\r\n" + ee.Source, "选择所有表格时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        private void btnSelectCurrentPage_Click(object sender, RibbonControlEventArgs e)
        {
            selectCurrentPage();
        }

        /// <summary>
        /// 选中光标所在的整页
        /// </summary>
        private void selectCurrentPage()
        {
            try
            {
                // "\Page" is Word's predefined bookmark for the page that holds the insertion
                // point, so selecting its range selects that whole page.
                WordApp.ActiveDocument.Bookmarks["\\Page"].Range.Select();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "选择本页时出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #region old-code



        private void ConverUnderShape()
        {
            // Shapes wrapped behind text are given wdWrapNone. Every other wrap type is left
            // unchanged.
            foreach (Shape shape in WordApp.ActiveDocument.Shapes)
            {
                if (shape.WrapFormat.Type == WdWrapType.wdWrapBehind)
                {
                    shape.WrapFormat.Type = WdWrapType.wdWrapNone;
                }
            }
        }
        /// <summary>
        /// 全选图形
        /// </summary>
        private void SelectShape()
        {
            //开始对图形的操作
            try
            {
                // Shapes.SelectAll selects floating shapes only. The catch below handles documents
                // that also hold inline shapes.
                if (!WordApp.ActiveDocument.Equals(null))
                    //选择所有
                    WordApp.ActiveDocument.Shapes.SelectAll();
            }
            catch (UnauthorizedAccessException)
            {
                // On OK, every inline shape is converted to a floating shape and the selection is
                // retried by recursion. Cancel leaves the document as it is.
                if (MessageBox.Show("文档中存在嵌入型图形,Word 将嵌入图形视作文字对象,不允许全部选择。\r\n\r\n"
                    + "建议您将插入图片的默认布局设为：非嵌入型（比如上下型环绕或浮于文字上方）。\r\n"
                    + "\t修改方法：选项-高级-将图片插入/粘贴为-上下型\r\n"
                    + "您想将嵌入型图片转换为浮动图片吗？这可能会改变您的文字排版位置，点击确定转换，点击取消退出。"
                    , "选择所有图形时出错!", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (Microsoft.Office.Interop.Word.InlineShape inlineShape in WordApp.ActiveDocument.InlineShapes)
                    {
                        inlineShape.ConvertToShape();
                    }
                    SelectShape();
                }
            }
        }

        private void ShowAllNumber()
        {
            ListTemplate listTemplate;

            // One template is reused for every number style. Only its level 1 NumberStyle changes
            // on each pass.
            listTemplate = WordApp.ActiveDocument.ListTemplates.Add(Missing.Value, Missing.Value);
            listTemplate.ListLevels[1].TrailingCharacter = WdTrailingCharacter.wdTrailingNone;
            listTemplate.ListLevels[1].TextPosition = 0;
            listTemplate.ListLevels[1].NumberPosition = 0;
            listTemplate.ListLevels[1].StartAt = 1;
            // For each WdListNumberStyle value, the enum name and numeric value are typed, then
            // the style is applied to the current paragraph. Values the template rejects are
            // ignored by the empty catch, which leaves that line plain.
            foreach (int i in Enum.GetValues(typeof(WdListNumberStyle)))
            {
                string name = Enum.GetName(typeof(WdListNumberStyle), i);
                string vl = i.ToString();
                WordApp.Selection.TypeText(name + "   " + vl + "\r\n");
                try
                {
                    listTemplate.ListLevels[1].NumberStyle = (WdListNumberStyle)i;
                    WordApp.Selection.Range.ListFormat.ApplyListTemplate(listTemplate, Missing.Value, Missing.Value, Missing.Value);
                }
                catch
                {

                }
                //转换列表为文字
                WordApp.ActiveDocument.Content.ListFormat.ConvertNumbersToText(Missing.Value);
                WordApp.Selection.TypeText("\r\n");
            }
        }

        private void ShwoAllDialog()
        {
            // Types one line per WdWordDialog value in the form name, three spaces, numeric value.
            foreach (int i in Enum.GetValues(typeof(WdWordDialog)))
            {
                string name = Enum.GetName(typeof(WdWordDialog), i);
                string vl = i.ToString();
                WordApp.Selection.TypeText(name + "   " + vl + "\r\n");
            }
        }

        private void ShowAllPanes()
        {
            // Lists WdTaskPanes values in the same name-and-value format.
            foreach (int i in Enum.GetValues(typeof(WdTaskPanes)))
            {
                string name = Enum.GetName(typeof(WdTaskPanes), i);
                string vl = i.ToString();
                WordApp.Selection.TypeText(name + "   " + vl + "\r\n");
            }
        }

        private void Button2_Click(object sender, RibbonControlEventArgs e)
        {
            ShowAllNumber();
        }

        private void Button3_Click(object sender, RibbonControlEventArgs e)
        {
            // Heading lines separate the dialog list from the task-pane list in the typed output.
            WordApp.Selection.TypeText("===========所有内置对话框 ===========\r\n");
            ShwoAllDialog();
            WordApp.Selection.TypeText("===========所有任务面板 ===========\r\n");
            ShowAllPanes();
        }



        #endregion

        private void BtnHeadDelete_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // The custom undo record lets one undo bring back the deleted header content and
                // its style.
                UndoRecord u = WordApp.UndoRecord;
                u.StartCustomRecord("删除页眉");

                // Screen updating is off while the view moves into the header and back. The
                // finally block turns it on again even after an exception.
                WordApp.ScreenUpdating = false;

                // SeekView moves editing into the header of the current page, so WholeStory below
                // selects the whole header story rather than the body.
                if (WordApp.ActiveWindow.ActivePane.View.SeekView != Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader)
                {
                    WordApp.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageHeader;
                }

                WordApp.Selection.WholeStory();
                WordApp.Selection.Delete(Missing.Value, Missing.Value);
                // The header text is deleted, then the remaining empty paragraph is reset and
                // given a style with no base style. The header paragraph then no longer carries
                // its previous style's paragraph formatting.
                WordApp.Selection.ClearFormatting();
                Style st = null;
                // Styles.Add throws for a name that already exists, so the style is added only when
                // no style of that name is found, as creatCustomStyle does.
                foreach (Style stl in WordApp.ActiveDocument.Styles)
                    if (stl.NameLocal == "公文:页眉") st = stl;
                if (st == null)
                    st = WordApp.ActiveDocument.Styles.Add("公文:页眉", WdStyleType.wdStyleTypeParagraph);
                st.set_BaseStyle("");

                WordApp.Selection.set_Style(st);
                // Returns editing to the main document before updating is turned back on.
                WordApp.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
                WordApp.ScreenUpdating = true;
                u.EndCustomRecord();
                // Returning inside the try still runs the finally block, which repeats the
                // ScreenUpdating reset.
                return;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\r\n\r\n" + ee.Source, "删除页面横线失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                WordApp.ScreenUpdating = true;
            }
        }

    }
}
