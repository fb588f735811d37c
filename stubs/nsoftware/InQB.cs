// Plain stand-in for /n software's QuickBooks component (nsoftware.InQB), through which the
// program sends qbXML requests to QuickBooks. QuickBooks is not present here: sending a request
// says so.
using System;

namespace nsoftware.InQB
{
    /// <summary>
    /// Sends raw qbXML to the QuickBooks company file named by the connection string.
    /// </summary>
    public class Qbobject
    {
        public string QBConnectionString { get; set; }

        public string SendRawXML(string xml)
        {
            throw new InvalidOperationException("QuickBooks is not present on this machine: the request to " + QBConnectionString + " cannot be sent.");
        }
    }
}
