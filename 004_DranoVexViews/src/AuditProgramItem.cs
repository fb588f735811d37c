/*
 * Holds an audit program entry with its name, file path, selection and review flags, and a numeric
 * program ID.
 */
using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    public class AuditProgramItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        [View]
        public bool Selected { get; set; }

        public string AuditProgram { get; set; }

        [View]
        public string FilePath { get; set; }

        [View]
        public bool Reviewed { get; set; }

        [View]
        public bool PartnerReviewed { get; set; }

        [View]
        public Int32 AuditProgram_ID { get; set; }

        public AuditProgramItem()
        {
        }

        public AuditProgramItem(int seq, string auditProgram)
        {
            // Id is the decimal text of seq, so seq 5 yields Id "5"; AuditProgram_ID is not set
            // here and stays 0.
            Id = seq.ToString();
            Seq = seq;
            AuditProgram = auditProgram;
        }
    }
}
