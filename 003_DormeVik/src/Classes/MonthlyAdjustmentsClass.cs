using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// The journal total of one account for a tax year, and its split over the twelve months of
    /// that year (keys 1 to 12).
    /// </summary>
    public class MonthlyAdjustmentsClass
    {
        public decimal Total { get; set; }
        public Dictionary<int, decimal> Monthly { get; set; }

        /// <summary>
        /// Starts the total at the first amount, with every month at zero
        /// </summary>
        public MonthlyAdjustmentsClass(decimal amount)
        {
            Total = amount;
            Monthly = new Dictionary<int, decimal>();
            for (int month = 1; month <= 12; month++)
                Monthly.Add(month, 0);
        }
    }
}
