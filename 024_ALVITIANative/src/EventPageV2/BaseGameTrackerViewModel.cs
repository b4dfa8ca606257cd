/*
 * Abstract contract exposing only the address a match tracker is loaded from.
 */
using System;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseGameTrackerViewModel : BaseViewModel
    {
        public abstract Uri MatchTrackerUri { get; }
    }
}
