/*
 * Plain settable holder, not derived from EventArgs, for an API path, response type and exception.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    public class DeserializationErrorEventArgs
    {
        public string? BaseApiPath { get; set; }

        public Type? ResponseType { get; set; }

        public Exception? Exception { get; set; }
    }
}
