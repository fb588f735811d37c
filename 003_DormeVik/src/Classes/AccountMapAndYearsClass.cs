/*
 * Pairs a name with a map number and collects the tax years that belong to them.
 */
using System.Collections.Generic;

namespace DormeVik.Classes
{
    public class AccountMapAndYearsClass
    {
        public string Name { get; set; }
        public string MapNumber { get; set; }
        public List<int> TaxYears { get; set; }

        public AccountMapAndYearsClass(string name, string mapNumber)
        {
            Name = name;
            MapNumber = mapNumber;
            // Starts the list empty so that years can be added without a null check.
            TaxYears = new List<int>();
        }
    }
}
