// Stands in for the sections of GrapeCity ActiveReports section reports
// (GrapeCity.ActiveReports.SectionReportModel: Section, ReportHeader/Footer, PageHeader/Footer,
// GroupHeader/Footer, Detail and their collections). How far it goes: a section holds its controls
// and settings and raises Format, BeforePrint and AfterPrint when SectionReport.Run prints it;
// CurrentLocation is where it is placed on the current page. Nothing is drawn; bookmarks are
// taken but not kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A band of a report that prints its controls once per occasion (record, group, page, report).
    /// </summary>
    public abstract class Section
    {
        private readonly ControlCollection controls = new ControlCollection();

        public string Name { get; set; }

        /// <summary>
        /// The band's height in inches.
        /// </summary>
        public float Height { get; set; }

        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;

        /// <summary>
        /// Whether a new page starts before or after this section prints.
        /// </summary>
        public NewPage NewPage { get; set; }

        public ControlCollection Controls
        {
            get { return controls; }
        }

        /// <summary>
        /// Where the section is placed on the current page, in inches; set before BeforePrint.
        /// </summary>
        public PointF CurrentLocation { get; internal set; }

        /// <summary>
        /// Raised when the section's data is bound, before it is placed.
        /// </summary>
        public event EventHandler Format;

        /// <summary>
        /// Raised when the section has been placed on the page, before it prints.
        /// </summary>
        public event EventHandler BeforePrint;

        /// <summary>
        /// Raised after the section printed.
        /// </summary>
        public event EventHandler AfterPrint;

        /// <summary>
        /// Takes a bookmark for the section's place in the document; bookmarks are not kept.
        /// </summary>
        public void AddBookmark(string label)
        {
        }

        internal void OnFormat()
        {
            Format?.Invoke(this, EventArgs.Empty);
        }

        internal void OnBeforePrint()
        {
            BeforePrint?.Invoke(this, EventArgs.Empty);
        }

        internal void OnAfterPrint()
        {
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ReportHeader : Section
    {
    }

    public class ReportFooter : Section
    {
    }

    public class PageHeader : Section
    {
    }

    public class PageFooter : Section
    {
    }

    /// <summary>
    /// Prints once per record.
    /// </summary>
    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    /// <summary>
    /// Starts a group: prints when the value of its DataField changes (once, when it has none).
    /// </summary>
    public class GroupHeader : Section
    {
        /// <summary>
        /// The field whose change starts a new group.
        /// </summary>
        public string DataField { get; set; } = string.Empty;

        public GroupKeepTogether GroupKeepTogether { get; set; }
        public RepeatStyle RepeatStyle { get; set; }

        /// <summary>
        /// True while the header prints again at the top of a page within its group.
        /// </summary>
        public bool IsRepeating { get; internal set; }
    }

    /// <summary>
    /// Ends the group of the header it is paired with.
    /// </summary>
    public class GroupFooter : Section
    {
    }

    public enum NewPage
    {
        None,
        Before,
        After
    }

    public enum GroupKeepTogether
    {
        None,
        FirstDetail,
        All
    }

    public enum RepeatStyle
    {
        None,
        All
    }

    /// <summary>
    /// The controls of one section.
    /// </summary>
    public class ControlCollection : IEnumerable<ARControl>
    {
        private readonly List<ARControl> items = new List<ARControl>();

        public void Add(ARControl control)
        {
            items.Add(control);
        }

        public void AddRange(ARControl[] controls)
        {
            foreach (ARControl control in controls)
            {
                Add(control);
            }
        }

        public IEnumerator<ARControl> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// The sections of a report, in the order they were added.
    /// </summary>
    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> items = new List<Section>();

        public void Add(Section section)
        {
            items.Add(section);
        }

        public IEnumerator<Section> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
