using System;
using System.Threading.Tasks;

namespace ALVITIA.Tests.Native
{
    public static class Eventually
    {
        /// <summary>Waits up to ten seconds for the condition.</summary>
        public static async Task<bool> True(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            // A condition that reads a server's store while the server writes it is read again.
            bool Holds()
            {
                try { return condition(); }
                catch (InvalidOperationException) { return false; }
            }
            while (!Holds())
            {
                if (DateTime.UtcNow > until)
                    return false;
                await Task.Delay(20);
            }

            return true;
        }
    }
}
