/*
 * Write-lock record with a time, display name, license code and password; unlike ClientLockItem,
 * Locked is not set on construction and stays DateTime.MinValue.
 */
using System;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ClientWriteLockItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public DateTime Locked { get; set; }

        public string DisplayName { get; set; }

        public string LicenseCode { get; set; }

        public string Password { get; set; }
    }
}
