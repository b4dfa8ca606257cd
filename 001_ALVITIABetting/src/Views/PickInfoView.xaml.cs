using ALVITIA.Betting.Models;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class PickInfoView : Grid
    {
        public PickInfoView(bool isTeased = false, bool includeLeadingSpace = false)
        {
            InitializeComponent();

            // A pick listed under a bet's header is set in by the header's leading space.
            if (includeLeadingSpace)
                Margin = new Thickness(16, 0, 0, 0);

            // A teased pick shows no odds: the odds column collapses to 0 and the normal label and
            // odds are removed, keeping only the teaser label.
            if (isTeased)
            {
                OddsColumn.Width = 0;
                Children.Remove(PickLabel);
                Children.Remove(OutcomeOdds);
                return;
            }

            Children.Remove(TeaserPickLabel);
        }
    }
}
