/*
 * Declares the read-only shapes that event-detail views bind to for a match announcement and for a
 * match tracker. Subclasses supply every value, and BaseViewModel is the shared base. The
 * announcement pairs a left side and a right side with a date and a middle term between the names.
 */
using System;

using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.EventDetails
{
	public abstract class BaseGameAnnouncementViewModel : BaseViewModel
	{
        #region Public 

        public abstract bool IsLoaded { get; }

        public abstract bool IsAvailable { get; }

        public abstract string LeftLogo { get; }

        public abstract string RightLogo { get; }

        public abstract string LeftName { get; }

        public abstract string RightName { get; }

        public abstract DateTime Date { get; }

        public abstract string MiddleTerm { get; }

        public abstract bool IsLiveStreamingAvailable { get; }

        #endregion Public
    }

    public abstract class BaseGameTrackerViewModel : BaseViewModel
	{
        #region Public

        public abstract Uri MatchTrackerUri { get; }
        #endregion Public
    }
}
