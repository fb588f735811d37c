/*
 * Request body pairing a client id with the framework id to switch to.
 */
using System;

namespace CyraTor.Workers
{
    public class SwitchFramework
    {
        public Guid clientId
        {
            get; set;
        }

        public Guid Value
        {
            get; set;
        }

    }
}
