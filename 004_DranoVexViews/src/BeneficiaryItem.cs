/*
 * Plain data record for a beneficiary: sequence, description, gender and holding stored as text;
 * here Seq carries no [Identifier].
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class BeneficiaryItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public int Seq { get; set; }

        public string Description { get; set; }

        public string Gender { get; set; }

        public string Holding { get; set; }
    }
}
