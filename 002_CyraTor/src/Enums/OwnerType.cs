/*
 * Owner kinds, numbered 0 to 6, each with a Description.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum OwnerType
    {
        /// <summary>
        /// Each Description equals its member name except BodyCorporateOwner, which gains spaces as
        /// "Body Corporate Owner".
        /// </summary>
        [Description("Shareholder")] Shareholder = 0,
        [Description("Beneficiary")] Beneficiary = 1,
        [Description("Body Corporate Owner")] BodyCorporateOwner = 2,
        [Description("Proprietor")] Proprietor = 3,
        [Description("Member")] Member = 4,
        [Description("Partner")] Partner = 5,
        [Description("Trustee")] Trustee = 6
    }
}
