using ALVITIA.Native.Arena;
using ALVITIA.Native.Effects;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Utilities
{
    public static class NewTagUtil
    {
        private static readonly Inf.Native.Interfaces.IAppStorage _appStorage;

        /// <summary>
        /// Resolved once when the class is first used, so the NativeApp dependency locator must be
        /// ready by then.
        /// </summary>
        static NewTagUtil()
        {
            _appStorage = NativeApp.Instance.DependencyLocator.Get<Inf.Native.Interfaces.IAppStorage>();
        }

        private static bool HasSelectedInPreviousSession(Misc.AppStorageSettingKey key)
        {
            // A missing setting counts as never selected, so the tag shows until a true value is
            // stored.
            return _appStorage.ContainsSetting(key) && _appStorage.GetSetting<bool>(key);
        }

        /// <summary>
        /// Returns true if the current offer category is new
        /// </summary>
        public static bool IsOfferCategoryNew(string name, Misc.AppStorageSettingKey appStorageSettingKey)
        {
            // Only the Quick SGP category can be new. The name is upper-cased to match the
            // uppercase constant and must not be null. A null key means the category is never new.
            return appStorageSettingKey != null && name.ToUpper() == Strings.QuickSGPTitleUppercase && !HasSelectedInPreviousSession(appStorageSettingKey);
        }

        /// <summary>
        /// Returns true if SocialOnLeaguePage is new
        /// </summary>
        public static bool IsSocialOnLeaguePageNew()
        {
            return !HasSelectedInPreviousSession(Misc.AppStorageSettingKey.HasSelectedSocialOnLeaguePage);
        }

        /// <summary>
        /// Should be called when a new offer category tab is selected
        /// If it is quick SGP, it will store a true value in the AppStorage for the given key
        /// Otherwise, no-op
        /// </summary>
        public static void OnNewOfferCategorySelected(string name, Misc.AppStorageSettingKey appStorageSettingKey)
        {
            // Any other category leaves storage untouched, so its tag state never changes.
            if (name.ToUpper() == Strings.QuickSGPTitleUppercase)
            {
                _appStorage.SetSetting<bool>(appStorageSettingKey, true);
            }
        }

        /// <summary>
        /// Should be called when the SocialOnLeaguePage is visited
        /// </summary>
        public static void OnNewSocialOnLeaguePageSelected()
        {
            _appStorage.SetSetting<bool>(Misc.AppStorageSettingKey.HasSelectedSocialOnLeaguePage, true);
        }

        /// <summary>
        /// Builds a new label on each call, so every caller gets its own instance.
        /// </summary>
        public static Label GetNewTagLabel()
        {
            Label newTagLabel = new Label()
            {
                HeightRequest = 15,
                Margin = new Thickness(0, 0, 8, 0),
                Padding = new Thickness(2.5, 0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Style = LabelStyles.Get(LabelStyleType.TAGS, null, false, true, LabelFont.Saira),
                BackgroundColor = ArenaColors.Get(ColorName.Yellow, 700),
                TextColor = Color.Black,
                Text = "NEW"
            };

            newTagLabel.Effects.Add(
                new CornerRadiusEffect
                {
                    CornerRadius = 3
                }
                );

            return newTagLabel;
        }
    }
}
