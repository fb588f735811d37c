/*
 * Lists one audit program in a file, with its sequence, name, reviewed and partner-reviewed flags
 * and a numeric AuditProgram_ID.
 */
namespace DranoVex.Views {
    public class AuditProgramsFileItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string AuditProgram { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public int AuditProgram_ID { get; set; }
    }
}
