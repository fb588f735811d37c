/*
 * Models XBRL tagging data. XbrlTag describes a taxonomy element with its type, period type and
 * omission rule, and holds override and submission values for the current and prior period. Each
 * tag owns XbrlMapping records that tie it to a client and a spreadsheet location. XbrlStatus
 * tracks a client's tagging progress. XbrlTagContext gives a tag's context, row order and
 * indentation.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class XbrlMapping
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Rows are held as strings while columns are integers. A location can also be given by
        /// NamedRange or Range.
        /// </summary>
        public string StartRow { get; set; }
        public string EndRow { get; set; }
        public int StartColumn { get; set; }
        public int EndColumn { get; set; }
        public string NamedRange { get; set; }
        public XbrlConsolidationMember ConsolidationMember { get; set; }
        /// <summary>
        /// Prior selects the prior-period side, matching the Prior footnote, override and
        /// submission fields on XbrlTag.
        /// </summary>
        public bool Prior { get; set; }
        public Guid ClientId { get; set; }
        public Guid XbrlTagId { get; set; }
        public string Range { get; set; }
        public string Value { get; set; }
    }

    public class XbrlStatus
    {
        public Guid Id { get; set; }
        public bool RequirementsDetermined { get; set; }
        public bool QuestionnaireCompleted { get; set; }
        public string FinancialsPath { get; set; }
        /// <summary>
        /// Nullable, so null stands apart from false.
        /// </summary>
        public bool? MandatoryTagsCompleted { get; set; }
        public Guid? XbrlTaxonomyId { get; set; }
        /// <summary>
        /// These are lowercase and non-nullable, so an unset value holds DateTime's default.
        /// </summary>
        public DateTime created { get; set; }
        public DateTime modified { get; set; }
        public Guid ClientId { get; set; }
    }

    public class XbrlTag
    {
        public Guid Id { get; set; }
        public string Prefix { get; set; }
        public string Tag { get; set; }
        public string Label { get; set; }
        public XbrlTagType Type { get; set; }
        public XbrlPeriodType PeriodType { get; set; }
        public XbrlOmissionType OmissionType { get; set; }
        public bool Compulsory { get; set; }
        public bool Abstract { get; set; }
        public string Footnote { get; set; }
        /// <summary>
        /// Footnote, override value and submission value each have a separate prior-period twin.
        /// </summary>
        public string PriorFootnote { get; set; }
        public string OverrideValue { get; set; }
        public string PriorOverrideValue { get; set; }
        public virtual ICollection<XbrlMapping> Mappings { get; set; }
        public string Enumeration { get; set; }
        public string SubmissionValue { get; set; }
        public string PriorSubmissionValue { get; set; }
    }

    public class XbrlTagContext
    {
        public Guid Id { get; set; }
        public string Prefix { get; set; }
        public string Tag { get; set; }
        public string Context { get; set; }
        /// <summary>
        /// RowOrder and Indentation are plain integers with no range set here.
        /// </summary>
        public int RowOrder { get; set; }
        public int Indentation { get; set; }
    }
}
