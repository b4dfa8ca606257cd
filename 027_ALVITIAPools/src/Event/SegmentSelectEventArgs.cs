/*
 * Event arguments that carry a single integer, NewValue, to subscribers.
 */
using System;

namespace ALVITIA.Pools.Event
{
    public class SegmentSelectEventArgs : EventArgs
    {

        public int NewValue { get; set; }

    }
}
