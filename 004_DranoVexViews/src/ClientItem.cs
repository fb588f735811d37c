/*
 * Plain data record for a client file: name, year end, period, folder, framework, methodology and
 * path, signature and creation dates kept as strings, and lock, delegation and read-only flags.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ClientItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        /// <summary>
        /// Seq carries no [Identifier] here, unlike most sibling records.
        /// </summary>
        public int Seq { get; set; }

        public string Client { get; set; }

        public int YearEnd { get; set; }

        public int Period { get; set; }

        public string EntityFolder { get; set; }

        public string Framework { get; set; }

        public string Methodology { get; set; }

        public string Path { get; set; }

        public string DateOfSignature { get; set; }

        public string DateOfCreation { get; set; }

        public bool Locked { get; set; }

        public bool Delegation { get; set; }

        public bool ReadOnly { get; set; }
    }
}
