/*
 * Groups view models for one section of a live in-game page. The class is itself the item list,
 * filled through the inherited List methods. It also carries header settings plus a
 * OneColumnViewModel, built in the constructor to show the header text and an optional lock line,
 * which the three methods later restyle.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Pools.ViewModels;

using Xamarin.Forms;

namespace ALVITIA.Pools.Models
{
    public class LiveInGamePageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;
        /// <summary>
        /// The constructor never assigns this, so it stays false until a caller sets it.
        /// </summary>
        public bool NeedsLockedHeader;
        public string HeaderText;
        public string LockText;
        public BaseViewModel FourColumnViewModel;
        public BaseViewModel FiveColumnViewModel;
        public OneColumnViewModel OneColumnViewModel;
        /// <summary>
        /// Taken only from the constructor argument, not from Count, so it can disagree with the
        /// items actually added.
        /// </summary>
        public bool ContainsItems;
        private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        public LiveInGamePageGroup(bool needsHeader, string headerText, string lockText = null, BaseViewModel fourColumnViewModel = null, BaseViewModel fiveColumnViewModel = null, bool containsItems = false, Color? headerTextColor = null)
        {

            NeedsHeader = needsHeader;
            HeaderText = headerText;
            LockText = lockText;
            FourColumnViewModel = fourColumnViewModel;
            FiveColumnViewModel = fiveColumnViewModel;

            OneColumnViewModel = new OneColumnViewModel(headerText, headerTextColor, ArenaColors.Get(ColorName.ArenaBlue, 700), TextAlignment.Center)
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalAlignment = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };

            // Any non-null lockText, even an empty string, turns on the secondary label and raises
            // the header height to 60.
            if (lockText != null)
            {
                OneColumnViewModel.SecondaryLabelText = lockText;
                OneColumnViewModel.HasSecondaryLabel = true;
                OneColumnViewModel.HeightRequest = 60;
            }

            ContainsItems = containsItems;
        }

        public void UpdateHorizontalTextAlignment(TextAlignment textAlignment)
        {
            OneColumnViewModel.HorizontalTextAlignment = textAlignment;
        }

        public void SetHeaderLabelColor(Color color)
        {
            OneColumnViewModel.TextColor = color;
        }

        public void ClearBackgroundColors()
        {
            // Both colors come from the application's FB_PRIMARY_BG resource, which must exist and
            // hold a Color for the cast to succeed.
            OneColumnViewModel.BorderColor = (Color)Application.Current.Resources["FB_PRIMARY_BG"];
            OneColumnViewModel.BackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG"];
        }
    }
}
