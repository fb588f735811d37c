/*
 * Returns a client's framework, methodology, signature and creation dates, and locked and
 * read-only flags; the dates are strings, so their format is whatever the producer wrote.
 */
using SpreadsheetGear;
using DormeVik.Classes.Common;
using DranoVex.Structures;
using System.Windows.Forms;
using DranoVex.Views;
using System.Data.SqlClient;

namespace DormeVik.Classes.Results
{
    public class ClientPropertiesResults
    {
        public string Framework { get; set; }
        public string Methodology { get; set; }
        public string DateOfSignature { get; set; }
        public string DateOfCreation { get; set; }
        public bool Locked { get; set; }
        public bool ReadOnly { get; set; }
    }
}
