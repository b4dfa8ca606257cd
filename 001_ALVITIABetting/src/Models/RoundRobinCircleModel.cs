/*
 * Holds the colours for one round robin status circle. Open circles read their text colour from
 * the app's resources and read it again on each "ColorChange" message, so they follow theme
 * changes. All other circle types use white text.
 */
using System;
using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting.Models
{
    public class RoundRobinCircleModel
    {
        public Color BackgroundColor { get; set; }
        public Color TextColor { get; set; }

        public Color OutlineColor { get; set; }

        public RoundRobinCircleModel(Color backgroundColor, RoundRobinCircleModels.CircleType circleType, Color outlineColor)
        {
            this.BackgroundColor = backgroundColor;
            this.OutlineColor = outlineColor;
            if (circleType == RoundRobinCircleModels.CircleType.Open)
            {
                // Needs Application.Current and this resource key to exist at construction time,
                // or the lookup fails.
                this.TextColor = (Color)Application.Current.Resources["MYBETS_CELL_PRIMARY_TXT"];
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", (obj) =>
                {
                    this.TextColor = (Color)Application.Current.Resources["MYBETS_CELL_PRIMARY_TXT"];
                });
            }
            else
            {
                this.TextColor = Color.White;
            }
        }
    }
}
