/*
 * Describes one entity in a consolidation: its source client, year end, client name, entity type,
 * file path, defined name, contribution, and the spot and average exchange rates for the current
 * and two prior periods.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ConsolidationItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Consolidation_ID { get; set; }
        [GUID]
        public string SourceClientId { get; set; }
        [View]
        public bool Selected { get; set; }
        public int YearEnd { get; set; }
        public string Client { get; set; }
        public string EntityType { get; set; }
        [View]
        public bool Export { get; set; }
        public string Path { get; set; }
        public string DefinedName { get; set; }
        public double Contribution { get; set; }
        public string EntityFolder { get; set; }
        /// <summary>
        /// The rates are decimal, so they keep exact base-ten values, while Contribution is a
        /// double.
        /// </summary>
        public decimal SpotRate { get; set; }
        public decimal AverageRate { get; set; }
        public decimal PriorSpotRate { get; set; }
        public decimal PriorAverageRate { get; set; }
        public decimal Prior2SpotRate { get; set; }
        public decimal Prior2AverageRate { get; set; }

        public ConsolidationItem() : base(){ }
    }
}
