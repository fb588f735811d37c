namespace DormeVik.Classes
{
    /// <summary>
    /// The review state shown on one menu entry or file of the electronic review
    /// </summary>
    public class ElectronicReviewMenuClass
    {
        public bool Prepared { get; set; }
        public bool Reviewed { get; set; }
        public bool PartnerReviewed { get; set; }
        public bool Exception { get; set; }
        public bool NotApplicable { get; set; }
        public bool Locked { get; set; }
        public bool Delegation { get; set; }
    }
}
