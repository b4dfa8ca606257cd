/*
 * Bridges the app's key-value storage to the sportsbook library's storage interface. It stores
 * recent searches, the progressive parlay badge and tutorial flags, and the pay table. Reads run
 * synchronously against storage and fall back to a default when a key is absent. Writes start on a
 * background task, and the method returns an empty string at once. Callbacks passed to
 * GetRecentSearches are kept in a shared list, guarded by locking on that list, and are called
 * with the new searches after each save finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitAppStorageProvider : Java.Lang.Object, Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider
    {
        private readonly IAppStorage _appStorage;
        /// <summary>
        /// Every callback passed to GetRecentSearches, in call order; the list itself is also the
        /// lock object for every read and write of it.
        /// </summary>
        private readonly List<IFunction1> _onRecentSearchesUpdatedList;

        public XitAppStorageProvider(IAppStorage appStorage)
        {
            _appStorage = appStorage;
            _onRecentSearchesUpdatedList = new List<IFunction1>();
        }

        public IList<string> GetRecentSearches(IFunction1 onRecentSearchesUpdated)
        {
            lock (_onRecentSearchesUpdatedList)
            {
                // Each call appends, so a callback passed twice is invoked twice per save; nothing
                // here removes entries.
                _onRecentSearchesUpdatedList.Add(onRecentSearchesUpdated);
            }

            if (_appStorage.ContainsSetting(AppStorageSettingKey.XitRecentSearches))
            {
                var recentSearches = _appStorage.GetSetting<List<string>>(AppStorageSettingKey.XitRecentSearches);
                // Returns a copy of the stored list, or null when the stored value is null.
                return recentSearches?.ToList();
            }

            // With no setting stored yet, callers get an empty list rather than null.
            return ArraySegment<string>.Empty;
        }

        public Java.Lang.Object SaveRecentSearches(ICollection<string> recentSearches, IContinuation p1)
        {
            // The setting is written and all listeners are notified in the background; the method
            // itself returns before any of that happens.
            Task.Run(async () =>
            {
                await _appStorage.SetSetting(AppStorageSettingKey.XitRecentSearches, recentSearches.ToList());
                IFunction1[] listeners;
                lock (_onRecentSearchesUpdatedList)
                {
                    // Copied under the lock so callbacks registered while listeners run cannot
                    // change the collection being iterated.
                    listeners = _onRecentSearchesUpdatedList.ToArray();
                }
                foreach (var function in listeners)
                {
                    // Each listener receives its own new array of the saved searches.
                    function?.Invoke(recentSearches.ToArray());
                }
            });

            return string.Empty;
        }

        public Java.Lang.Object HideProgressiveParlayNewBadge(IContinuation p0)
        {
            Task.Run(async () => { await _appStorage.SetSetting(AppStorageSettingKey.ProgressiveParlayNewBadge, false); });

            return string.Empty;
        }

        public Java.Lang.Object ShouldShowProgressiveParlayNewBadge(IContinuation p0)
        {
            // Shows the badge until HideProgressiveParlayNewBadge has stored false; that write
            // runs in the background, so a read straight after hiding may still see true.
            var showBadge = true;

            if (_appStorage.ContainsSetting(AppStorageSettingKey.ProgressiveParlayNewBadge))
            {
                showBadge = _appStorage.GetSetting<bool>(AppStorageSettingKey.ProgressiveParlayNewBadge);
            }

            return showBadge;
        }

        public Java.Lang.Object WasProgressiveParlayTutorialDisplayed(IContinuation p0)
        {
            // Stays false until the background write of true from
            // ProgressiveParlayTutorialWasDisplayed has completed.
            var progressiveParlayTutorialWasDisplayed = false;

            if (_appStorage.ContainsSetting(AppStorageSettingKey.WasProgressiveParlayTutorialDisplayed))
            {
                progressiveParlayTutorialWasDisplayed = _appStorage.GetSetting<bool>(AppStorageSettingKey.WasProgressiveParlayTutorialDisplayed);
            }

            return progressiveParlayTutorialWasDisplayed;
        }

        public Java.Lang.Object ProgressiveParlayTutorialWasDisplayed(IContinuation p0)
        {
            Task.Run(async () => { await _appStorage.SetSetting(AppStorageSettingKey.WasProgressiveParlayTutorialDisplayed, true); });

            return string.Empty;
        }

        public Java.Lang.Object GetProgressiveParlayPayTable(IContinuation p0)
        {
            if (_appStorage.ContainsSetting(AppStorageSettingKey.ProgressiveParlayPayTable))
            {
                return _appStorage.GetSetting<string>(AppStorageSettingKey.ProgressiveParlayPayTable);
            }

            // An absent pay table reads as an empty string, the same value the write methods
            // return.
            return string.Empty;
        }

        public Java.Lang.Object SaveProgressiveParlayPayTable(string payTable, IContinuation p0)
        {
            Task.Run(async () => { await _appStorage.SetSetting(AppStorageSettingKey.ProgressiveParlayPayTable, payTable); });

            return string.Empty;
        }
    }
}
