/*
 * Pairs an account number with a Transactions total held as double.
 */
namespace DranoVex.Views {
    public class LedgerTotalItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public string AccNumber { get; set; }
        public double Transactions { get; set; }
    }
}
