// Stands in for GrapeCity ActiveReports' SectionReport (GrapeCity.ActiveReports), the base of the
// project's section reports. A reporting engine is a renderer and is not rebuilt: this stand-in
// lets a report's own code run. How far it goes: Run() raises ReportStart and DataInitialize, then
// goes over the records of DataSource (any enumerable, or one object; with no DataSource one
// empty record prints), raising FetchData per record; it starts and ends groups where a
// GroupHeader's DataField changes, binds each control's DataField to the record (report Fields
// first, then the record's property), keeps the sums of summary text boxes (reset per page, per
// group or never), and raises the sections' Format, BeforePrint and AfterPrint in print order,
// PageStart/PageEnd around each page and ReportEnd at the end. Pages break by the sections'
// heights on the page size; Document holds the pages made. Sub-reports set on a printed section
// are run. Nothing is drawn or exported; keep-together settings and style sheets are held but not
// applied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// A banded report: sections of controls printed over the records of a data source.
    /// </summary>
    public class SectionReport : Component, ISupportInitialize
    {
        private readonly SectionCollection sections = new SectionCollection();
        private readonly PageSettings pageSettings = new PageSettings();
        private readonly List<DDCssLib.StyleSheetRule> styleSheet = new List<DDCssLib.StyleSheetRule>();
        private readonly FieldCollection fields = new FieldCollection();
        private readonly FieldCollection calculatedFields = new FieldCollection();
        private readonly SectionDocument document = new SectionDocument();

        private object record;
        private List<GroupHeader> groupHeaders = new List<GroupHeader>();
        private List<GroupFooter> groupFooters = new List<GroupFooter>();
        private List<GroupHeader> openGroups = new List<GroupHeader>();
        private List<TextBox> summaries = new List<TextBox>();
        private float pageBottom;
        private float position;
        private bool pageHasBody;
        private bool breakPending;

        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        /// <summary>
        /// Raised once when Run starts.
        /// </summary>
        public event EventHandler ReportStart;

        /// <summary>
        /// Raised once after ReportStart, for the report to add its fields.
        /// </summary>
        public event EventHandler DataInitialize;

        /// <summary>
        /// Raised for each record of the DataSource.
        /// </summary>
        public event FetchEventHandler FetchData;

        public event EventHandler PageStart;
        public event EventHandler PageEnd;

        /// <summary>
        /// Raised once when Run ends.
        /// </summary>
        public event EventHandler ReportEnd;

        /// <summary>
        /// The report's name.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        public SectionCollection Sections
        {
            get { return sections; }
        }

        public PageSettings PageSettings
        {
            get { return pageSettings; }
        }

        /// <summary>
        /// The printable width of the report, in inches.
        /// </summary>
        public float PrintWidth { get; set; }

        public bool MasterReport { get; set; }

        public List<DDCssLib.StyleSheetRule> StyleSheet
        {
            get { return styleSheet; }
        }

        public Image Watermark { get; set; }
        public SizeModes WatermarkSizeMode { get; set; }
        public string WatermarkPrintOnPages { get; set; } = string.Empty;

        /// <summary>
        /// The records the report runs over.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// Fields the report's code adds and sets; a control bound to one shows its value.
        /// </summary>
        public FieldCollection Fields
        {
            get { return fields; }
        }

        public FieldCollection CalculatedFields
        {
            get { return calculatedFields; }
        }

        /// <summary>
        /// The pages of the last run.
        /// </summary>
        public SectionDocument Document
        {
            get { return document; }
        }

        /// <summary>
        /// The number of the page being made, from 1.
        /// </summary>
        public int PageNumber { get; private set; }

        /// <summary>
        /// The page being made.
        /// </summary>
        public Page CurrentPage { get; private set; }

        /// <summary>
        /// Centimetres to inches.
        /// </summary>
        public static float CmToInch(float cm)
        {
            return cm / 2.54F;
        }

        /// <summary>
        /// Runs the report over its data source, raising the report's and the sections' events.
        /// </summary>
        public void Run()
        {
            document.Pages.Clear();
            PageNumber = 0;
            CurrentPage = null;
            record = null;
            breakPending = false;
            groupHeaders = sections.OfType<GroupHeader>().ToList();
            // Footers are added innermost first; reversed, footer i closes header i.
            groupFooters = sections.OfType<GroupFooter>().Reverse().ToList();
            openGroups = new List<GroupHeader>();

            ReportStart?.Invoke(this, EventArgs.Empty);
            DataInitialize?.Invoke(this, EventArgs.Empty);

            summaries = sections.SelectMany(s => s.Controls).OfType<TextBox>().Where(t => t.IsSummary).ToList();
            foreach (TextBox summary in summaries)
            {
                summary.Sum = 0;
            }

            NewPage();
            Print(sections.OfType<ReportHeader>().FirstOrDefault());

            object[] keys = new object[groupHeaders.Count];
            bool first = true;
            object last = null;
            foreach (object next in Records())
            {
                // The outermost group whose key changed ends, with every group inside it, and
                // starts again; on the first record every group starts.
                int changed = first ? 0 : groupHeaders.Count;
                for (int i = 0; i < groupHeaders.Count; i++)
                {
                    object key = ValueOf(groupHeaders[i].DataField);
                    if (changed == groupHeaders.Count && !Equals(key, keys[i]))
                    {
                        changed = i;
                    }
                    keys[i] = key;
                }
                if (!first)
                {
                    // Group footers show the group's last record.
                    record = last;
                    EndGroups(changed);
                    record = next;
                }
                for (int i = changed; i < groupHeaders.Count; i++)
                {
                    StartGroup(groupHeaders[i]);
                }
                foreach (TextBox summary in summaries)
                {
                    summary.Sum += Number(ValueOf(summary.DataField));
                }
                Print(sections.OfType<Detail>().FirstOrDefault());
                first = false;
                last = next;
            }
            if (!first)
            {
                EndGroups(0);
            }

            Print(sections.OfType<ReportFooter>().FirstOrDefault());
            EndPage();
            ReportEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The records of the data source, each made current and announced by FetchData.
        /// </summary>
        private IEnumerable<object> Records()
        {
            if (DataSource == null)
            {
                yield return null;
                yield break;
            }

            IEnumerable rows;
            if (DataSource is IEnumerable enumerable && !(DataSource is string))
            {
                rows = enumerable;
            }
            else
            {
                rows = new[] { DataSource };
            }
            foreach (object row in rows)
            {
                record = row;
                FetchData?.Invoke(this, new FetchEventArgs());
                yield return row;
            }
        }

        /// <summary>
        /// Resets the sums that run per group and prints the group's header.
        /// </summary>
        private void StartGroup(GroupHeader header)
        {
            foreach (TextBox summary in summaries)
            {
                if ((summary.SummaryType == SummaryType.SubTotal || summary.SummaryRunning == SummaryRunning.Group)
                    && (string.IsNullOrEmpty(summary.SummaryGroup) || summary.SummaryGroup == header.Name))
                {
                    summary.Sum = 0;
                }
            }
            openGroups.Add(header);
            Print(header);
        }

        /// <summary>
        /// Prints the footers of the groups from the innermost out to the given level.
        /// </summary>
        private void EndGroups(int level)
        {
            for (int i = groupHeaders.Count - 1; i >= level; i--)
            {
                if (i < groupFooters.Count)
                {
                    Print(groupFooters[i]);
                }
                openGroups.Remove(groupHeaders[i]);
            }
        }

        /// <summary>
        /// Binds, formats and places one section, breaking the page where it does not fit.
        /// </summary>
        private void Print(Section section)
        {
            if (section == null)
            {
                return;
            }
            Bind(section);
            section.OnFormat();
            if (!section.Visible)
            {
                return;
            }
            bool body = !(section is PageHeader) && !(section is PageFooter);
            if (body && pageHasBody && (breakPending
                || section.NewPage == SectionReportModel.NewPage.Before
                || position + section.Height > pageBottom))
            {
                EndPage();
                NewPage();
            }
            breakPending = false;
            section.CurrentLocation = new PointF(pageSettings.Margins.Left, position);
            section.OnBeforePrint();
            foreach (SubReport subReport in section.Controls.OfType<SubReport>())
            {
                if (subReport.Visible && subReport.Report != null)
                {
                    subReport.Report.Run();
                }
            }
            position += section.Height;
            pageHasBody |= body;
            section.OnAfterPrint();
            if (section.NewPage == SectionReportModel.NewPage.After)
            {
                breakPending = true;
            }
        }

        /// <summary>
        /// Starts a page: the page header, then the open groups' headers that repeat on each page.
        /// </summary>
        private void NewPage()
        {
            CurrentPage = new Page { Orientation = pageSettings.Orientation, Height = PaperHeight() };
            document.Pages.Add(CurrentPage);
            PageNumber++;
            foreach (TextBox summary in sections.SelectMany(s => s.Controls).OfType<TextBox>().Where(t => t.SummaryType == SummaryType.PageTotal))
            {
                summary.Sum = 0;
            }
            PageStart?.Invoke(this, EventArgs.Empty);

            PageFooter footer = sections.OfType<PageFooter>().FirstOrDefault();
            pageBottom = PaperHeight() - pageSettings.Margins.Bottom - (footer != null && footer.Visible ? footer.Height : 0);
            position = pageSettings.Margins.Top;
            pageHasBody = false;

            Print(sections.OfType<PageHeader>().FirstOrDefault());
            foreach (GroupHeader header in openGroups.Where(h => h.RepeatStyle != RepeatStyle.None).ToList())
            {
                header.IsRepeating = true;
                Print(header);
                header.IsRepeating = false;
            }
            pageHasBody = false;
        }

        /// <summary>
        /// Ends a page: the page footer at the page's foot.
        /// </summary>
        private void EndPage()
        {
            PageFooter footer = sections.OfType<PageFooter>().FirstOrDefault();
            if (footer != null)
            {
                position = Math.Max(position, PaperHeight() - pageSettings.Margins.Bottom - footer.Height);
                Print(footer);
            }
            PageEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The paper's height in inches as the page is turned.
        /// </summary>
        private float PaperHeight()
        {
            return pageSettings.Orientation == PageOrientation.Landscape ? pageSettings.PaperWidth : pageSettings.PaperHeight;
        }

        /// <summary>
        /// Gives each bound control of the section its value for the current record.
        /// </summary>
        private void Bind(Section section)
        {
            foreach (ARControl control in section.Controls)
            {
                if (control is TextBox textBox && textBox.IsSummary)
                {
                    textBox.Value = textBox.Sum;
                }
                else if (!string.IsNullOrEmpty(control.DataField))
                {
                    control.Bind(ValueOf(control.DataField));
                }
            }
        }

        /// <summary>
        /// The value of a field: a report field the code set, else the record's property.
        /// </summary>
        private object ValueOf(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            Field field = fields[name] ?? calculatedFields[name];
            if (field != null)
            {
                return field.Value;
            }
            if (record != null)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(record).Find(name, true);
                if (property != null)
                {
                    return property.GetValue(record);
                }
            }
            return null;
        }

        private static double Number(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToDouble(value);
            }
            catch (FormatException)
            {
                return 0;
            }
            catch (InvalidCastException)
            {
                return 0;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The arguments of FetchData.
        /// </summary>
        public class FetchEventArgs : EventArgs
        {
        }
    }

    /// <summary>
    /// The paper and margins of a report, in inches.
    /// </summary>
    public class PageSettings
    {
        private readonly Margins margins = new Margins();

        private PaperKind paperKind = PaperKind.Letter;

        public float PaperHeight { get; set; } = 11F;
        public float PaperWidth { get; set; } = 8.5F;

        /// <summary>
        /// The paper kind; A4 and Letter set the paper size.
        /// </summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                if (value == PaperKind.A4)
                {
                    PaperWidth = 8.27F;
                    PaperHeight = 11.69F;
                }
                else if (value == PaperKind.Letter)
                {
                    PaperWidth = 8.5F;
                    PaperHeight = 11F;
                }
            }
        }
        public PageOrientation Orientation { get; set; } = PageOrientation.Default;

        public Margins Margins
        {
            get { return margins; }
        }
    }

    public class Margins
    {
        public float Top { get; set; } = 1F;
        public float Bottom { get; set; } = 1F;
        public float Left { get; set; } = 1F;
        public float Right { get; set; } = 1F;
    }

    /// <summary>
    /// A named value a report's code sets.
    /// </summary>
    public class Field
    {
        public Field(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public object Value { get; set; }
    }

    /// <summary>
    /// The fields of a report, by name.
    /// </summary>
    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> items = new List<Field>();

        /// <summary>
        /// The field of that name, or null.
        /// </summary>
        public Field this[string name]
        {
            get { return items.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public Field Add(string name)
        {
            Field field = new Field(name);
            items.Add(field);
            return field;
        }

        public IEnumerator<Field> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
