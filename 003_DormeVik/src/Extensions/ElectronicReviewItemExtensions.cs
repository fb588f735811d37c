/*
 * Prepares electronic review items for grouped display. It builds each item's lookup key, maps its
 * menu to a numbered menu group, hides selected entries, assigns a status group from its flags,
 * and labels each note's status and the item's note count. The numeric prefixes such as "1. " and
 * "2. " put the groups in order under plain string sorting.
 */
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class ElectronicReviewItemExtensions
    {
        public static string ItemDictionaryKey( this ElectronicReviewItem electronicReviewItem )
        {
            // The key is case-insensitive through lowering. Menu "Reports" and Item "Balance" give
            // "reports_balance", but a non-empty FilePath replaces this with the lowered path.
            string itemDictionaryKey = ( electronicReviewItem.Menu + "_" + electronicReviewItem.Item ).ToLower();

            if( electronicReviewItem.FilePath != null && !string.IsNullOrEmpty( electronicReviewItem.FilePath ) )
                itemDictionaryKey = electronicReviewItem.FilePath.ToLower();

            return itemDictionaryKey;
        }

        public static bool SetDefaultProperties( this ElectronicReviewItem electronicReviewItem )
        {
            // Menus without a numbered group keep their own name as the group, so they sort by
            // that name.
            switch( electronicReviewItem.Menu )
            {
                case "Client Setup":

                    electronicReviewItem.MenuGroup = "1. Client Setup";
                    break;

                case "Financial Data":

                    electronicReviewItem.MenuGroup = "2. Financial Data";
                    break;

                case "Taxation":

                    electronicReviewItem.MenuGroup = "3. Taxation";
                    break;

                // Two menus share the "4. Working Papers" group.
                case "Audit Programs":
                case "Lead Schedules":

                    electronicReviewItem.MenuGroup = "4. Working Papers";
                    break;

                case "Reports":

                    electronicReviewItem.MenuGroup = "5. Reports";
                    break;

                case "Documents":

                    electronicReviewItem.MenuGroup = "6. Documents";
                    break;

                case "XBRL":

                    electronicReviewItem.MenuGroup = "7. XBRL";
                    break;

                default:

                    electronicReviewItem.MenuGroup = electronicReviewItem.Menu;
                    break;
            }

            // Hidden is reset before the rules below, so only the listed entries end up hidden.
            electronicReviewItem.Hidden = false;

            switch( electronicReviewItem.Menu )
            {
                case "Client Setup":

                    switch( electronicReviewItem.Item )
                    {
                        case "Audit Team Setup":
                        case "Balance Sheet Roll Forward":
                        case "Client Document Import":
                        case "Client Summary":
                        case "Delegation":
                        case "Electronic Review":
                        case "Switch Framework / Methodology":
                        case "Year End Close":
                            electronicReviewItem.Hidden = true;
                            break;
                    }
                    break;

                case "Lead Schedules":

                    if( electronicReviewItem.Item == "Lead Schedules Index" )
                    {
                        // The leading space changes the stored Item text, and a space sorts before
                        // letters and digits in string order.
                        electronicReviewItem.Item = " " + electronicReviewItem.Item;
                        electronicReviewItem.Hidden = true;
                    }
                    break;
            }

            return false;
        }

        public static void SetDefaultGroup( this ElectronicReviewItem electronicReviewItem )
        {
            // Later checks override earlier ones, so Exception outranks Not Applicable, which
            // outranks Prepared. For example, an item both Prepared and Exception gets "1.
            // Exception".
            electronicReviewItem.Group = "4. No Group";

            if( electronicReviewItem.Prepared )
                electronicReviewItem.Group = "2. Prepared, Reviewed or Partner Reviewed";

            if( electronicReviewItem.NotApplicable )
                electronicReviewItem.Group = "3. Not Applicable";

            if( electronicReviewItem.Exception )
                electronicReviewItem.Group = "1. Exception";
        }

        public static void UpdateStatusAndNoteCount( this ElectronicReviewItem electronicReviewItem )
        {
            foreach( NoteItem noteItem in electronicReviewItem.Notes.Items )
            {
                // PartnerCompleted is tested before Completed, so a note with both flags shows as
                // Closed.
                if( noteItem.PartnerCompleted )
                    noteItem.Status = " » Closed";

                else if( noteItem.Completed )
                    noteItem.Status = " » Addressed";

                else
                    noteItem.Status = " » Open";
            }

            // The suffix is always plural: one note gives "1 Notes" and an empty list gives "0
            // Notes".
            electronicReviewItem.NoteCount = electronicReviewItem.Notes.Items.Count.ToString() + " Notes";
        }
    }
}
