/*
 * Checks the font-related ribbon buttons against the stub Word host. Each test opens its own
 * document, selects text through Host.Select as a user would, and clicks buttons. It then reads
 * back the selection's font, the find and replace requests the document recorded, the buttons'
 * Checked and Enabled state, or what the speech engine received.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.Word;
using Xunit;
using static 公文排版.Tests.Host;

namespace 公文排版.Tests
{
    public class FontTests
    {
        [Fact]
        public void FontButtonsSetTheSelectionToTheirConfiguredFont()
        {
            Open("关于年度工作的通知\r");
            Select("通知");
            var settings = Properties.Settings.Default;
            var buttons = new[] { Ribbon.btnTitleHei, Ribbon.btnNormal, Ribbon.btnHead, Ribbon.btnName, Ribbon.btnFoot };
            var fonts = new[] { settings.公文标题, settings.正文, settings.版头, settings.签发人姓名, settings.版记 };
            // Each font is checked right after its own click, because the next button's click
            // overwrites the selection's font.
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].PerformClick();
                Assert.Equal(fonts[i].Name, Word.Selection.Font.Name);
                Assert.Equal(fonts[i].Size, Word.Selection.Font.Size);
            }
        }

        [Fact]
        public void FontSwitchButtonsReplaceTheEastAsianFontThroughTheDocument()
        {
            Document doc = Open("正文\r");
            foreach (var button in new[] { Ribbon.btnFontFSgb2312, Ribbon.btnFontKTgb2312, Ribbon.btnFontFS, Ribbon.btnFontKT, Ribbon.btnFontBS2HT, Ribbon.btnFontHT2BS })
                button.PerformClick();

            // Six buttons give seven requests, because btnFontBS2HT issues two: one for each of
            // two source fonts, both to 黑体. Only the text after "font=/" is compared, for example
            // "仿宋_GB2312 -> /仿宋" for the first button.
            Assert.Equal(new[] { "仿宋_GB2312 -> /仿宋", "楷体_GB2312 -> /楷体", "仿宋 -> /仿宋_GB2312", "楷体 -> /楷体_GB2312",
                "方正小标宋_GBK -> /黑体", "方正小标宋简体 -> /黑体", "黑体 -> /方正小标宋_GBK" },
                doc.FindRequests.Select(r => r.Substring(r.IndexOf("font=/", StringComparison.Ordinal) + 6)));
            // Every request finds and replaces empty text with format matching on, so only the
            // font changes, and wdFindContinue carries it through the whole document.
            Assert.All(doc.FindRequests, r => Assert.StartsWith("\"\" -> \"\" wildcards=False wrap=wdFindContinue replace=wdReplaceAll format=True", r));
            Assert.Equal("字体黑体已替换为方正小标宋_GBK.", Word.StatusBar);
        }

        [Fact]
        public void EmphasisAndHiddenTogglesSetClearAndFollowTheSelection()
        {
            Open("重点内容\r");
            Select("重点");
            Ribbon.btnUnderDot.PerformClick();
            Ribbon.btnHideFont.PerformClick();
            Assert.Equal(WdEmphasisMark.wdEmphasisMarkUnderSolidCircle, Word.Selection.Font.EmphasisMark);
            Assert.Equal(1, Word.Selection.Font.Hidden);

            Select("内容");
            // Moving the selection onto unformatted text clears both Checked flags, and moving
            // back to the formatted text sets them again.
            Assert.False(Ribbon.btnUnderDot.Checked || Ribbon.btnHideFont.Checked);
            Select("重点");
            Assert.True(Ribbon.btnUnderDot.Checked && Ribbon.btnHideFont.Checked);

            Ribbon.btnUnderDot.PerformClick();
            Ribbon.btnHideFont.PerformClick();
            Assert.Equal(WdEmphasisMark.wdEmphasisMarkNone, Word.Selection.Font.EmphasisMark);
            Assert.Equal(0, Word.Selection.Font.Hidden);
            // The flags are read after raising the selection-change event by hand, as a real
            // selection change would.
            Word.OnWindowSelectionChange();
            Assert.False(Ribbon.btnUnderDot.Checked || Ribbon.btnHideFont.Checked);
        }

        [Fact]
        public void DeleteSpacesAndEmptyLinesWorkOnlyWithinASelectionOfMoreThanOneCharacter()
        {
            Document doc = Open("第一段 内容\r\r\r第二段\r");
            Select("第");
            Assert.False(Ribbon.btnFormatDelSelectSpace.Enabled || Ribbon.btnFormatDelSelectEmptyLine.Enabled);

            Select("第一段 内容\r\r\r");
            Assert.True(Ribbon.btnFormatDelSelectSpace.Enabled && Ribbon.btnFormatDelSelectEmptyLine.Enabled);
            Ribbon.btnFormatDelSelectSpace.PerformClick();
            Ribbon.btnFormatDelSelectEmptyLine.PerformClick();
            Assert.Equal(2, doc.FindRequests.Count);
            // The space pattern covers both the half-width space and the full-width ideographic
            // space. wdFindStop keeps the replacement within the selected range, and the
            // empty-line pattern collapses two or more paragraph marks into one.
            Assert.StartsWith("\"[ 　]{1,}\" -> \"\" wildcards=True wrap=wdFindStop replace=wdReplaceAll", doc.FindRequests[0]);
            Assert.StartsWith("\"^13{2,}\" -> \"^p\" wildcards=True wrap=wdFindStop replace=wdReplaceAll", doc.FindRequests[1]);
        }

        [Fact]
        public void SpeakHandsTheSelectionToTheSpeechEngine()
        {
            Open("请朗读这一句\r");
            Select("请朗读这一句");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), heard = Path.Combine(dir, "heard.txt");
            Directory.CreateDirectory(dir);
            // The fake espeak-ng copies its standard input to a .part file and then renames it, so
            // the polling below never reads a half-written file.
            File.WriteAllText(Path.Combine(dir, "espeak-ng"), "#!/bin/sh\ncat > " + heard + ".part && mv " + heard + ".part " + heard + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes the speech stub start this script; the colon
            // separator and chmod tie the test to Unix-like systems.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Ribbon.sp = null;
                Ribbon.btnSpeak.PerformClick();
                // Polls up to 100 times at 100 ms, about ten seconds, since SpeakAsync returns
                // without waiting for the process to finish.
                for (int i = 0; i < 100 && !File.Exists(heard); i++) Thread.Sleep(100);
                Assert.Equal("请朗读这一句", File.ReadAllText(heard));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }
    }
}
