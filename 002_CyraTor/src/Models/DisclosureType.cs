/*
 * A named disclosure type belonging to one framework through FrameworkId.
 */
using System;

namespace CyraTor.Models
{
    public class DisclosureType
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid FrameworkId { get; set; }
    }
}
