/*
 * A view that carries the sport, league, category, subcategory and query parameters it was built
 * with, plus two callback hooks. It also lets callers rename the league through its binding
 * context.
 */
using ALVITIA.Native.Arena;
using System;
using System.Collections.Specialized;

namespace ALVITIA.Gaming.Xit.Views
{
    public class NativeLeagueView : Xamarin.Forms.View
    {
        public string LeagueId { get; }
        public string SportId { get; }
        public int? CategoryId { get; }
        public int? SubcategoryId { get; }
        public NameValueCollection QueryParams { get; }

        public NativeLeagueView(string sportId, string leagueId, int? categoryId, int? subcategoryId, NameValueCollection queryParams)
        {
            SportId = sportId;
            LeagueId = leagueId;
            CategoryId = categoryId;
            SubcategoryId = subcategoryId;
            QueryParams = queryParams;
        }

        public void SetLeagueName(string leagueName)
        {
            // If the binding context is not an XitLeaguePageViewModel (for example, still null
            // before binding), the call does nothing.
            if (BindingContext is XitLeaguePageViewModel league)
            {
                league.Title = leagueName;
            }
        }

        /// <summary>
        /// These are settable properties, not events, so assigning one replaces any earlier
        /// callback.
        /// </summary>
        public Action<string> OnUpdateLeague { get; set; }
        public Action OnOpenLeagueSwitcher { get; set; }
    }
}
