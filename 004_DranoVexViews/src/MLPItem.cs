/*
 * Plain data row for one finding: heading, detail, risk impact, recommendation, management and
 * auditor comments, rating and classification fields. It has no behaviour beyond auto-properties.
 */
using System;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class MLPItem : BaseItem
    {
        [GUID]
        public string   Id { get; set; }
        [Identifier]
        public int      Seq { get; set; }

        public bool     Closed { get; set; }
        public string   Heading { get; set; }
        public string   ObservationDetail { get; set; }
        public string   RiskImpact { get; set; }
        public string   Recommendation { get; set; }
        public string   ManagementComments { get; set; }
        public string   ResponseBy { get; set; }
        public string   Position { get; set; }
        public string   ContactNumber { get; set; }
        /// <summary>
        /// If TargetDate is never set, it holds DateTime.MinValue because DateTime is a value type,
        /// and nothing here marks the date as missing.
        /// </summary>
        public DateTime TargetDate { get; set; }
        public string   AuditorsComments { get; set; }
        public string   Rating { get; set; }
        public bool     Delegation { get; set; }
        /// <summary>
        /// This is a separate property from the attribute-tagged Id, and nothing in the class ties
        /// their values together.
        /// </summary>
        public string   GUID { get; set; }
        public string   Type { get; set; }
        public string   Category { get; set; }
        public string   Nature { get; set; }
        public string   Cause { get; set; }
        public string   Deficiency { get; set; }
        public string   Reference { get; set; }
    }
}
