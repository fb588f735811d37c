/*
 * Records one access by a customer, with display name, license code, version and the time of
 * access.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class CustomerAccessItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string DisplayName { get; set; }
        public DateTime AccessDate { get; set; }
        public string LicenseCode { get; set; }
        public string Version { get; set; }

        public CustomerAccessItem() : base() {
            // AccessDate starts as the local clock time at construction; any later assignment
            // replaces it.
            AccessDate = DateTime.Now;
        }
    }
}
