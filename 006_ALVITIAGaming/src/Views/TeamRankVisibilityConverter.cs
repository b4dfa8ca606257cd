/*
 * Shows a team rank only when the bound value is a non-empty string and college conference
 * navigation is enabled.
 */
using System;
using System.Globalization;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    class TeamRankVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string teamRank
            && FeatureManager.IsCollegeConferenceNavigationEnabled()
            && !string.IsNullOrEmpty(teamRank);

        /// <summary>
        /// Binding back is not supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
