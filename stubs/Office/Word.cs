// Stand-in for Word's object model, for running the add-in off Windows: plain objects that keep what is set on them.
// Text lives in stories (the main text, each header and footer); a Range is a story with a start and an end.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler(Selection Sel);

    /// <summary>A dictionary whose indexer makes the missing entry, as Word's collections hand out their members.</summary>
    public class Items<K, V> : Dictionary<K, V>
    {
        private readonly Func<K, V> make;
        public Items(Func<K, V> make) { this.make = make; }
        public new V this[K key]
        {
            get
            {
                V v;
                if (!TryGetValue(key, out v)) base[key] = v = make(key);
                return v;
            }
        }
    }

    public class Application
    {
        public string Name = "Microsoft Word";
        public string StatusBar;
        public bool ScreenUpdating = true, ShowStylePreviews;
        public Document ActiveDocument;
        public Selection Selection;
        public Window ActiveWindow;
        public UndoRecord UndoRecord = new UndoRecord();
        public Items<WdWordDialog, Dialog> Dialogs;
        public Items<WdTaskPanes, TaskPane> TaskPanes = new Items<WdTaskPanes, TaskPane>(k => new TaskPane());
        public KeyBindings KeyBindings = new KeyBindings();
        public AddIns AddIns = new AddIns();
        public Templates Templates;
        public List<string> DialogsShown = new List<string>();
        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        public Application()
        {
            Dialogs = new Items<WdWordDialog, Dialog>(k => new Dialog(this, k.ToString()));
            Templates = new Templates(AddIns);
        }

        /// <summary>The host's part: a new document whose main text is text, made the active one.</summary>
        public Document AddDocument(string fullName, string text)
        {
            ActiveDocument = new Document(this, fullName, text);
            Selection = new Selection(ActiveDocument);
            ActiveWindow = new Window(this);
            return ActiveDocument;
        }

        /// <summary>The host's part: what Word does when the user moves the selection.</summary>
        public void OnWindowSelectionChange()
        {
            if (WindowSelectionChange != null) WindowSelectionChange(Selection);
        }

        public int BuildKeyCode(WdKey Arg1, object Arg2 = null, object Arg3 = null, object Arg4 = null)
        {
            return new[] { Arg1, Arg2, Arg3, Arg4 }.OfType<WdKey>().Sum(k => (int)k);
        }

        public void ListCommands(bool ListAllCommands)
        {
            // Only records the call; Word builds a new document listing its commands and their
            // shortcut keys.
            DialogsShown.Add("ListCommands");
        }
    }

    public class Dialog
    {
        private readonly Application app;
        private readonly string name;
        internal Dialog(Application app, string name) { this.app = app; this.name = name; }
        /// <summary>
        /// Nothing is shown and the result is always 0, which Word's Show returns when the user
        /// cancels; only the dialog's name is kept, in DialogsShown.
        /// </summary>
        public int Show(object TimeOut = null)
        {
            app.DialogsShown.Add(name);
            return 0;
        }
    }

    public class TaskPane { public bool Visible; }

    public class UndoRecord
    {
        public List<string> Records = new List<string>();
        public bool IsRecordingCustomRecord;
        public void StartCustomRecord(string Name = "") { Records.Add(Name); IsRecordingCustomRecord = true; }
        public void EndCustomRecord() { IsRecordingCustomRecord = false; }
    }

    public class KeyBinding
    {
        public string Command;
        public int KeyCode;
        public string KeyString
        {
            // Only Alt (1024) and Shift (256) are written; the Ctrl flag is left out, unlike
            // Word's KeyString.
            get { return ((KeyCode & 1024) != 0 ? "Alt+" : "") + ((KeyCode & 256) != 0 ? "Shift+" : "") + (char)(KeyCode & 255); }
        }
    }

    public class KeyBindings : List<KeyBinding>
    {
        /// <summary>
        /// KeyCategory, KeyCode2 and CommandParameter are ignored, so a two-key shortcut or a
        /// command parameter is lost; a binding with the same KeyCode is replaced.
        /// </summary>
        public KeyBinding Add(WdKeyCategory KeyCategory, string Command, int KeyCode, object KeyCode2 = null, object CommandParameter = null)
        {
            var k = new KeyBinding { Command = Command, KeyCode = KeyCode };
            RemoveAll(b => b.KeyCode == KeyCode);
            Add(k);
            return k;
        }
    }

    public class AddIns : List<string>
    {
        public void Add(string FileName, object Install)
        {
            if (!Contains(FileName)) Add(FileName);
        }
    }

    public class Templates
    {
        private readonly AddIns addIns;
        internal Templates(AddIns addIns) { this.addIns = addIns; }
        public Template this[object Index]
        {
            get
            {
                if (!addIns.Contains((string)Index)) throw new ArgumentException("The requested member of the collection does not exist.");
                // Only file names added through AddIns are found; Word's Templates also holds
                // Normal and the other open templates.
                return new Template { BuildingBlockEntries = new BuildingBlockEntries((string)Index) };
            }
        }
    }

    public class Template { public BuildingBlockEntries BuildingBlockEntries; }

    /// <summary>Reads the building blocks from the template's glossary part (word/glossary/document.xml).</summary>
    public class BuildingBlockEntries
    {
        private readonly string path;
        internal BuildingBlockEntries(string path) { this.path = path; }
        /// <summary>
        /// The template file is reopened on every call, and only paragraph text survives into
        /// Value, each paragraph ended by \r.
        /// </summary>
        public BuildingBlock Item(object Index)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (Stream s = zip.GetEntry("word/glossary/document.xml").Open())
            {
                XElement part = XDocument.Load(s).Descendants(w + "docPart")
                    .FirstOrDefault(p => (string)p.Element(w + "docPartPr").Element(w + "name").Attribute(w + "val") == (string)Index);
                if (part == null) throw new ArgumentException("The requested member of the collection does not exist.");
                return new BuildingBlock { Value = string.Concat(part.Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value)) + "\r")) };
            }
        }
    }

    public class BuildingBlock
    {
        public string Value;
        public Range Insert(Range Where, object RichText = null)
        {
            // RichText is ignored: only plain text replaces Where, with none of the formatting,
            // tables or fields Word would insert.
            Where.Text = Value;
            return Where;
        }
    }

    public class Window
    {
        public Pane ActivePane;
        public Items<int, Pane> Panes;
        internal Window(Application app)
        {
            ActivePane = new Pane(app);
            Panes = new Items<int, Pane>(i => ActivePane);
        }
    }

    public class Pane
    {
        private readonly Application app;
        public View View;
        internal Pane(Application app) { this.app = app; View = new View(app); }
        /// <summary>
        /// Pages come only from manual page breaks (\f) in the main text, so text with none is one
        /// page however long; Word paginates by layout.
        /// </summary>
        public Pages Pages { get { return new Pages(app.ActiveDocument.Main.Text.Split('\f')); } }
    }

    public class Pages
    {
        private readonly string[] texts;
        internal Pages(string[] texts) { this.texts = texts; }
        public int Count { get { return texts.Length; } }
        public Page this[int Index] { get { return new Page { Text = texts[Index - 1] }; } }
    }

    public class Page
    {
        internal string Text;

        /// <summary>The stand-in renderer: a PNG of the page's text drawn on white.</summary>
        public object EnhMetaFileBits
        {
            get
            {
                using (var bmp = new Bitmap(420, 594))
                using (Graphics g = Graphics.FromImage(bmp))
                using (var font = new System.Drawing.Font("DejaVu Sans", 9))
                using (var ms = new MemoryStream())
                {
                    g.Clear(Color.White);
                    g.DrawString(Text.Replace('\r', '\n'), font, Brushes.Black, new RectangleF(30, 30, 360, 534));
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }

    /// <summary>SeekView moves the Selection to the current page's header or footer, and back to where it was.</summary>
    public class View
    {
        private readonly Application app;
        private WdSeekView seek;
        private int mainStart, mainEnd;
        public WdViewType Type = WdViewType.wdPrintView;
        internal View(Application app) { this.app = app; }

        public WdSeekView SeekView
        {
            get { return seek; }
            set
            {
                Document doc = app.ActiveDocument;
                Selection sel = app.Selection;
                if (seek == WdSeekView.wdSeekMainDocument) { mainStart = sel.Start; mainEnd = sel.End; }
                seek = value;
                if (value == WdSeekView.wdSeekMainDocument)
                {
                    sel.Story = doc.Main;
                    sel.SetRange(mainStart, mainEnd);
                    return;
                }
                // Only the first section is used, and even pages are told by counting page breaks
                // before the main selection: one break before it means page 2, an even page. Word
                // takes the section and page that hold the selection.
                Section section = doc.Sections[0];
                bool even = section.PageSetup.OddAndEvenPagesHeaderFooter != 0 && doc.Main.Text.Substring(0, mainStart).Count(c => c == '\f') % 2 == 1;
                WdHeaderFooterIndex index = value == WdSeekView.wdSeekEvenPagesFooter || (even && value != WdSeekView.wdSeekPrimaryFooter)
                    ? WdHeaderFooterIndex.wdHeaderFooterEvenPages : WdHeaderFooterIndex.wdHeaderFooterPrimary;
                sel.Story = (value == WdSeekView.wdSeekCurrentPageHeader ? section.Headers : section.Footers)[index].Story;
                sel.SetRange(0, 0);
            }
        }
    }

    public class Story
    {
        internal readonly Document Doc;
        public string Text = "";
        public Font Font = new Font();
        public ParagraphFormat ParagraphFormat = new ParagraphFormat();
        public Style Style;

        /// <summary>Ranges whose font and paragraph format were set through the Selection (main text only).</summary>
        internal readonly List<Range> Formats = new List<Range>();
        internal Story(Document doc) { Doc = doc; }

        /// <summary>Replaces start..end with s; the ranges kept in this story (the Selection, lists, tables, editable
        /// ranges, formatted ranges), where they lie at or after end, move with the text.</summary>
        internal void Replace(int start, int end, string s)
        {
            Text = Text.Substring(0, start) + s + Text.Substring(end);
            int d = s.Length - (end - start);
            foreach (Range r in Doc.Lists.Select(l => l.Range).Concat(Doc.Tables.Select(t => t.Range)).Concat(Doc.EditableRanges.Select(k => k.Key))
                .Concat(Formats).Concat(new Range[] { Doc.App.Selection }).Where(r => r != null && r.Story == this))
            {
                if (r.End >= end) r.End += d;
                if (r.Start >= end) r.Start += d;
                r.End = Math.Min(r.End, Text.Length);
                r.Start = Math.Min(r.Start, r.End);
            }
        }
    }

    /// <summary>Font and ParagraphFormat report each change to Changed, so that the Selection can keep it with the text.</summary>
    public class Font
    {
        internal Action Changed = () => { };
        private string name, nameFarEast;
        private float size;
        private int bold, italic, hidden;
        private WdEmphasisMark emphasisMark;
        public string Name { get { return name; } set { name = value; Changed(); } }
        public string NameFarEast { get { return nameFarEast; } set { nameFarEast = value; Changed(); } }
        public float Size { get { return size; } set { size = value; Changed(); } }
        public int Bold { get { return bold; } set { bold = value; Changed(); } }
        public int Italic { get { return italic; } set { italic = value; Changed(); } }
        public int Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public WdEmphasisMark EmphasisMark { get { return emphasisMark; } set { emphasisMark = value; Changed(); } }
        internal Font Copy() { var f = (Font)MemberwiseClone(); f.Changed = () => { }; return f; }
    }

    public class ParagraphFormat
    {
        internal Action Changed = () => { };
        private WdParagraphAlignment alignment;
        private float characterUnitRightIndent, characterUnitFirstLineIndent;
        private WdOutlineLevel outlineLevel;
        public WdParagraphAlignment Alignment { get { return alignment; } set { alignment = value; Changed(); } }
        public float CharacterUnitRightIndent { get { return characterUnitRightIndent; } set { characterUnitRightIndent = value; Changed(); } }
        public float CharacterUnitFirstLineIndent { get { return characterUnitFirstLineIndent; } set { characterUnitFirstLineIndent = value; Changed(); } }
        public WdOutlineLevel OutlineLevel { get { return outlineLevel; } set { outlineLevel = value; Changed(); } }
        internal ParagraphFormat Copy() { var p = (ParagraphFormat)MemberwiseClone(); p.Changed = () => { }; return p; }
    }

    public class Range
    {
        public Story Story;
        public int Start, End;
        private readonly Font font;
        private readonly ParagraphFormat paragraphFormat;

        public Range(Story story, int start, int end) : this(story, start, end, story.Font, story.ParagraphFormat) { }
        internal Range(Story story, int start, int end, Font font, ParagraphFormat paragraphFormat)
        {
            Story = story; Start = start; End = end; this.font = font; this.paragraphFormat = paragraphFormat;
        }

        public virtual Font Font { get { return font; } }
        public virtual ParagraphFormat ParagraphFormat { get { return paragraphFormat; } }

        public Document Document { get { return Story.Doc; } }
        public string Text
        {
            get { return Story.Text.Substring(Start, End - Start); }
            set { Story.Replace(Start, End, value); End = Start + value.Length; }
        }
        public Fields Fields { get { return new Fields(); } }
        public ListFormat ListFormat { get { return new ListFormat(new Range(Story, Start, End)); } }
        public InlineShapes InlineShapes { get { return Document.InlineShapes; } }
        public Editors Editors { get { return new Editors(new Range(Story, Start, End)); } }

        public void Collapse(object Direction = null)
        {
            if (Direction is WdCollapseDirection && (WdCollapseDirection)Direction == WdCollapseDirection.wdCollapseEnd) Start = End;
            else End = Start;
        }

        public void Select()
        {
            Document.App.Selection.Story = Story;
            Document.App.Selection.SetRange(Start, End);
        }
    }

    public class Selection : Range
    {
        public Find Find;
        public Cells Cells = new Cells();
        public List<Shape> ShapeRange = new List<Shape>();
        internal Selection(Document doc) : base(doc.Main, 0, 0) { Find = new Find(doc); }

        public WdSelectionType Type { get { return Start == End ? WdSelectionType.wdSelectionIP : WdSelectionType.wdSelectionNormal; } }
        public Range Range { get { Range f = Formatted; return new Range(Story, Start, End, f.Font, f.ParagraphFormat); } }
        public override Font Font { get { return Formatted.Font; } }
        public override ParagraphFormat ParagraphFormat { get { return Formatted.ParagraphFormat; } }

        /// <summary>In a header or footer, the story's formatting. In the main text, the formatted range that is the
        /// selection; else a copy of the innermost one that encloses it (none where none does), kept once changed.</summary>
        private Range Formatted
        {
            get
            {
                if (Story != Document.Main) return new Range(Story, Start, End);
                List<Range> formats = Story.Formats;
                Range outer = formats.Where(r => r.Start <= Start && End <= r.End).OrderBy(r => r.End - r.Start).FirstOrDefault();
                if (outer != null && outer.Start == Start && outer.End == End) return outer;
                var f = new Range(Story, Start, End, outer == null ? new Font() : outer.Font.Copy(), outer == null ? new ParagraphFormat() : outer.ParagraphFormat.Copy());
                f.Font.Changed = f.ParagraphFormat.Changed = () => { if (!formats.Contains(f)) formats.Add(f); };
                return f;
            }
        }

        public void SetRange(int Start, int End) { this.Start = Start; this.End = End; }
        public void WholeStory() { SetRange(0, Story.Text.Length); }
        public void TypeText(string Text)
        {
            int at = Start;
            Story.Replace(Start, End, Text);
            SetRange(at + Text.Length, at + Text.Length);
        }
        /// <summary>
        /// Unit and Count are ignored, and on an insertion point nothing is removed, where Word
        /// would delete the next character.
        /// </summary>
        public void Delete(object Unit = null, object Count = null) { Story.Replace(Start, End, ""); }
        public void ClearFormatting()
        {
            // In a header or footer the whole story loses its formatting whatever is selected;
            // Word clears only the selection.
            if (Story != Document.Main) { Story.Font = new Font(); Story.ParagraphFormat = new ParagraphFormat(); return; }
            Story.Formats.RemoveAll(r => Start <= r.Start && r.End <= End);
            Story.Formats.Add(new Range(Story, Start, End, new Font(), new ParagraphFormat()));
        }
        /// <summary>
        /// The style is set on the whole story; Word applies it only to the selected paragraphs or
        /// text.
        /// </summary>
        public void set_Style(object Style) { Story.Style = (Style)Style; }
    }

    public class Cells { public WdCellVerticalAlignment VerticalAlignment; }

    public class Fields
    {
        /// <summary>Puts the field code, in braces, in place of the range.</summary>
        public void Add(Range Range, object Type = null, object Text = null, object PreserveFormatting = null)
        {
            // Type and PreserveFormatting are ignored and the code goes in as plain text, e.g.
            // Text "PAGE" gives "{PAGE}"; Word inserts a field that shows its result.
            Range.Text = "{" + Text + "}";
        }
    }

    /// <summary>Find requests are the host's work: each is kept on the document, not carried out.</summary>
    public class Find
    {
        private readonly Document doc;
        public string Text = "";
        public bool Forward = true, Format, MatchByte, MatchCase, MatchWholeWord, CorrectHangulEndings, HanjaPhoneticHangul, MatchWildcards, MatchSoundsLike, MatchAllWordForms;
        public WdFindWrap Wrap;
        public Font Font = new Font();
        public Replacement Replacement = new Replacement();
        internal Find(Document doc) { this.doc = doc; }

        public void ClearFormatting() { Font = new Font(); }

        private static bool Given(object o) { return o != null && o != Type.Missing; }

        /// <summary>
        /// Nothing is searched or replaced and false is returned, which Word gives when no match is
        /// found; MatchCase, MatchWholeWord, Forward and the other arguments not copied below have
        /// no effect.
        /// </summary>
        public bool Execute(object FindText = null, object MatchCase = null, object MatchWholeWord = null, object MatchWildcards = null,
            object MatchSoundsLike = null, object MatchAllWordForms = null, object Forward = null, object Wrap = null, object Format = null,
            object ReplaceWith = null, object Replace = null, object MatchKashida = null, object MatchDiacritics = null,
            object MatchAlefHamza = null, object MatchControl = null)
        {
            if (Given(FindText)) Text = (string)FindText;
            if (Given(MatchWildcards)) this.MatchWildcards = (bool)MatchWildcards;
            if (Given(Wrap)) this.Wrap = (WdFindWrap)Wrap;
            if (Given(Format)) this.Format = (bool)Format;
            if (Given(ReplaceWith)) Replacement.Text = (string)ReplaceWith;
            doc.FindRequests.Add(string.Format("\"{0}\" -> \"{1}\" wildcards={2} wrap={3} replace={4} format={5} font={6}/{7} -> {8}/{9}",
                Text, Replacement.Text, this.MatchWildcards, this.Wrap, Replace, this.Format,
                Font.Name, Font.NameFarEast, Replacement.Font.Name, Replacement.Font.NameFarEast));
            return false;
        }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            return Execute(FindText, MatchCase, MatchWholeWord, MatchWildcards, MatchSoundsLike, MatchAllWordForms, Forward, Wrap,
                Format, ReplaceWith, Replace, MatchKashida, MatchDiacritics, MatchAlefHamza, MatchControl);
        }
    }

    public class Replacement
    {
        public string Text = "";
        public Font Font = new Font();
        public void ClearFormatting() { Font = new Font(); }
    }

    public class Document
    {
        internal readonly Application App;
        public string FullName;
        public Story Main;
        public List<Section> Sections = new List<Section>();
        public Styles Styles;
        public ListTemplates ListTemplates = new ListTemplates();
        public Tables Tables = new Tables();
        public Shapes Shapes;
        public InlineShapes InlineShapes;
        public Bookmarks Bookmarks;
        public WdProtectionType ProtectionType = WdProtectionType.wdNoProtection;
        public List<string> FindRequests = new List<string>();
        public List<ListFormat> Lists = new List<ListFormat>();
        public List<KeyValuePair<Range, object>> EditableRanges = new List<KeyValuePair<Range, object>>();

        internal Document(Application app, string fullName, string text)
        {
            App = app;
            FullName = fullName;
            Main = new Story(this) { Text = text };
            Sections.Add(new Section(this));
            Styles = new Styles();
            Shapes = new Shapes(this);
            InlineShapes = new InlineShapes(this);
            Bookmarks = new Bookmarks(this);
        }

        public PageSetup PageSetup { get { return Sections[0].PageSetup; } }
        public Range Content { get { return new Range(Main, 0, Main.Text.Length); } }

        /// <summary>
        /// Word selects each editable range separately; here one span runs from the lowest start to
        /// the highest end, in the first range's story, so text between them is selected too.
        /// </summary>
        public void SelectAllEditableRanges(object EditorID = null)
        {
            List<Range> ranges = EditableRanges.Where(k => Equals(k.Value, EditorID)).Select(k => k.Key).ToList();
            if (ranges.Count == 0) return;
            App.Selection.Story = ranges[0].Story;
            App.Selection.SetRange(ranges.Min(r => r.Start), ranges.Max(r => r.End));
        }

        public void DeleteAllEditableRanges(object EditorID = null)
        {
            EditableRanges.RemoveAll(k => Equals(k.Value, EditorID));
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM,
            WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr)
        {
            // Writes the main text as plain text, not PDF or XPS, and every export option is
            // ignored.
            File.WriteAllText(OutputFileName, Main.Text);
        }

        public void SaveAs2(object FileName, object FileFormat = null)
        {
            File.WriteAllText((string)FileName, Main.Text);
        }
    }

    public class Section
    {
        public PageSetup PageSetup = new PageSetup();
        public Items<WdHeaderFooterIndex, HeaderFooter> Headers, Footers;
        internal Section(Document doc)
        {
            Headers = new Items<WdHeaderFooterIndex, HeaderFooter>(i => new HeaderFooter { Story = new Story(doc) });
            Footers = new Items<WdHeaderFooterIndex, HeaderFooter>(i => new HeaderFooter { Story = new Story(doc) });
        }
    }

    public class PageSetup { public int OddAndEvenPagesHeaderFooter; }

    public class HeaderFooter
    {
        public Story Story;
        public Range Range { get { return new Range(Story, 0, Story.Text.Length); } }
    }

    public class Bookmarks
    {
        private readonly Document doc;
        internal Bookmarks(Document doc) { this.doc = doc; }

        /// <summary>Only Word's predefined "\Page": the page that holds the selection, with its page break.</summary>
        public Bookmark this[object Index]
        {
            get
            {
                if ((string)Index != "\\Page") throw new ArgumentException("The requested member of the collection does not exist.");
                string text = doc.Main.Text;
                int at = doc.App.Selection.Story == doc.Main ? doc.App.Selection.Start : 0;
                int start = at == 0 ? 0 : text.LastIndexOf('\f', at - 1) + 1;
                int end = text.IndexOf('\f', at);
                return new Bookmark { Range = new Range(doc.Main, start, end < 0 ? text.Length : end + 1) };
            }
        }
    }

    public class Bookmark { public Range Range; }

    public class Styles : List<Style>
    {
        public Style Add(string Name, object Type = null)
        {
            if (this.Any(s => s.NameLocal == Name)) throw new ArgumentException("This style name already exists.");
            var style = new Style { NameLocal = Name, owner = this };
            Add(style);
            return style;
        }
    }

    public class Style
    {
        internal Styles owner;
        public string NameLocal;
        public object BaseStyle;
        public Font Font = new Font();
        public ParagraphFormat ParagraphFormat = new ParagraphFormat();
        public ListTemplate ListTemplate;
        public void set_BaseStyle(object value) { BaseStyle = value; }
        public void LinkToListTemplate(ListTemplate ListTemplate, object ListLevelNumber = null) { this.ListTemplate = ListTemplate; }
        public void Delete() { owner.Remove(this); }
    }

    public class ListTemplates : List<ListTemplate>
    {
        public ListTemplate Add(object OutlineNumbered = null, object Name = null)
        {
            var t = new ListTemplate();
            base.Add(t);
            return t;
        }
    }

    public class ListTemplate { public Items<int, ListLevel> ListLevels = new Items<int, ListLevel>(i => new ListLevel()); }

    public class ListLevel
    {
        public string NumberFormat = "%1.";
        public WdListNumberStyle NumberStyle;
        public WdTrailingCharacter TrailingCharacter;
        public float TextPosition, NumberPosition;
        public int StartAt = 1;

        /// <summary>The number n as this level writes it, e.g. "（三）" or "③".</summary>
        public string NumberText(int n)
        {
            const string digits = "〇一二三四五六七八九";
            string d = n.ToString();
            if (NumberStyle == WdListNumberStyle.wdListNumberStyleNumberInCircle) d = ((char)(0x245F + n)).ToString();
            if (NumberStyle == WdListNumberStyle.wdListNumberStyleSimpChinNum3)
                d = n < 10 ? digits[n].ToString() : (n >= 20 ? digits[n / 10].ToString() : "") + "十" + (n % 10 > 0 ? digits[n % 10].ToString() : "");
            return NumberFormat.Replace("%1", d);
        }
    }

    /// <summary>A list applied to a range is kept on the document; converting it writes the numbers into the text.</summary>
    public class ListFormat
    {
        public Range Range;
        public ListTemplate ListTemplate;
        internal ListFormat(Range range) { Range = range; }

        public void ApplyListTemplate(ListTemplate ListTemplate, object ContinuePreviousList = null, object ApplyTo = null, object DefaultListBehavior = null)
        {
            this.ListTemplate = ListTemplate;
            Range.Document.Lists.Add(this);
        }

        public void ConvertNumbersToText(object NumberType = null)
        {
            Document doc = Range.Document;
            foreach (ListFormat list in doc.Lists.Where(l => l.Range.Story == Range.Story && l.Range.Start <= Range.End && l.Range.End >= Range.Start).OrderByDescending(l => l.Range.Start).ToList())
            {
                string text = Range.Story.Text;
                var starts = new List<int> { list.Range.Start == 0 ? 0 : text.LastIndexOf('\r', list.Range.Start - 1) + 1 };
                for (int i = starts[0]; i < list.Range.End - 1 && i < text.Length - 1; i++)
                    if (text[i] == '\r') starts.Add(i + 1);
                // Only level 1 is used and each paragraph gets the next number from StartAt, e.g.
                // three paragraphs with StartAt 1 get 1, 2 and 3; Word numbers each paragraph by
                // its own level.
                ListLevel level = list.ListTemplate.ListLevels[1];
                for (int k = starts.Count - 1; k >= 0; k--)
                    Range.Story.Replace(starts[k], starts[k], level.NumberText(level.StartAt + k));
                doc.Lists.Remove(list);
            }
        }
    }

    public class Table
    {
        public Range Range;
        public Rows Rows = new Rows();
        public float PreferredWidth;
        public Items<WdBorderType, Border> Borders = new Items<WdBorderType, Border>(k => new Border());
        public string Descr;
        public void Select() { Range.Select(); }
    }

    public class Rows
    {
        public int Count;
        public WdRelativeVerticalPosition RelativeVerticalPosition;
        public float VerticalPosition, Height;
        public WdRowAlignment Alignment;
    }

    public class Border
    {
        public WdLineStyle LineStyle;
        public WdLineWidth LineWidth;
    }

    public class Tables : List<Table>
    {
        public Table Add(Range Range, int NumRows, int NumColumns, object DefaultTableBehavior = null, object AutoFitBehavior = null)
        {
            // NumColumns is ignored and no cells or text are written into Range; Word inserts a
            // table at the range.
            var t = new Table { Range = Range };
            t.Rows.Count = NumRows;
            Add(t);
            return t;
        }
    }

    public class Editors
    {
        private readonly Range range;
        internal Editors(Range range) { this.range = range; }
        public void Add(object EditorID) { range.Document.EditableRanges.Add(new KeyValuePair<Range, object>(range, EditorID)); }
    }

    public class Shapes : List<Shape>
    {
        private readonly Document doc;
        internal Shapes(Document doc) { this.doc = doc; }

        /// <summary>Word refuses while inline shapes are present.</summary>
        public void SelectAll()
        {
            if (doc.InlineShapes.Count > 0) throw new UnauthorizedAccessException("This method or property is not available because the object refers to an inline shape.");
            doc.App.Selection.ShapeRange = this.ToList();
        }
    }

    public class Shape
    {
        public string Name;
        public WrapFormat WrapFormat = new WrapFormat();
        /// <summary>
        /// ZOrderCmd is ignored: every command sets wdWrapNone, where Word's send-behind-text
        /// command would put the shape behind the text.
        /// </summary>
        public void ZOrder(Core.MsoZOrderCmd ZOrderCmd) { WrapFormat.Type = WdWrapType.wdWrapNone; }
    }

    public class WrapFormat { public WdWrapType Type; }

    public class InlineShapes : List<InlineShape>
    {
        private readonly Document doc;
        internal InlineShapes(Document doc) { this.doc = doc; }

        /// <summary>Like Word's collection, it may change while it is walked (converting each shape removes it).</summary>
        public new IEnumerator<InlineShape> GetEnumerator() { return this.ToList().GetEnumerator(); }
        public InlineShape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Range = null)
        {
            // The file is not read and Range is ignored; only the file name is kept, as the
            // shape's name.
            var s = new InlineShape { doc = doc, Name = Path.GetFileName(FileName) };
            Add(s);
            return s;
        }
    }

    public class InlineShape
    {
        internal Document doc;
        public string Name;
        public Shape ConvertToShape()
        {
            doc.InlineShapes.Remove(this);
            var s = new Shape { Name = Name };
            doc.Shapes.Add(s);
            return s;
        }
    }
}
