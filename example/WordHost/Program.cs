// The host's part: a stand-in Word with one document, the add-in loaded and started as Office would, and typed commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;

namespace WordHost
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.OutputEncoding = Console.InputEncoding = new UTF8Encoding(false);
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : "文档1.txt");
            string text = File.Exists(file) ? string.Concat(File.ReadAllLines(file).Select(l => l + "\r")) : "";
            var word = new Application();
            Document doc = word.AddDocument(file, text);
            // The add-in is constructed around the running application, and OnStartup is called
            // before the ribbon is read on the next line, in the order a host starts an add-in.
            var addIn = new 公文排版.ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), word);
            addIn.OnStartup();
            // Every command works on this one tab: the first tab of the first ribbon the add-in
            // exposes.
            RibbonTab tab = addIn.Ribbons[0].Tabs[0];
            Console.WriteLine("WordHost: " + file + " (commands: list, select TEXT, click NAME [N], show, quit)");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Splitting into at most two parts keeps the spaces inside a "select" argument. A
                // blank line trims to "", which reaches the empty case and is ignored.
                string[] cmd = line.Trim().Split(new[] { ' ' }, 2);
                string arg = cmd.Length > 1 ? cmd[1] : "";
                switch (cmd[0])
                {
                    case "list":
                        // Groups are listed first, then each group's items, with menus and button
                        // groups flattened by Controls. Nested buttons therefore appear here and
                        // can be clicked by name.
                        foreach (RibbonControl c in tab.Groups.Concat(Controls(tab.Groups.SelectMany(g => g.Items))))
                            Console.WriteLine("{0,-30} {1,-16} {2}{3}{4}", c.Name, c.Label, c.Enabled ? "enabled" : "disabled",
                                c is RibbonToggleButton ? (((RibbonToggleButton)c).Checked ? " checked" : " unchecked") : "",
                                c.ScreenTip != null || c.SuperTip != null ? " tip: " + string.Join(" | ", new[] { c.ScreenTip, c.SuperTip }.Where(t => t != null)).Replace("\r\n", " ") : "");
                        break;
                    case "select":
                        // The ordinal search finds only the first occurrence. For a match at 5
                        // with a three-character argument, the selection becomes the range 5 to 8
                        // of the main story.
                        int at = doc.Main.Text.IndexOf(arg, StringComparison.Ordinal);
                        if (at < 0) { Console.WriteLine("not found: " + arg); break; }
                        word.Selection.Story = doc.Main;
                        word.Selection.SetRange(at, at + arg.Length);
                        // After the range is set, the add-in is notified of the new selection, as
                        // it would be when a user moves it.
                        word.OnWindowSelectionChange();
                        break;
                    case "click":
                        string[] a = arg.Split(' ');
                        RibbonControl control = tab.Groups.Concat(Controls(tab.Groups.SelectMany(g => g.Items))).FirstOrDefault(c => c.Name == a[0]);
                        // The first control whose name matches wins. Disabled controls are
                        // refused. A group receives a dialog-launcher click. A gallery is clicked
                        // at the optional item index, defaulting to 0, and int.Parse throws on a
                        // non-numeric index. Anything else receives a plain click.
                        if (control == null) Console.WriteLine("no control " + a[0]);
                        else if (!control.Enabled) Console.WriteLine(a[0] + " is disabled");
                        else if (control is RibbonGroup) ((RibbonGroup)control).PerformDialogLauncherClick();
                        else if (control is RibbonGallery) ((RibbonGallery)control).PerformClick(a.Length > 1 ? int.Parse(a[1]) : 0);
                        else control.PerformClick();
                        break;
                    case "show":
                        Show(word, word.ActiveDocument);
                        Console.WriteLine("tab activated: " + tab.RibbonUI.ActivatedTabMso);
                        break;
                    case "quit":
                        // Typing quit and reaching end of input both run OnShutdown, so the add-in
                        // is shut down exactly once on either path.
                        addIn.OnShutdown();
                        return;
                    case "":
                        break;
                    default:
                        Console.WriteLine("unknown command: " + cmd[0]);
                        break;
                }
            }
            addIn.OnShutdown();
        }

        /// <summary>
        /// This is a depth-first walk that yields each control before its children and descends
        /// only into menus and button groups. For example, buttonGroup1 yields itself, then
        /// btnUnderDot, then btnHideFont.
        /// </summary>
        private static IEnumerable<RibbonControl> Controls(IEnumerable<RibbonControl> items)
        {
            foreach (RibbonControl c in items)
            {
                yield return c;
                var inner = c is RibbonMenu ? ((RibbonMenu)c).Items : c is RibbonButtonGroup ? ((RibbonButtonGroup)c).Items : null;
                if (inner != null) foreach (RibbonControl i in Controls(inner)) yield return i;
            }
        }

        /// <summary>
        /// Page breaks are first tagged as "[page break]\f", paragraph marks then become "¶" plus a
        /// newline and indent, and finally every "\f" becomes a newline and indent. For example,
        /// "A\fB\r" prints as "A[page break]", then "B¶", each on its own indented line.
        /// </summary>
        private static string Shown(string text) { return text.Replace("\f", "[page break]\f").Replace("\r", "¶\n  ").Replace("\f", "\n  "); }

        private static string Shown(Font f)
        {
            // Bold, Italic, EmphasisMark and Hidden are tested against zero because they are
            // numeric, not bool. The emphasis mark is printed as its value only when it is set.
            return string.Format("{0}/{1} {2}pt{3}{4}{5}{6}", f.Name, f.NameFarEast, f.Size, f.Bold != 0 ? " bold" : "", f.Italic != 0 ? " italic" : "",
                f.EmphasisMark != 0 ? " " + f.EmphasisMark : "", f.Hidden != 0 ? " hidden" : "");
        }

        private static string Shown(ParagraphFormat p)
        {
            return string.Format("{0} outline={1} first-line={2} right-indent={3}", p.Alignment, p.OutlineLevel, p.CharacterUnitFirstLineIndent, p.CharacterUnitRightIndent);
        }

        /// <summary>
        /// The dump covers the main text, the selection's text, font and paragraph format, and each
        /// section's headers and footers with their styles. It then lists styles, numbered lists,
        /// tables, shapes and selected shapes, key bindings, find requests, shown dialogs and the
        /// status bar. This turns the effect of each ribbon click into plain text that can be
        /// compared.
        /// </summary>
        private static void Show(Application word, Document doc)
        {
            Console.WriteLine("main text:\n  " + Shown(doc.Main.Text));
            Selection sel = word.Selection;
            Console.WriteLine("selection: \"{0}\" {1}; {2}", Shown(sel.Text), Shown(sel.Font), Shown(sel.ParagraphFormat));
            foreach (Section s in doc.Sections)
            {
                Console.WriteLine("odd and even pages differ: " + (s.PageSetup.OddAndEvenPagesHeaderFooter != 0));
                foreach (var h in s.Headers.Select(h => new { Kind = "header", h.Key, h.Value }).Concat(s.Footers.Select(f => new { Kind = "footer", f.Key, f.Value })))
                    Console.WriteLine("{0} {1}: \"{2}\" {3}; {4}{5}", h.Kind, h.Key, Shown(h.Value.Story.Text), Shown(h.Value.Story.Font),
                        Shown(h.Value.Story.ParagraphFormat), h.Value.Story.Style != null ? "; style " + h.Value.Story.Style.NameLocal : "");
            }
            foreach (Style st in doc.Styles)
                Console.WriteLine("style {0}: {1}; {2}{3}", st.NameLocal, Shown(st.Font), Shown(st.ParagraphFormat),
                    st.ListTemplate != null ? "; numbering " + st.ListTemplate.ListLevels[1].NumberText(st.ListTemplate.ListLevels[1].StartAt) : "");
            foreach (ListFormat l in doc.Lists)
                Console.WriteLine("numbered from {0} at \"{1}\"", l.ListTemplate.ListLevels[1].NumberText(l.ListTemplate.ListLevels[1].StartAt), Shown(l.Range.Text));
            foreach (Table t in doc.Tables)
                Console.WriteLine("table: {0} rows, width {1}, borders {2}", t.Rows.Count, t.PreferredWidth, string.Join(", ", t.Borders.Select(b => b.Key + " " + b.Value.LineWidth)));
            foreach (Shape s in doc.Shapes) Console.WriteLine("shape {0}: {1}", s.Name, s.WrapFormat.Type);
            foreach (InlineShape s in doc.InlineShapes) Console.WriteLine("inline shape " + s.Name);
            Console.WriteLine("shapes selected: " + string.Join(", ", sel.ShapeRange.Select(s => s.Name)));
            foreach (KeyBinding k in word.KeyBindings) Console.WriteLine("key {0} -> {1}", k.KeyString, k.Command);
            foreach (string f in doc.FindRequests) Console.WriteLine("find " + f);
            foreach (string d in word.DialogsShown) Console.WriteLine("dialog shown: " + d);
            Console.WriteLine("status bar: " + word.StatusBar);
        }
    }
}
