/*
 * Trial balance account row with a sequence, client, account number and name.
 */
namespace DranoVex.Views {
    public class TrialBalanceAccountAndNameItem : BaseItem {
        [Classes.GUID]
        public string Id { get; set; }
        public int Seq { get; set; }
        public string Client { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }

        public TrialBalanceAccountAndNameItem() { }

        /// <summary>
        /// Sets all five properties in the order id, seq, client, accountno, name. The empty
        /// constructor leaves the strings null and Seq at 0.
        /// </summary>
        public TrialBalanceAccountAndNameItem(string id, int seq, string client, string accountno, string name) {
            this.Id = id;
            this.Seq = seq;
            this.Client = client;
            this.AccountNo = accountno;
            this.Name = name;
        }
    }
}
