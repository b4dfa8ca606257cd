/*
 * Event arguments wrapping a property dictionary, stored as the same reference it was given, null
 * included.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Casino.Models.Ppw
{
    public class PpwEventArgs : System.EventArgs
    {
        public Dictionary<string, object> Properties { get; }

        public PpwEventArgs(Dictionary<string, object> properties) => Properties = properties;
    }
}
