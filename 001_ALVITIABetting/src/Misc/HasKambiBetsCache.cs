/*
 * Caches the HasKambiBets flag for one visitor id and site experience.
 */
using System;

namespace ALVITIA.Betting.Misc
{
	public class HasKambiBetsCache
	{
		private static readonly TimeSpan expireTimeSpan = TimeSpan.FromDays(7);

		public HasKambiBetsCache(DateTimeOffset timestamp, bool hasKambiBets, string visitorId, string siteExperience)
		{
			Timestamp = timestamp;
			HasKambiBets = hasKambiBets;
			VisitorId = visitorId;
			SiteExperience = siteExperience;
		}

		public bool HasKambiBets { get; }
		public DateTimeOffset Timestamp { get; }
		public string VisitorId { get; }
		public string SiteExperience { get; }

		public bool IsValid(string visitorId, string siteExperience)
		{
			if (visitorId != VisitorId || siteExperience != SiteExperience)
			{
				return false;
			}

			// A false flag never expires; a true one is valid for under seven days, e.g. one
			// stamped eight days ago is rejected.
			return !HasKambiBets || (DateTimeOffset.Now - Timestamp) < expireTimeSpan;
		}
	}
}
