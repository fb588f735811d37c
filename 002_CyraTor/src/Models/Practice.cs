using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    /// <summary>
    /// A practice the signed-in user belongs to, with the details the desktop copies into a
    /// client's settings. PracticeType is the practice's type as text, as the settings keep it.
    /// </summary>
    public class Practice
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The practice's prepaid balance, shown beside its name.
        /// </summary>
        public decimal Balance { get; set; }
        public ReportingAs ReportingAs { get; set; }
        public string PracticeType { get; set; }
        public Language Language { get; set; }
        public string PracticeSignatory { get; set; }
    }
}
