using System;
using System.IO;
using Microsoft.Office.Interop.Word;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 公文排版.Tests
{
    /// <summary>The add-in started once, as Office starts it; each test opens its own document.</summary>
    internal static class Host
    {
        internal static readonly Application Word = new Application();
        internal static readonly Ribbon1 Ribbon;

        static Host()
        {
            Open("");
            new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), Word).OnStartup();
            Ribbon = Globals.Ribbons.Ribbon1;
        }

        /// <summary>A new document in a folder of its own, the selection at its start.</summary>
        internal static Document Open(string text)
        {
            string dir = Path.Combine(Path.GetTempPath(), "公文排版", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Word.AddDocument(Path.Combine(dir, "通知.docx"), text);
        }

        /// <summary>Runs action with the host named as WPS; the ribbon reads the name at Load.</summary>
        internal static void AsWps(Action action)
        {
            Word.Name = "WPS 文字";
            Ribbon.OnLoad();
            try { action(); }
            finally
            {
                Word.Name = "Microsoft Word";
                Ribbon.OnLoad();
            }
        }

        /// <summary>Selects the first occurrence of text in the selection's story, as the user would.</summary>
        internal static void Select(string text)
        {
            int at = Word.Selection.Story.Text.IndexOf(text, StringComparison.Ordinal);
            Word.Selection.SetRange(at, at + text.Length);
            Word.OnWindowSelectionChange();
        }
    }
}
