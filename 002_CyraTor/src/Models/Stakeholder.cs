using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    /// <summary>
    /// A shareholder of the client; Stake is the holding as the desktop keeps it, as text.
    /// </summary>
    public class Stakeholder
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Stake { get; set; }
        public Gender? Gender { get; set; }
        public string Nationality { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
    }
}
