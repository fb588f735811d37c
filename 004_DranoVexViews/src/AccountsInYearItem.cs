/*
 * Flat row pairing a client and account number with its name and map number, all held as strings.
 */
namespace DranoVex.Views {
    public class AccountsInYearItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string Client { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string MapNo { get; set; }
    }
}
