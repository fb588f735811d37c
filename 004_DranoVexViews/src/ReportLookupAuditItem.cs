/*
 * Declares two audit-log records: ReportLookupAuditItem, with a time, application, user and
 * customer sequences, type and value, and ClientAuditItem, which repeats those fields and adds
 * display name, license code and tax year.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ReportLookupAuditItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public DateTime AuditDateTime { get; set; }

        public string ApplicationName { get; set; }

        public Int32 UserSeq { get; set; }

        public Int32 CustomerSeq { get; set; }

        public string AuditType { get; set; }

        public string AuditValue { get; set; }

        public ReportLookupAuditItem()
        {
        }
    }

    /// <summary>
    /// Repeats each ReportLookupAuditItem property rather than inheriting from it, so a field added
    /// to one is not added to the other.
    /// </summary>
    public class ClientAuditItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public DateTime AuditDateTime { get; set; }

        public string ApplicationName { get; set; }

        public Int32 UserSeq { get; set; }

        public Int32 CustomerSeq { get; set; }

        public string AuditType { get; set; }

        public string AuditValue { get; set; }

        public string DisplayName { get; set; }

        public string LicenseCode { get; set; }

        public Int32 TaxYear { get; set; }

        public ClientAuditItem()
        {
        }
    }
}
