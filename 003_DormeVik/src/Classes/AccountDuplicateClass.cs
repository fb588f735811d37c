using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// The first trial balance row of an account number within a client and tax year, with the
    /// ids of the later rows that repeat it.
    /// </summary>
    public class AccountDuplicateClass
    {
        /// <summary>
        /// Id of the first row
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Seq of the first row
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// Client of the row
        /// </summary>
        public string Client { get; set; }
        /// <summary>
        /// Tax year of the row
        /// </summary>
        public int TaxYear { get; set; }
        /// <summary>
        /// Account number
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Account name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Ids of the rows that repeat this account
        /// </summary>
        public List<string> Duplicates { get; set; }

        public AccountDuplicateClass(string id, int seq, string client, int taxYear, string account, string name)
        {
            Id = id;
            Seq = seq;
            Client = client;
            TaxYear = taxYear;
            Account = account;
            Name = name;
            Duplicates = new List<string>();
        }
    }
}
