/*
 * Walks an exception's InnerException chain, outermost first, and joins the messages into one
 * newline-separated string for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Gaming.UIAutomation
{
    public static class ExceptionExtensions
    {
        public static string CombineAllMessagesForDisplay(this Exception ex)
        {
            return string.Join("\n", ex.GetExceptions().Select(x => x.Message));
        }

        public static IEnumerable<Exception> GetExceptions(this Exception ex)
        {
            var curEx = ex;
            // Lazy; a null starting exception yields nothing, so the joined message is empty.
            while (curEx != null)
            {
                yield return curEx;
                curEx = curEx.InnerException;
            }
        }
    }
}
