/*
 * Records a lock on a client, held under a display name and license code, with a lock type.
 */
using DranoVex.Classes;
using System;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ClientLockItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [View]
        public int CustomerSeq { get; set; }

        public DateTime Locked { get; set; }

        public string DisplayName { get; set; }

        public string LicenseCode { get; set; }

        public string Password { get; set; }

        public string LockType { get; set; }

        public ClientLockItem()
        {
            // Defaults the lock time to the local time of construction; callers may overwrite it.
            Locked = DateTime.Now;
        }
    }
}
