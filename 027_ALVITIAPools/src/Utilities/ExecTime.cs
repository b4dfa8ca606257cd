/*
 * Holds a start and end timestamp pair; the constructor does nothing.
 */
using System;
namespace ALVITIA.Pools.Utilities
{
    class ExecTime
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public ExecTime()
        {

        }
    }
}
