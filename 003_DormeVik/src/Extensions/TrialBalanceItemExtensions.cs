/*
 * Builds a display label for a trial balance item from its account number and name, using "[NO
 * ACCOUNT]" as a placeholder for a missing number.
 */
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class TrialBalanceItemExtensions
    {
        public static string ValueListDescription( this TrialBalanceItem trialBalanceItem )
        {
            // An account number "1000" with the name "Cash" gives "1000 • Cash", and the name
            // alone gives "[NO ACCOUNT] • Cash".
            if( !string.IsNullOrEmpty( trialBalanceItem.AccountNo ) && !string.IsNullOrEmpty( trialBalanceItem.Name ) )
                return trialBalanceItem.AccountNo + " • " + trialBalanceItem.Name;

            // A number without a name is shown bare, with no separator.
            if( !string.IsNullOrEmpty( trialBalanceItem.AccountNo ) )
                return trialBalanceItem.AccountNo;

            if( !string.IsNullOrEmpty( trialBalanceItem.Name ) )
                return "[NO ACCOUNT]" + " • " + trialBalanceItem.Name;

            return "[NO ACCOUNT]";
        }
    }
}
