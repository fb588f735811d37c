/*
 * Records a file mapping for an audit program, from one file name to another, keyed by the
 * program's sequence.
 */
using System;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AuditProgramFileItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Relationship]
        public string AuditProgramId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int AuditProgramSeq { get; set; }

        public string AuditProgramFileFrom { get; set; }

        public string AuditProgramFileTo { get; set; }

        public AuditProgramFileItem()
        {
        }

        /// <summary>
        /// AuditProgramId is the sequence rendered as text, so 12 gives "12"; Id is left unset.
        /// </summary>
        public AuditProgramFileItem(Int32 auditProgramSeq, string auditProgramFileFrom, string auditProgramFileTo)
        {
            AuditProgramId = auditProgramSeq.ToString();
            AuditProgramSeq = auditProgramSeq;
            AuditProgramFileFrom = auditProgramFileFrom;
            AuditProgramFileTo = auditProgramFileTo;
        }

        /// <summary>
        /// Single-name form: the file maps to itself, with AuditProgramFileTo copied from
        /// AuditProgramFileFrom.
        /// </summary>
        public AuditProgramFileItem(Int32 auditProgramSeq, string auditProgramFileFrom)
        {
            AuditProgramId = auditProgramSeq.ToString();
            AuditProgramSeq = auditProgramSeq;
            AuditProgramFileFrom = auditProgramFileFrom;
            AuditProgramFileTo = auditProgramFileFrom;
        }
    }
}
