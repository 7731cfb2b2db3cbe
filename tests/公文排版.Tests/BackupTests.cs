/*
 * Checks the ribbon's letterhead button and backup gallery on fresh documents from Host.Open. The
 * tests read back the document text, the undo record, the files written beside the document and
 * the status bar.
 */
using System.Drawing;
using System.IO;
using Microsoft.Office.Interop.Word;
using Xunit;
using static 公文排版.Tests.Host;

namespace 公文排版.Tests
{
    public class BackupTests
    {
        [Fact]
        public void LetterheadComesFromTheShippedTemplate()
        {
            Document doc = Open("正文\r");
            Ribbon.btnHeadSingle.PerformClick();

            // The letterhead text and one blank paragraph go in ahead of the existing body, and
            // the insertion is recorded as one named undo entry.
            Assert.Equal("发文机关名称文件\r\r正文\r", doc.Main.Text);
            Assert.Contains("插入版头:单行发文机关", Word.UndoRecord.Records);
        }

        [Fact]
        public void GalleryBacksUpAsPdfDocAndPicturesBesideTheDocument()
        {
            Document doc = Open("第一页\r\f第二页\r");
            string name = Path.ChangeExtension(doc.FullName, null);
            // Item 0 runs with the host named as WPS and items 1 to 3 as Word. The form feed makes
            // two pages, so each picture format gives _1 and _2 files but no _3.
            AsWps(() => Ribbon.glyBak.PerformClick(0));
            for (int i = 1; i < 4; i++) Ribbon.glyBak.PerformClick(i);

            Assert.Equal(doc.Main.Text, File.ReadAllText(name + ".pdf"));
            Assert.Equal(doc.Main.Text, File.ReadAllText(name + ".doc"));
            foreach (string file in new[] { "_1.png", "_2.png", "_1.jpg", "_2.jpg" })
                using (var image = Image.FromFile(name + file)) Assert.Equal(420, image.Width);
            Assert.False(File.Exists(name + "_3.png"));
            Assert.All(Ribbon.glyBak.Items, item => Assert.Equal(32, item.Image.Width));
            Assert.StartsWith("已生成图片格式副本:" + name + "_1.jpg", Word.StatusBar);
        }
    }
}
