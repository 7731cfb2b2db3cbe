/*
 * Tests for the ribbon's style buttons and heading menus, run against a Word host through the
 * shared Host helpers. Each test opens a document with the given text, clicks ribbon controls with
 * PerformClick, then checks styles, list templates, key bindings, the selection and undo records.
 * Expected fonts come from Settings, so the assertions follow whatever the configured settings
 * hold. The last test changes Settings and restores it in a finally block, with Reload and then
 * OnLoad, so later tests see the defaults again.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;
using Xunit;
using static 公文排版.Tests.Host;

namespace 公文排版.Tests
{
    public class StyleTests
    {
        private static Properties.Settings Settings { get { return Properties.Settings.Default; } }

        /// <summary>
        /// Single throws when no style, or more than one style, has the name, so a style created
        /// twice fails the test here.
        /// </summary>
        private static Style Get(Document doc, string name) { return doc.Styles.Single(s => s.NameLocal == name); }

        [Fact]
        public void StartShowsTheConfiguredFontsInTheTips()
        {
            // Ribbon clicks only reach the documents these tests open if the add-in uses the same
            // application object as the tests' Word host.
            Assert.Same(Word, Globals.ThisAddIn.Application);
            Assert.EndsWith("当前字体为:" + Settings.公文标题.Name, Ribbon.btnTitleHei.SuperTip);
            Assert.EndsWith("当前字体为:" + Settings.正文.Name, Ribbon.btnNormal.SuperTip);
            Assert.Equal("设置所选文字为: " + Settings.版头.Name + " 26pt", Ribbon.btnHead.ScreenTip);
            Assert.Equal("设置所选文字为: " + Settings.版记.Name + " 14pt", Ribbon.btnFoot.ScreenTip);
        }

        [Fact]
        public void NewStylesMakesSevenStylesWithNumberingAndKeysOnlyOnce()
        {
            Document doc = Open("一、总体要求\r");
            Ribbon.btnStyle.PerformClick();

            Assert.Equal(7, doc.Styles.Count);
            Assert.Equal(Settings.公文标题.Name, Get(doc, "公文:标题").Font.NameFarEast);
            Assert.Equal(22, Get(doc, "公文:标题").Font.Size);
            Assert.Equal(WdParagraphAlignment.wdAlignParagraphCenter, Get(doc, "公文:标题").ParagraphFormat.Alignment);
            Assert.Equal(1, Get(doc, "公文:3级标题").Font.Bold);
            Assert.Equal(2, Get(doc, "公文:正文(缩进)").ParagraphFormat.CharacterUnitFirstLineIndent);
            var levels = new[] { "公文:1级标题", "公文:2级标题", "公文:3级标题", "公文:4级标题" }.Select(n => Get(doc, n)).ToList();
            // ListLevels is indexed from 1, so [1] is the top level of each heading's own
            // template.
            Assert.Equal(new[] { "%1、", "（%1）", "%1．", "（%1）" }, levels.Select(s => s.ListTemplate.ListLevels[1].NumberFormat));
            Assert.Equal(WdListNumberStyle.wdListNumberStyleSimpChinNum3, levels[1].ListTemplate.ListLevels[1].NumberStyle);
            Assert.Equal(WdListNumberStyle.wdListNumberStyleArabic, levels[2].ListTemplate.ListLevels[1].NumberStyle);
            Assert.Equal(WdOutlineLevel.wdOutlineLevel4, levels[3].ParagraphFormat.OutlineLevel);
            Assert.Contains(Word.KeyBindings, k => k.KeyString == "Alt+Shift+Z" && k.Command == "公文:正文");
            Assert.Contains(Word.KeyBindings, k => k.KeyString == "Alt+Shift+S" && k.Command == "公文:正文(缩进)");
            Assert.True(Word.TaskPanes[WdTaskPanes.wdTaskPaneFormatting].Visible);

            // A second click must add nothing: still 7 styles and 4 list templates, one per
            // heading level.
            Ribbon.btnStyle.PerformClick();
            Assert.Equal(7, doc.Styles.Count);
            Assert.Equal(4, doc.ListTemplates.Count);
        }

        [Fact]
        public void NewStylesKeepsAStyleThatExistsAndMakesTheRest()
        {
            Document doc = Open("");
            doc.Styles.Add("公文:正文").Font.NameFarEast = "宋体";
            // With the bindings cleared and 公文:正文 already present, that style keeps its font and
            // gets no Alt+Shift+Z key back. Only the newly made indent style gets a key, so
            // exactly one binding is expected.
            Word.KeyBindings.Clear();
            Ribbon.btnStyle.PerformClick();

            Assert.Equal(7, doc.Styles.Count);
            Assert.Equal("宋体", Get(doc, "公文:正文").Font.NameFarEast);
            Assert.Equal("公文:正文(缩进)", Word.KeyBindings.Single().Command);
        }

        [Fact]
        public void RebuildStylesReplacesChangedStylesWithTheSettings()
        {
            Document doc = Open("正文\r");
            Ribbon.btnStyle.PerformClick();
            Get(doc, "公文:正文").Font.NameFarEast = "宋体";
            Get(doc, "公文:1级标题").Font.Size = 9;
            // Direct bold on the selection is expected back at 0 after the rebuild. The heading
            // size is expected back at 16, from 9.
            Word.Selection.Font.Bold = 1;
            Ribbon.btnStyleR.PerformClick();

            Assert.Equal(7, doc.Styles.Count);
            Assert.Equal(Settings.正文.Name, Get(doc, "公文:正文").Font.NameFarEast);
            Assert.Equal(16, Get(doc, "公文:1级标题").Font.Size);
            Assert.Equal(0, Word.Selection.Font.Bold);
        }

        [Fact]
        public void HeadingMenusNumberTheSelectionFromTheItemsTagAndNeverBelowOne()
        {
            Document doc = Open("总体要求\r");
            Select("总体要求");
            // Each click numbers the same selection as a new list, so doc.Lists[i] is the list
            // made by click i. The outline level expected is i + 1.
            var items = new[] { Ribbon.mnuTitle1_item3, Ribbon.mnuTitle2_item2, Ribbon.mnuTitle3_item5, Ribbon.mnuTitle4_item1 };
            var formats = new[] { "%1、", "（%1）", "%1．", "（%1）" };
            for (int i = 0; i < 4; i++)
            {
                items[i].PerformClick();
                ListLevel level = doc.Lists[i].ListTemplate.ListLevels[1];
                Assert.Equal(formats[i], level.NumberFormat);
                Assert.Equal(Convert.ToInt32(items[i].Tag), level.StartAt);
                Assert.Equal((WdOutlineLevel)(i + 1), Word.Selection.ParagraphFormat.OutlineLevel);
            }
            Assert.Equal(WdListNumberStyle.wdListNumberStyleSimpChinNum3, doc.Lists[0].ListTemplate.ListLevels[1].NumberStyle);
            Assert.Equal(1, Word.Selection.Font.Bold);
            // The last undo record comes from the fourth click, the level-4 item.
            Assert.Equal("所选文字设为四级标题", Word.UndoRecord.Records[Word.UndoRecord.Records.Count - 1]);

            // A tag of -2 must give StartAt 1, the fifth list. The tag is put back before the
            // assert, so a failure does not leave the shared ribbon item changed.
            Ribbon.mnuTitle1_item1.Tag = "-2";
            Ribbon.mnuTitle1_item1.PerformClick();
            Ribbon.mnuTitle1_item1.Tag = "1";
            Assert.Equal(1, doc.Lists[4].ListTemplate.ListLevels[1].StartAt);
        }

        [Fact]
        public void HeadingNumberStaysOnItsParagraphWhenTextGoesInBeforeIt()
        {
            Document doc = Open("各部门：\r现将有关事项通知如下。\r第二段\r");
            Select("现将有关事项通知如下。");
            Ribbon.mnuTitle1_item3.PerformClick();
            Select("各部门");
            // The header text goes in before the numbered paragraph; the list must still cover
            // only that paragraph.
            Ribbon.btnHeadSingle.PerformClick();

            Assert.StartsWith("发文机关名称文件\r", doc.Main.Text);
            Assert.Equal("现将有关事项通知如下。", doc.Lists.Single().Range.Text);
        }

        [Fact]
        public void ConfiguredSizesRoundToWholePointsButKeepTenAndAHalf()
        {
            try
            {
                // 10.5pt is shown as is, while 12.5pt is shown as 12pt.
                foreach (var size in new[] { Tuple.Create(10.5f, " 10.5pt"), Tuple.Create(12.5f, " 12pt") })
                {
                    Settings.版头 = new System.Drawing.Font(Settings.版头.Name, size.Item1);
                    Ribbon.OnLoad();
                    Assert.EndsWith(size.Item2, Ribbon.btnHead.ScreenTip);
                }
            }
            finally
            {
                Settings.Reload();
                Ribbon.OnLoad();
            }
        }
    }
}
