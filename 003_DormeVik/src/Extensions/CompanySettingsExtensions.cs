/*
 * Turns a company's entity type into the label used for previews, accepting only a fixed list of
 * names.
 */
using System;
using DranoVex.Structures;

namespace DormeVik.Extensions
{
    public static class CompanySettingsExtensions
    {
        public static string AsPreviewEntity(this CompanySettingsClass companySettings)
        {
            // The ten known entity types are returned unchanged. Matching is exact and
            // case-sensitive, so "company" or a null EntityType falls to the default and throws
            // NotImplementedException.
            switch (companySettings.EntityType)
            {
                case "Body Corporate":
                    return "Body Corporate";
                case "Close Corporation":
                    return "Close Corporation";
                case "Company":
                    return "Company";
                case "Consolidation":
                    return "Consolidation";
                case "Non-Profit Company":
                    return "Non-Profit Company";
                case "Non-Profit Organisation":
                    return "Non-Profit Organisation";
                case "Partnership":
                    return "Partnership";
                case "Proprietary Limited":
                    return "Proprietary Limited";
                case "Sole Proprietor":
                    return "Sole Proprietor";
                case "Trust":
                    return "Trust";
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
