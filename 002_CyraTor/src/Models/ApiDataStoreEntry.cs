/*
 * Stores one string key and one string value, scoped to a client by ClientId.
 */
using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    public class ApiDataStoreEntry
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public Guid ClientId { get; set; }
    }
}
