using System;
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Exceptions
{
    /// <summary>
    /// A result together with the errors met while producing it; Exceptions may be null.
    /// </summary>
    public class ResponseWithMultipleExceptions<T>
    {
        public T Response { get; }
        public List<Exception> Exceptions { get; }

        public ResponseWithMultipleExceptions(T response, List<Exception> exceptions)
        {
            Response = response;
            Exceptions = exceptions;
        }
    }
}
