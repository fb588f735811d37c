/*
 * Maps a disclosure type identifier to the phrase naming its reporting framework. Any identifier
 * not listed, including null, falls back to the International Financial Reporting Standards text.
 */
using DormeVik.Classes;
using DranoVex.Views;

namespace DormeVik.ToolClasses
{
    public class CompanySetupTools
    {
        /// <summary>
        /// Gets the framework description.
        /// </summary>
        /// <param name="disclosureTypeId">The disclosure type identifier.</param>
        /// <returns></returns>
        public static string GetFrameworkDescription(string disclosureTypeId)
        {
            switch (disclosureTypeId)
            {
                case "161ac798-3ada-4abc-baf6-be3f9c82d7a7": return "International Financial Reporting Standards";
                case "2be9f709-39c1-4221-8f27-435543aad7c1": return "the International Financial Reporting Standard for Small and Medium-sized Entities";
                case "3e8956bc-f322-4078-b64a-cb248df4a35d": return "the basis of accounting described in note";
                case "46a51579-db8d-41b4-bf19-1cb0a4dd6259": return "Standards of Generally Recognised Accounting Practice";
                case "5a30acd2-82da-4109-afee-a12ac25a48e4": return "the Modified Cash Standard";
                case "61486431-0a4a-4f22-af41-4c8fc2b5ae87": return "generally accepted accounting practices";
                default: return "International Financial Reporting Standards";
            }
        }

    }
}
