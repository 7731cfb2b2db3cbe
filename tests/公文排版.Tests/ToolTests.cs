/*
 * Tests for the ribbon's tool buttons: circled numbering, selecting tables, shapes and the current
 * page, clearing the header rule, dialog launchers, enabling by protection, the listing buttons of
 * the test group, and shutdown. Each test opens text through Host, selects with Select, clicks a
 * control, then checks Word's selection, lists, activated ribbon tab, recorded dialogs or undo
 * record.
 */
using System;
using System.Speech.Synthesis;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using static 公文排版.Tests.Host;

namespace 公文排版.Tests
{
    public class ToolTests
    {
        [Fact]
        public void CircledNumbersStartAtTheSelectedNumberElseAtOne()
        {
            Document doc = Open("3\r第一项\r0\r");
            // "3" gives a list starting at 3, while non-numeric text and "0" both fall back to 1,
            // which gives the expected {3, 1, 1}.
            foreach (string text in new[] { "3", "第一项", "0" })
            {
                Select(text);
                Ribbon.btnSymbol_index.PerformClick();
            }

            ListLevel level = doc.Lists[0].ListTemplate.ListLevels[1];
            Assert.Equal(WdListNumberStyle.wdListNumberStyleNumberInCircle, level.NumberStyle);
            Assert.Equal("%1", level.NumberFormat);
            Assert.Equal(new[] { 3, 1, 1 }, doc.Lists.ConvertAll(l => l.ListTemplate.ListLevels[1].StartAt));
            Assert.Equal("带圈数字序列", Word.UndoRecord.Records[Word.UndoRecord.Records.Count - 1]);
        }

        [Fact]
        public void SelectTablesSelectsEveryTableWithoutADescription()
        {
            Document doc = Open("甲表乙表丙\r");
            // Tables sit on characters 1–2, 3–4 and 4–5 of the text. The third has a description
            // and is skipped, so the selection runs from the first table through the second,
            // giving "表乙表".
            doc.Tables.Add(new Range(doc.Main, 1, 2), 1, 1);
            doc.Tables.Add(new Range(doc.Main, 3, 4), 1, 1);
            doc.Tables.Add(new Range(doc.Main, 4, 5), 1, 1).Descr = "版记";
            Ribbon.btnSelectTables.PerformClick();

            Assert.Equal("表乙表", Word.Selection.Text);
            // Selecting the tables must leave no editable ranges in the document.
            Assert.Empty(doc.EditableRanges);
            Assert.Equal("TabTableToolsDesign", Ribbon.tabElsaZo.RibbonUI.ActivatedTabMso);
        }

        [Fact]
        public void SelectShapesSelectsThemAllAndOpensThePictureTab()
        {
            Document doc = Open("正文\r");
            doc.Shapes.Add(new Shape());
            doc.Shapes.Add(new Shape());
            Ribbon.btnSelectSharp.PerformClick();

            Assert.Equal(2, Word.Selection.ShapeRange.Count);
            Assert.Equal("TabPictureToolsFormat", Ribbon.tabElsaZo.RibbonUI.ActivatedTabMso);
        }

        [Fact]
        public void SelectCurrentPageSelectsThePageUpToItsBreak()
        {
            Open("第一页\r\f第二页\r\f第三页\r");
            Select("二");
            Ribbon.btnSelectCurrentPage.PerformClick();
            // The selection includes the page's closing form feed.
            Assert.Equal("第二页\r\f", Word.Selection.Text);
        }

        [Fact]
        public void DeleteHeaderRuleEmptiesTheHeaderAndGivesItAPlainStyle()
        {
            Document doc = Open("正文\r");
            Story header = doc.Sections[0].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Story;
            header.Text = "页眉\r";
            Ribbon.btnHeadDelete.PerformClick();
            header.Text = "页眉\r"; // the second click finds the style the first one added
            Ribbon.btnHeadDelete.PerformClick();

            // After two clicks the header must be empty and use 公文:页眉 with no base style. The
            // selection must be back in the main story, screen updating on again, and the custom
            // undo record closed.
            Assert.Equal("", header.Text);
            Assert.Equal("公文:页眉", header.Style.NameLocal);
            Assert.Equal("", header.Style.BaseStyle);
            Assert.Same(doc.Main, Word.Selection.Story);
            Assert.True(Word.ScreenUpdating);
            Assert.False(Word.UndoRecord.IsRecordingCustomRecord);
        }

        [Fact]
        public void DialogLaunchersOpenWordsDialogsAndTheWpsCommandList()
        {
            Open("");
            Word.DialogsShown.Clear();
            // The expected dialog order is group2, group3, group5, group6. Under WPS, group5 shows
            // the ListCommands command list in place of wdDialogListCommands.
            foreach (RibbonGroup group in new[] { Ribbon.group2, Ribbon.group3, Ribbon.group5, Ribbon.group6 }) group.PerformDialogLauncherClick();
            AsWps(() => Ribbon.group5.PerformDialogLauncherClick());

            Assert.Equal(new[] { "wdDialogFormatParagraph", "wdDialogFormatFont", "wdDialogListCommands", "wdDialogFileSummaryInfo", "ListCommands" }, Word.DialogsShown);
        }

        [Fact]
        public void ProtectedDocumentTurnsControlsOffButSpeechAndBackup()
        {
            Document doc = Open("正文\r");
            doc.ProtectionType = WdProtectionType.wdAllowOnlyReading;
            Word.OnWindowSelectionChange();
            // A read-only document disables the editing controls but leaves speech and backup
            // enabled; removing protection and raising the selection event turns them back on.
            Assert.False(Ribbon.btnStyle.Enabled || Ribbon.mnuTitle1.Enabled || Ribbon.btnUnderDot.Enabled || Ribbon.btnFontFS.Enabled);
            Assert.True(Ribbon.btnSpeak.Enabled && Ribbon.glyBak.Enabled);

            doc.ProtectionType = WdProtectionType.wdNoProtection;
            Word.OnWindowSelectionChange();
            Assert.True(Ribbon.btnStyle.Enabled && Ribbon.btnUnderDot.Enabled);
        }

        [Fact]
        public void TestGroupListsNumberStylesDialogsAndTaskPanes()
        {
            Document doc = Open("");
            Ribbon.button2.PerformClick();
            Ribbon.button3.PerformClick();

            // The two buttons write their listings as plain text, so the document gains text but
            // no lists.
            Assert.Contains("wdListNumberStyleNumberInCircle   18\r①.\n", doc.Main.Text);
            Assert.Contains("===========所有内置对话框 ===========\r\nwdDialogFileSummaryInfo   86\r\n", doc.Main.Text);
            Assert.EndsWith("===========所有任务面板 ===========\r\nwdTaskPaneFormatting   12\r\n", doc.Main.Text);
            Assert.Empty(doc.Lists);
        }

        [Fact]
        public void CloseDisposesTheSpeechSynthesizer()
        {
            var speech = new SpeechSynthesizer();
            // sp is reset to null after shutdown so later tests do not reach the disposed
            // synthesizer. A disposed synthesizer throws ObjectDisposedException on SpeakAsync.
            Ribbon.sp = speech;
            Globals.ThisAddIn.OnShutdown();
            Ribbon.sp = null;
            Assert.Throws<ObjectDisposedException>(() => speech.SpeakAsync("关闭"));
        }
    }
}
