/*
 * Builds a tappable parlay-card row for one team. Both constructors load the XAML and bind the
 * TeamRank label's text and visibility to the binding context's Rank, and the bool constructor
 * also gives Android readouts a "Row 1 of 2" or "Row 2 of 2" suffix. Detaching the row clears its
 * binding context and children, and public methods hide scores, logos or possession details for
 * the event page.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = Xamarin.Forms.Label;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParlayCardRow : TapGrid
    {
        public ParlayCardRow(bool isTopRow)
        {
            InitializeComponent();

            if (Device.RuntimePlatform == Device.Android)
            {
                if (isTopRow)
                {
                    A11yGrid.SetReadoutDescription(this, new ReadoutDescription { Description = "Row 1 of 2", ReadoutOrder = ReadoutOrder.After });
                }
                else
                {
                    A11yGrid.SetReadoutDescription(this, new ReadoutDescription { Description = "Row 2 of 2", ReadoutOrder = ReadoutOrder.After });
                }

            }

            // iOS lifts the rank label by 1 unit and other platforms by 0.5.
            TeamRank.TranslationY = Device.RuntimePlatform == Device.iOS ? -1 : -0.5;
            TeamRank.SetBinding(Label.TextProperty, "Rank");
            TeamRank.SetBinding(IsVisibleProperty, "Rank", converter: new TeamRankVisibilityConverter());
        }

        public ParlayCardRow()
        {
            InitializeComponent();

            TeamRank.TranslationY = Device.RuntimePlatform == Device.iOS ? -1 : -0.5;
            TeamRank.SetBinding(Label.TextProperty, "Rank");
            TeamRank.SetBinding(IsVisibleProperty, "Rank", converter: new TeamRankVisibilityConverter());
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null Parent means the row has left the visual tree.
            if (Parent == null)
            {
                BindingContext = null;
                Children.Clear();
            }
        }

        public void RemoveScoresAndLogosForEventPage()
        {
            RemoveScoresAndLogos();
            // Unlike RemoveScoresAndLogos alone, this also turns off tapping.
            IsTapAreaEnabled = false;
        }

        public void RemoveScoresAndLogos()
        {
            TeamLabel.Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Large);
            TeamLabel.MaxLines = 2;
            Score.IsVisible = false;
            TeamLogo.IsVisible = false;
        }

        public void RemovePossessionAndRedZoneForEventPage()
        {
            PossessionAndRedZoneStackView.IsVisible = false;
        }
    }
}
