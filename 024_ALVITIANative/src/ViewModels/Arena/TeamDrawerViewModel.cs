/*
 * Builds the drawer settings for a team drawer. The drawer can be dismissed, has a drop shadow and
 * tap handling, uses a dark grey background, and is 72% of the screen height, recomputed on each
 * Create call.
 */
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Arena
{
    public static class TeamDrawerViewModel
    {
        const double HEIGHT_MULTIPLIER = 0.72;

        static readonly Color _defaultBackgroundColor = ArenaColors.Get(ColorName.Grey, 900);

        public static DrawerViewModel Create() =>
            new(
                GetDrawerHeight(),
                canDismiss: true,
                dropShadow: true,
                backgroundColor: _defaultBackgroundColor,
                onDismissed: null,
                addTap: true
            );

        static int GetDrawerHeight()
        {
            // The cast truncates toward zero, so a screen height of 800 gives 576.
            return (int)(AppHelper.ScreenSize.Height * HEIGHT_MULTIPLIER);
        }
    }
}
