// Stands in for System.Data.Entity.Design's PluralizationService, which Mono does not ship. Only
// what the callers use: CreateService for a culture and Pluralize of an English word, handed on
// to Humanizer (Humanizer.Core). A word that is already plural stays as it is.
using System.Globalization;
using Humanizer;

namespace System.Data.Entity.Design.PluralizationServices
{
    public abstract class PluralizationService
    {
        public static PluralizationService CreateService(CultureInfo culture)
        {
            return new EnglishPluralizationService();
        }

        public abstract string Pluralize(string word);

        private class EnglishPluralizationService : PluralizationService
        {
            public override string Pluralize(string word)
            {
                return word.Pluralize(inputIsKnownToBeSingular: false);
            }
        }
    }
}
