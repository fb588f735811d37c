/*
 * Groups trial balance rows under a map number and totals their final, prior and interim amounts.
 */
using System;
using System.Collections.Generic;
using DranoVex.Views;

namespace DormeVik.Classes.Common
{
    public class LeadDataClass
    {
        public LeadDataClass(string mapNumber)
        {
            this.MapNumber = mapNumber;
            this.Rows = new List<TrialBalanceItem>();
        }

        public string MapNumber { get; set; }
        public List<TrialBalanceItem> Rows { get; set; }
        public decimal Final { get; set; }
        public decimal Prior { get; set; }
        public decimal Interim { get; set; }

        /// <summary>
        /// Resets the three totals to zero before summing, so calling it again after adding rows
        /// gives fresh totals rather than doubled ones; with no rows all three stay zero. For
        /// example, rows with Final 100 and -40 give Final 60.
        /// </summary>
        public void CalculateFinals()
        {
            //initialise
            this.Final = Decimal.Zero;
            this.Prior = Decimal.Zero;
            this.Interim = Decimal.Zero;

            //acculumate totals
            foreach(TrialBalanceItem trialBalanceItem in this.Rows)
            {
                this.Final += trialBalanceItem.Final;
                this.Prior += trialBalanceItem.Prior;
                this.Interim += trialBalanceItem.Interim;
            }
        }
    }
}
