/*
 * Holds rounding amounts as doubles for the current year and five prior years, once under plain
 * names and again under the Consoli-prefixed names, twelve values in all. No constructor is
 * declared, so every value starts at zero until set.
 */
using SpreadsheetGear;
using DormeVik.Classes.Common;
using DranoVex.Structures;
using System.Windows.Forms;
using DranoVex.Views;
using System.Data.SqlClient;
using DXD = DormeVik.Classes.Results;

namespace DormeVik.Classes.Results
{
    public class RoundingResults
    {
        public double CurrentRounding { get; set; }
        public double PriorRounding { get; set; }
        public double Prior2Rounding { get; set; }
        public double Prior3Rounding { get; set; }
        public double Prior4Rounding { get; set; }
        public double Prior5Rounding { get; set; }
        public double ConsoliCurrentRounding { get; set; }
        public double ConsoliPriorRounding { get; set; }
        public double ConsoliPrior2Rounding { get; set; }
        public double ConsoliPrior3Rounding { get; set; }
        public double ConsoliPrior4Rounding { get; set; }
        public double ConsoliPrior5Rounding { get; set; }

    }
}
