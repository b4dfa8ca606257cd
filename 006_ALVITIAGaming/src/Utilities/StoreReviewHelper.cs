/*
 * Asks the store review plugin for a review prompt: at once for a deeplink, or automatically when
 * the feature is enabled and more than 14 days have passed since the last stored prompt time.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using System;
using Plugin.StoreReview;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public class StoreReviewHelper : IStoreReviewHelper
    {
        IAppStorage _appStorage;

        public StoreReviewHelper(IAppStorage appStorage)
        {
            _appStorage = appStorage;
        }

        public void ShowStoreReviewIfNecessary(bool isDeeplink)
        {
            if (isDeeplink)
            {
                AttemptStoreReview();
                return;
            }

            // The automatic path needs LastReviewPopDateTime to exist already; in this class only
            // AttemptStoreReview writes it.
            if (FeatureManager.IsAutomaticRatingPopEnabled() &&
                _appStorage.ContainsSetting(AppStorageSettingKey.LastReviewPopDateTime))
            {
                var lastReviewDateTime = _appStorage.GetSetting<DateTime>(AppStorageSettingKey.LastReviewPopDateTime);
                if (lastReviewDateTime.AddDays(14) < DateTime.Now)
                {
                    AttemptStoreReview();
                }
            }

        }

        void AttemptStoreReview()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await CrossStoreReview.Current.RequestReview(false);
                }
                catch { }
            });
            // Stored right after queuing the request, so the time is recorded even if the request
            // fails and its exception is swallowed.
            _appStorage.SetSetting(AppStorageSettingKey.LastReviewPopDateTime, DateTime.Now);
        }
    }
}
