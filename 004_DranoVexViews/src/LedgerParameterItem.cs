/*
 * Holds ledger settings: a last profit or loss amount, sales and purchase account codes, and
 * thirteen numbered start and end dates for each of the This and Last groups. That makes 52 date
 * properties in all.
 */
using System;

namespace DranoVex.Views {
    public class LedgerParameterItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        /// <summary>
        /// Held as double, so combining it with decimal amounts elsewhere needs an explicit cast.
        /// </summary>
        public double LastProfitLossAmt { get; set; }
        public string SalesAcc { get; set; }
        public string PurchAcc { get; set; }
        /// <summary>
        /// Slots 1 to 13 are separate properties, so code that picks a slot by number must map it
        /// to the named property itself. Unassigned slots read as DateTime.MinValue, not null.
        /// </summary>
        public DateTime PerStartThis1 { get; set; }
        public DateTime PerStartThis2 { get; set; }
        public DateTime PerStartThis3 { get; set; }
        public DateTime PerStartThis4 { get; set; }
        public DateTime PerStartThis5 { get; set; }
        public DateTime PerStartThis6 { get; set; }
        public DateTime PerStartThis7 { get; set; }
        public DateTime PerStartThis8 { get; set; }
        public DateTime PerStartThis9 { get; set; }
        public DateTime PerStartThis10 { get; set; }
        public DateTime PerStartThis11 { get; set; }
        public DateTime PerStartThis12 { get; set; }
        public DateTime PerStartThis13 { get; set; }
        /// <summary>
        /// End dates for the This group, numbered to match the start dates above.
        /// </summary>
        public DateTime PerEndThis1 { get; set; }
        public DateTime PerEndThis2 { get; set; }
        public DateTime PerEndThis3 { get; set; }
        public DateTime PerEndThis4 { get; set; }
        public DateTime PerEndThis5 { get; set; }
        public DateTime PerEndThis6 { get; set; }
        public DateTime PerEndThis7 { get; set; }
        public DateTime PerEndThis8 { get; set; }
        public DateTime PerEndThis9 { get; set; }
        public DateTime PerEndThis10 { get; set; }
        public DateTime PerEndThis11 { get; set; }
        public DateTime PerEndThis12 { get; set; }
        public DateTime PerEndThis13 { get; set; }
        /// <summary>
        /// The Last group repeats the same 1 to 13 layout as the This group, with start dates first
        /// and then end dates.
        /// </summary>
        public DateTime PerStartLast1 { get; set; }
        public DateTime PerStartLast2 { get; set; }
        public DateTime PerStartLast3 { get; set; }
        public DateTime PerStartLast4 { get; set; }
        public DateTime PerStartLast5 { get; set; }
        public DateTime PerStartLast6 { get; set; }
        public DateTime PerStartLast7 { get; set; }
        public DateTime PerStartLast8 { get; set; }
        public DateTime PerStartLast9 { get; set; }
        public DateTime PerStartLast10 { get; set; }
        public DateTime PerStartLast11 { get; set; }
        public DateTime PerStartLast12 { get; set; }
        public DateTime PerStartLast13 { get; set; }
        public DateTime PerEndLast1 { get; set; }
        public DateTime PerEndLast2 { get; set; }
        public DateTime PerEndLast3 { get; set; }
        public DateTime PerEndLast4 { get; set; }
        public DateTime PerEndLast5 { get; set; }
        public DateTime PerEndLast6 { get; set; }
        public DateTime PerEndLast7 { get; set; }
        public DateTime PerEndLast8 { get; set; }
        public DateTime PerEndLast9 { get; set; }
        public DateTime PerEndLast10 { get; set; }
        public DateTime PerEndLast11 { get; set; }
        public DateTime PerEndLast12 { get; set; }
        public DateTime PerEndLast13 { get; set; }
    }
}
