/*
 * Fills lookup collections with account mappings taken from the cloud service, and with account
 * types and categories built from enums. Each method does nothing unless AuthWorker.CloudRefresh
 * returns non-null, and each clears its collection before adding to it.
 */
using CyraTor.Enums;
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CyraTor.Workers
{
    public class LookupWorker
    {
        public static void GetAccountMap(CloudConnectionInformation ConnectionInformation, AccountMapCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();

                BaseService<AccountMapping> baseService = new BaseService<AccountMapping>(ConnectionInformation.ToAuthenticationContext, "AccountMappings", true);

                // The async lambda passed to StartNew returns a nested task, so the double Result
                // blocks until the list of mappings arrives.
                var accountSegements = Task.Factory.StartNew(async () => await baseService.Get()).Result.Result.ToList();
                foreach (AccountMapping accountMapping in accountSegements)
                {
                    // Enum values are stored as ints and the Guid Id as a string. The leading
                    // false is passed the same way for every mapping.
                    ds.Items.Add(new AccountMapItem(false, accountMapping.Map, accountMapping.Details, (int)accountMapping.AccountType, accountMapping.DisclosureDescription, (int)accountMapping.AccountCategory, accountMapping.Id.ToString()));
                }
            }
        }

        public static void GetTypes(CloudConnectionInformation ConnectionInformation, TypeCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();
                // One item is added for each AccountType value, using its integer value and enum
                // name.
                foreach (AccountType type in Enum.GetValues(typeof(AccountType)))
                {
                    ds.Items.Add(new TypeItem((int)type, type.ToString()));
                }
            }
        }

        public static void GetCategories(CloudConnectionInformation ConnectionInformation, CategoryCollection ds)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                ds.Items.Clear();
                foreach (AccountCategory type in Enum.GetValues(typeof(AccountCategory)))
                {
                    // The code for each category is the lowercased text from
                    // MapWorker.Description.
                    var description = MapWorker.Description(type).ToString();
                    ds.Items.Add(new CategoryItem((int)type, type.ToString(), description.ToLower()));
                }
                // Seven fixed categories, numbered 16 to 22, are added after the enum values. Some
                // share a display name and are told apart only by their codes.
                ds.Items.Add(new CategoryItem(16, "Other Comprehensive Income", "ocd"));
                ds.Items.Add(new CategoryItem(17, "Other Comprehensive Income", "ocl"));
                ds.Items.Add(new CategoryItem(18, "Other Comprehensive Income", "ocq"));
                ds.Items.Add(new CategoryItem(19, "Other Comprehensive Income", "oct"));
                ds.Items.Add(new CategoryItem(20, "Other Income", "oi"));
                ds.Items.Add(new CategoryItem(21, "Equity", "q"));
                ds.Items.Add(new CategoryItem(22, "Equity", "qt"));
            }
        }
    }
}
