/*
 * Checks the page-number and imprint-line buttons by reading back the first section's footers and
 * the document's tables after each click. The tests also check that the selection ends back in the
 * main text. Odd and even footers are told apart by the OddAndEvenPagesHeaderFooter flag, where -1
 * means split and 0 means not split.
 */
using Microsoft.Office.Interop.Word;
using Xunit;
using static 公文排版.Tests.Host;

namespace 公文排版.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Expected footer text: a PAGE field with the Arabic format switch, shown by its code,
        /// between two em dashes.
        /// </summary>
        private const string Number = "— {PAGE \\* Arabic} —";

        private static Story Footer(Document doc, WdHeaderFooterIndex index) { return doc.Sections[0].Footers[index].Story; }

        [Fact]
        public void PageNumbersCentredOrRightGoInTheCurrentFooter()
        {
            Document doc = Open("正文\r");
            Ribbon.btnPageNumberCenter.PerformClick();
            Assert.Equal(Number, Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary).Text);
            Assert.Equal(WdParagraphAlignment.wdAlignParagraphCenter, Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary).ParagraphFormat.Alignment);
            // The footer gets 14 pt while the selection's font size stays 0, which shows the size
            // went to the footer and not to the main-text selection.
            Assert.Equal(new[] { 14f, 0f }, new[] { Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary).Font.Size, Word.Selection.Font.Size });
            Assert.Same(doc.Main, Word.Selection.Story);
            Assert.True(Word.ScreenUpdating);

            doc = Open("正文\r");
            // The document starts with split odd and even footers, and the right-aligned button
            // turns the split off.
            doc.PageSetup.OddAndEvenPagesHeaderFooter = -1;
            Ribbon.btnPageNumberRight.PerformClick();
            Assert.Equal(0, doc.PageSetup.OddAndEvenPagesHeaderFooter);
            Assert.Equal(Number, Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary).Text);
            // The even-pages footer gets right alignment too, even though the split is off.
            Assert.Equal(WdParagraphAlignment.wdAlignParagraphRight, Footer(doc, WdHeaderFooterIndex.wdHeaderFooterEvenPages).ParagraphFormat.Alignment);
        }

        [Fact]
        public void PageNumbersOutsideSplitOddAndEvenFooters()
        {
            Document doc = Open("第一页\r\f第二页\r");
            Ribbon.btnPageNumberOutside.PerformClick();

            Story odd = Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary), even = Footer(doc, WdHeaderFooterIndex.wdHeaderFooterEvenPages);
            Assert.Equal(-1, doc.PageSetup.OddAndEvenPagesHeaderFooter);
            Assert.Equal(new[] { Number, Number }, new[] { odd.Text, even.Text });
            // Outside means right-aligned on odd pages with one character of right indent, and
            // left-aligned on even pages with one character of first-line indent.
            Assert.Equal(WdParagraphAlignment.wdAlignParagraphRight, odd.ParagraphFormat.Alignment);
            Assert.Equal(1, odd.ParagraphFormat.CharacterUnitRightIndent);
            Assert.Equal(WdParagraphAlignment.wdAlignParagraphLeft, even.ParagraphFormat.Alignment);
            Assert.Equal(1, even.ParagraphFormat.CharacterUnitFirstLineIndent);
            Assert.Equal(14, even.Font.Size);
        }

        [Fact]
        public void PageNumbersOutsideUnderWpsTypeIntoEachFooterView()
        {
            Document doc = Open("第一页\r\f第二页\r");
            // Under WPS the same footers must result, and the selection must still end back in the
            // main text.
            AsWps(() => Ribbon.btnPageNumberOutside.PerformClick());

            Assert.Equal(-1, doc.PageSetup.OddAndEvenPagesHeaderFooter);
            Story odd = Footer(doc, WdHeaderFooterIndex.wdHeaderFooterPrimary), even = Footer(doc, WdHeaderFooterIndex.wdHeaderFooterEvenPages);
            Assert.Equal(new[] { Number, Number }, new[] { odd.Text, even.Text });
            Assert.Equal(new[] { WdParagraphAlignment.wdAlignParagraphRight, WdParagraphAlignment.wdAlignParagraphLeft }, new[] { odd.ParagraphFormat.Alignment, even.ParagraphFormat.Alignment });
            Assert.Equal(new[] { 1f, 1f }, new[] { odd.ParagraphFormat.CharacterUnitRightIndent, even.ParagraphFormat.CharacterUnitFirstLineIndent });
            Assert.Same(doc.Main, Word.Selection.Story);
        }

        [Fact]
        public void ImprintLinesAreTableBorders()
        {
            Document doc = Open("抄送：各单位\r");
            Ribbon.btnFootLine1.PerformClick();
            Ribbon.btnFootLine2.PerformClick();

            // The first line button adds a one-row table and the second a two-row table. The lines
            // are the tables' borders: 1 pt at the top and bottom of the two-row table, and 0.75
            // pt between its rows.
            Assert.Equal(new[] { 1, 2 }, new[] { doc.Tables[0].Rows.Count, doc.Tables[1].Rows.Count });
            Assert.Equal(WdLineWidth.wdLineWidth100pt, doc.Tables[1].Borders[WdBorderType.wdBorderTop].LineWidth);
            Assert.Equal(WdLineWidth.wdLineWidth100pt, doc.Tables[1].Borders[WdBorderType.wdBorderBottom].LineWidth);
            Assert.Equal(WdLineWidth.wdLineWidth075pt, doc.Tables[1].Borders[WdBorderType.wdBorderHorizontal].LineWidth);
            // The one-row table gets no horizontal border entry at all.
            Assert.False(doc.Tables[0].Borders.ContainsKey(WdBorderType.wdBorderHorizontal));
            Assert.Equal(443, doc.Tables[1].PreferredWidth);
            Assert.Equal(WdCellVerticalAlignment.wdCellAlignVerticalCenter, Word.Selection.Cells.VerticalAlignment);
            Assert.Equal(14, Word.Selection.Font.Size);
        }
    }
}
