// STAND-IN for the ActiveReports section report engine (not served by any package registry).
// It holds only the members that H0710FMT calls and renders the report as plain text: one line
// a printed section, the pages in order, then the bookmarks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class FetchEventArgs : EventArgs
    {
        public bool EOF;
    }

    public class SectionReport
    {
        public FieldCollection Fields { get; } = new FieldCollection();
        public List<Section> Sections { get; } = new List<Section>();
        public SectionDocument Document { get; } = new SectionDocument();
        public event EventHandler DataInitialize;
        public event EventHandler<FetchEventArgs> FetchData;
        private List<GroupHeader> mHeaders;
        private int mBody;

        /// <summary>
        /// Fetches rows until EOF; a change of a group header's field closes the footers of that
        /// group and those inside it, then prints the headers from it inwards, then Detail.
        /// </summary>
        public void Run()
        {
            mHeaders = Sections.OfType<GroupHeader>().ToList();
            List<GroupFooter> footers = Sections.OfType<GroupFooter>().Reverse().ToList();
            Detail detail = Sections.OfType<Detail>().Single();
            List<TextBox> sums = Sections.SelectMany(s => s.Controls).OfType<TextBox>().Where(t => t.SummaryType == SummaryType.SubTotal).ToList();
            foreach (Section s in Sections) s.Report = this;
            DataInitialize?.Invoke(this, EventArgs.Empty);
            bool first = true;
            while (true)
            {
                FetchEventArgs e = new FetchEventArgs();
                FetchData?.Invoke(this, e);
                if (e.EOF) break;
                int g = first ? 0 : mHeaders.FindIndex(h => !Equals(h.Last, Fields[h.DataField].Value));
                if (g < 0) g = mHeaders.Count;
                for (int k = mHeaders.Count - 1; k >= g && !first; k--) Print(footers[k]);
                for (int k = g; k < mHeaders.Count; k++)
                {
                    mHeaders[k].Last = Fields[mHeaders[k].DataField].Value;
                    mHeaders[k].Pages = new int[1];
                    foreach (TextBox t in sums.Where(t => t.SummaryGroup == mHeaders[k].Name)) t.Sum = 0;
                }
                for (int k = g; k < mHeaders.Count; k++)
                {
                    if (mHeaders[k].NewPage == NewPage.Before && mBody > 0) StartPage();
                    Print(mHeaders[k]);
                }
                foreach (TextBox t in sums)
                {
                    decimal.TryParse(Convert.ToString(Fields[t.DataField].Value), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d);
                    t.Sum += d;
                }
                Print(detail);
                first = false;
            }
            for (int k = mHeaders.Count - 1; k >= 0 && !first; k--) Print(footers[k]);
            if (Document.Pages.Count == 0) StartPage();
        }

        private void StartPage()
        {
            Document.Pages.Add(new List<Func<string>>());
            foreach (GroupHeader h in mHeaders) h.Pages[0]++;
            foreach (PageHeader s in Sections.OfType<PageHeader>()) Print(s);
            mBody = 0;
        }

        private void Print(Section s)
        {
            if (Document.Pages.Count == 0) StartPage();
            foreach (ARControl c in s.Controls)
            {
                TextBox t = c as TextBox;
                c.Late = null;
                if (t != null && t.SummaryType == SummaryType.PageCount)
                {
                    int[] pages = mHeaders.FirstOrDefault(h => h.Name == t.SummaryGroup)?.Pages ?? new[] { Document.Pages.Count };
                    if (t.SummaryRunning == SummaryRunning.All) c.Text = Document.Pages.Count.ToString();
                    else if (t.SummaryRunning == SummaryRunning.Group) c.Text = pages[0].ToString();
                    else c.Late = () => pages[0].ToString();
                }
                else if (t != null && t.SummaryType == SummaryType.SubTotal) c.Text = Format(t.Sum, t.OutputFormat);
                else if (c.DataField != null) c.Text = Format(Fields[c.DataField].Value, t?.OutputFormat);
            }
            s.OnFormat();
            if (!s.Visible) return;
            List<Func<string>> texts = s.Controls.Where(c => c.Visible).OrderBy(c => c.Left).Select(c => { string x = c.Text; return c.Late ?? (() => x); }).ToList();
            string head = s.Name + (s.BackColor.IsEmpty ? "" : "[" + s.BackColor.Name + "]") + ": ";
            Document.Pages[Document.Pages.Count - 1].Add(() => head + string.Join(" | ", texts.Select(f => f())));
            mBody++;
        }

        private static string Format(object value, string format)
        {
            return value is IFormattable f && format != null ? f.ToString(format, null) : Convert.ToString(value);
        }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        public List<List<Func<string>>> Pages { get; } = new List<List<Func<string>>>();
        public List<string> Bookmarks { get; } = new List<string>();

        /// <summary>
        /// Writes each page as plain text lines after a numbered page marker, and then the
        /// bookmarks. ActiveReports' Save writes the document in its own RDF file format instead.
        /// </summary>
        public void Save(TextWriter writer)
        {
            for (int n = 0; n < Pages.Count; n++)
            {
                writer.WriteLine("--- page " + (n + 1) + " ---");
                foreach (Func<string> line in Pages[n]) writer.WriteLine(line());
            }
            writer.WriteLine("--- bookmarks ---");
            foreach (string b in Bookmarks) writer.WriteLine(b);
        }
    }
}

namespace GrapeCity.ActiveReports.Extensibility
{
    public class Field
    {
        public object Value;
    }

    public class FieldCollection
    {
        private readonly Dictionary<string, Field> mFields = new Dictionary<string, Field>();
        public void Add(string name) => mFields[name] = new Field();
        public Field this[string name] => mFields[name];
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, SubTotal, PageCount }
    public enum SummaryRunning { None, Group, All }
    public enum NewPage { None, Before }

    public class Section
    {
        public string Name;
        public bool Visible = true;
        public Color BackColor;
        public List<ARControl> Controls { get; } = new List<ARControl>();
        public event EventHandler Format;
        internal SectionReport Report;
        internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
    }

    public class PageHeader : Section { }
    public class GroupFooter : Section { }

    public class GroupHeader : Section
    {
        public string DataField;
        public NewPage NewPage;
        internal object Last;
        internal int[] Pages = new int[1];
    }

    public class Detail : Section
    {
        public void AddBookmark(string text) => Report.Document.Bookmarks.Add(text);
    }

    public class ARControl
    {
        public string Name;
        public float Left;
        public float Width;
        public bool Visible = true;
        public string Text = "";
        public string DataField;
        internal Func<string> Late;
    }

    public class Label : ARControl { }

    public class TextBox : ARControl
    {
        public SummaryType SummaryType;
        public SummaryRunning SummaryRunning;
        public string SummaryGroup;
        public string OutputFormat;
        internal decimal Sum;
    }
}
