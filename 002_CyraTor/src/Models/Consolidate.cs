/*
 * Groups several small data types. Consolidate carries a list of Consolidation entries with flags
 * for prior years, monthly accounts and link updates. PreviewInsert describes one insert into a
 * preview by template, sheet, type and path. PrintSettings holds a client's print options with
 * defaults. Rename and APIFileItem are pairs of lowercase string fields.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class Consolidate
    {
        public List<Consolidation> Consolidations { get; set; }
        public bool SubConsolidationSingleEntity { get; set; }
        public bool IncludePriorYear { get; set; }
        public bool IncludePriorYear2 { get; set; }
        public bool MonthlyManagementAccounts { get; set; }
        public bool UpdateLinks { get; set; }
    }

    public class PreviewInsert
    {
        public Guid Id { get; set; }
        public string Template { get; set; }
        public string Sheet { get; set; }
        public PreviewInsertType Type { get; set; }
        public bool FooterEnabled { get; set; }
        public string Path { get; set; }
    }

    public class PrintSettings
    {
        public Guid Id { get; set; }
        public bool InsertCoverImage { get; set; }
        /// <summary>
        /// Letterhead sheet lists start as empty strings rather than null, so they can be read
        /// before they are set.
        /// </summary>
        public string Letterhead1Sheets { get; set; } = string.Empty;
        public string Letterhead2Sheets { get; set; } = string.Empty;
        public bool InsertContinuedHeader { get; set; }
        /// <summary>
        /// A new instance has continued-header notes set to 2, and the unaudited footer, policy
        /// note splits and notes on new pages turned on. The cover image and continued header start
        /// off.
        /// </summary>
        public int InsertContinuedHeaderNotes { get; set; } = 2;
        public bool InsertUnauditedFooter { get; set; } = true;
        public bool AccPoliciesAllowNotesSplit { get; set; } = true;
        public bool NotesNewPages { get; set; } = true;
        public Guid ClientId { get; set; }
    }

    public class Rename
    {
        public string destination { get; set; }
        public string source { get; set; }
    }

    public class APIFileItem
    {
        public string path { get; set; }
        /// <summary>
        /// The size is held as a string, not a number.
        /// </summary>
        public string size { get; set; }
    }

}
