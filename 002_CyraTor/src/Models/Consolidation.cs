/*
 * Records one source client's part in a consolidation: its holding type and a decimal
 * contribution, linked by SourceClientId.
 */
using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    public class Consolidation
    {
        public Guid Id { get; set; }
        public HoldingType HoldingType { get; set; }
        public decimal Contribution { get; set; }
        public Guid SourceClientId { get; set; }
    }
}
