/*
 * Reference data for a country: its code, its name, the default month a financial year starts in,
 * and whether templates exist for it.
 */
using System;

namespace CyraTor.Models
{
    public class Country
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int DefaultFinancialYearStartingMonth { get; set; }
        public bool HasTemplates { get; set; }
    }
}
