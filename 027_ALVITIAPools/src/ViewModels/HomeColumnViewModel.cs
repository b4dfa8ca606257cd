/*
 * Backs one home-screen column: an icon, a primary and a secondary text, and a click command. Each
 * property setter goes through SetProperty. The secondary text's color is looked up in the
 * application resources by text style, both at construction and again on every "ColorChange"
 * message, so a resource swap recolors the column.
 */
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class HomeColumnViewModel : BaseViewModel
    {
        string _iconStr;
        public string IconStr { get => _iconStr; set => SetProperty(ref _iconStr, value); }

        string _column1Str;
        [TrackProperty("Text")]
        public string Column1Str { get => _column1Str; set => SetProperty(ref _column1Str, value); }

        string _column2Str;
        [TrackProperty("SecondaryText")]
        public string Column2Str { get => _column2Str; set => SetProperty(ref _column2Str, value); }

        Color _column2Color;
        public Color Column2Color { get => _column2Color; set => SetProperty(ref _column2Color, value); }

        public ICommand ColumnClicked { get; set; }

        public HomeColumnViewModel(string iconStr, string column1Str, string column2Str, PoolsApp.TextStyle textStyle, Command columnClicked)
        {
            IconStr = iconStr;
            Column1Str = column1Str;
            Column2Str = column2Str;
            Column2Color = GetColumn2Color(textStyle);
            ColumnClicked = columnClicked;

            // Captures textStyle, so a later "ColorChange" message re-reads the same style's
            // resource key and picks up whatever color is now stored under it.
            MessagingCenter.Subscribe<object>(this, "ColorChange", (obj) => {
                Column2Color = GetColumn2Color(textStyle);
            });
        }

        /// <summary>
        /// Prize maps to FB_MONEY_TEXT, Default to FB_PRIMARY_TEXT, and any other style to
        /// FB_SECONDARY_TEXT. Each key must exist in Application.Current.Resources and hold a
        /// Color, or the lookup or cast throws.
        /// </summary>
        private Color GetColumn2Color(PoolsApp.TextStyle textStyle)
        {
            if (textStyle == PoolsApp.TextStyle.Prize)
            {
                return (Color)Application.Current.Resources["FB_MONEY_TEXT"];
            }

            if (textStyle == PoolsApp.TextStyle.Default)
            {
                return (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            }

            return (Color)Application.Current.Resources["FB_SECONDARY_TEXT"];
        }
    }
}
