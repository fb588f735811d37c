using System;

namespace CyraTor.Models
{
    /// <summary>
    /// An audit methodology offered per country, with its price; only active ones are listed.
    /// </summary>
    public class Methodology
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public bool Active { get; set; }
    }
}
