/*
 * XBRL entity types numbered 1 to 9, with no gaps and no zero member.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum XbrlEntityType
    {
        PrivateCompany = 1,
		
		[Description("Non-Profit Company")]
		NonProfitCompany = 2,

		CloseCorporation = 3,

        [Description("Public Company - Listed")]
        PublicCompanyListed = 4,

        [Description("Public Company - Not Listed")]
        PublicCompanyNotListed = 5,

        StateOwnedCompany = 6,

        /// <summary>
        /// NonProfitCompanyRequiringAudit has its own value, 7, separate from NonProfitCompany at
        /// 2; the Descriptions spell out names with hyphens and spaces.
        /// </summary>
        [Description("Non-Profit Company Requiring an Audit")]
        NonProfitCompanyRequiringAudit = 7,

        OtherEntity = 8,

        [Description("Non-Profit Organisation")]
        NonProfitOrganisation = 9
	}
}
