/*
 * Plain data record for a customer's tax-year file: firm sequence, names, tax year, period,
 * framework, methodology, database server, name and path, and lock, delegation and read-only
 * flags.
 */
using System.ComponentModel;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class CustomerItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int FirmSeq { get; set; }

        public string Customer { get; set; }

        public string Description { get; set; }

        public int TaxYear { get; set; }

        public int Period { get; set; }

        public string Framework { get; set; }

        public string Methodology { get; set; }

        public string DatabaseServer { get; set; }

        public string DatabaseName { get; set; }

        /// <summary>
        /// DatabasePath and the three flags carry [View], while DatabaseServer and DatabaseName do
        /// not.
        /// </summary>
        [View]
        public string DatabasePath { get; set; }

        [View]
        public bool Locked { get; set; }

        [View]
        public bool Delegation { get; set; }

        [View]
        public bool ReadOnly { get; set; }
    }
}
