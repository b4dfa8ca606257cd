/*
 * Caches the user's keypad quick-stake values from the bookie API and resolves the odds-change
 * behavior. SetQuickValues refreshes the cache and updates the bet slip keyboard only on a real
 * change. GetQuickValues falls back to a 1/5/20 default while the cache is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Betting
{
    public class UserSettingsModule
    {
        private static readonly List<decimal> DEFAULT_QUICK_VALUES = new List<decimal> { 1, 5, 20 };
        private IBookieApiClient _bookieApiClient;
        private IAppStorage _appStorage;

        private List<decimal> _quickValues;

        public UserSettingsModule(IBookieApiClient bookieApiClient, IAppStorage appStorage)
        {
            _bookieApiClient = bookieApiClient;
            _appStorage = appStorage;
        }

        /// <summary>
        /// Calls the user/settings endpoint and sets the update quick values on the keypad
        /// if they have been changed
        /// </summary>
        public async Task SetQuickValues()
        {
            try
            {
                var settings = await _bookieApiClient.GetUserSettings();

                // A first fetch compares against an empty list, so any non-empty server list
                // counts as a change. A null response is never a change, but it still clears the
                // cache below.
                var hasChangeInSettings =
                    ((settings != null) &&
                     !settings
                         .QuickValues
                         .SequenceEqual(_quickValues ?? new List<decimal>()));

                _quickValues = settings?.QuickValues;

                if (hasChangeInSettings)
                {
                    BettingApp.Instance.BetSlipState.BetSlipViewModel.Keyboard.UpdateKeyboardWithNewSettings();
                }
            }
            catch (Exception e)
            {
                // A failed fetch is logged and swallowed, leaving the previous cache in place.
                e.DKLogError();
            }
        }

        public List<decimal> GetQuickValues()
        {
            if (_quickValues == null)
            {
                return DEFAULT_QUICK_VALUES;
            }

            return _quickValues;
        }

        public OddsChangeBehaviorEnum GetOddsChangeAction()
        {
            // Only an explicit true from the active config selects AskForApproval; a missing
            // config or a false flag gives AcceptAllOddsChanges.
            var oddChangeAction = ProductConfigurationModule.ActiveProductConfig?.IsDefaultOddsChangeBehaviorAlwaysAsk == true
                ? OddsChangeBehaviorEnum.AskForApproval
                : OddsChangeBehaviorEnum.AcceptAllOddsChanges;

            // A saved setting wins over the config default. For example, a config that always asks
            // plus a saved AcceptAllOddsChanges gives AcceptAllOddsChanges.
            if (_appStorage?.ContainsSetting(AppStorageSettingKey.DefaultOddsChangeBehavior) == true)
            {
                oddChangeAction = _appStorage.GetSetting<OddsChangeBehaviorEnum>(AppStorageSettingKey.DefaultOddsChangeBehavior);
            }

            return oddChangeAction;
        }
    }
}
