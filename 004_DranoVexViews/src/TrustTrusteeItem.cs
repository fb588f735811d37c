/*
 * Trustee row with a sequence, description, appointment and resignation dates, an Active flag and
 * contact details.
 */
using System;

namespace DranoVex.Views {
    public class TrustTrusteeItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so an unknown date is null rather than DateTime.MinValue. Active is set
        /// separately from these dates.
        /// </summary>
        public DateTime? DateAppointed { get; set; }
        public DateTime? DateResigned { get; set; }
        public bool Active { get; set; }
        public string Nationality { get; set; }
        public string Gender { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
    }
}
