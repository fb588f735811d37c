/*
 * Plain data holder pairing an industry's Guid identifier with its name.
 */
namespace CyraTor.Models {
    public class Industry {
        public System.Guid Id { get; set; }
        public string Name { get; set; }
    }
}
