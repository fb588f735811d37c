/*
 * Plain data holder for a framework record: its name, price, active flag and the Guid of its
 * country.
 */
namespace CyraTor.Models {
    public class Framework {
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public bool FinancialsPlus { get; set; }
        public decimal Price { get; set; }
        public bool Active { get; set; }
        public System.Guid CountryId { get; set; }
    }
}
