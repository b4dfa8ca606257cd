/*
 * Two small helpers for the player picker: a converter that turns the picker's loading state into
 * a flag, and a factory for the team drawer.
 */
using System;
using System.Globalization;
using ALVITIA.Native.ViewModels.Arena;
using ALVITIA.Native.Arena;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerNavigation
{
    public class PlayersLoadingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            PickerLoadingState? state = value as PickerLoadingState?;
            // True for every state except Loaded; a value that is not a PickerLoadingState becomes
            // null and so also gives true.
            return state != PickerLoadingState.Loaded;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true;
        }
    }

    public static class TeamDrawerViewModel
    {
        private static readonly Color _defaultBackgroundColor = ArenaColors.Get(ColorName.Grey, 900);

        private const double HEIGHT_MULTIPLIER = 0.72;

        public static DrawerViewModel Create()
        {
            return new DrawerViewModel(GetDrawerHeight(), true, true, backgroundColor: _defaultBackgroundColor);
        }

        private static int GetDrawerHeight()
        {
            // Screen height in pixels divided by density gives device-independent units, of which
            // 72% is used; for example 2400 px at density 3 gives 800 × 0.72 = 576.
            return (int)(DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density * HEIGHT_MULTIPLIER);
        }
    }
}
