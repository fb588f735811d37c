/*
 * Entity types a client can have, each with a readable label in its Description attribute. Values
 * run from 1 to 10, so the enum's default value 0 matches no named member.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum ClientEntityType
    {
        [Description("Company")]
        Company = 1,
        [Description("Close Corporation")]
        CloseCorporation = 2,
        [Description("Trust")]
        Trust = 3,
        [Description("Sole Proprietor")]
        SoleProprietor = 4,
        [Description("Non-Profit Company")]
        NonProfitCompany = 5,
        [Description("Non-Profit Organisation")]
        NonProfitOrganisation = 6,
        [Description("Partnership")]
        Partnership = 7,
        [Description("Proprietary Limited")]
        ProprietaryLimited = 8,
        [Description("Body Corporate")]
        BodyCorporate = 9,
        [Description("School")]
        School = 10
    }
}
