/*
 * Shows a team logo image when the TeamLogo string, bound from the BindingContext's TeamLogo, is
 * non-empty, and hides it otherwise.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerBetComponentView : PlayerTapGrid
    {
        /// <summary>
        /// Every value change runs UpdateTeamLogo, which keeps the image in step with the property.
        /// </summary>
        public static readonly BindableProperty TeamLogoProperty = BindableProperty.Create(nameof(TeamLogo), typeof(string), typeof(PlayerBetComponentView), null, BindingMode.OneWay, null, (bindable, oldValue, newValue) => (bindable as PlayerBetComponentView)?.UpdateTeamLogo());
        
        public string TeamLogo
        {
            get => (string) GetValue(TeamLogoProperty);
            set => SetValue(TeamLogoProperty, value);
        }

        public PlayerBetComponentView()
        {
            InitializeComponent();

            // The view binds its own property to the context's TeamLogo path, so callers never
            // need to set it directly.
            SetBinding(TeamLogoProperty, new Binding("TeamLogo", BindingMode.Default));
        }

        private void UpdateTeamLogo()
        {
            if (!string.IsNullOrEmpty(TeamLogo))
            {
                TeamLogoView.Source = TeamLogo;
                TeamLogoView.IsVisible = true;
                return;
            }

            // A null or empty value hides the image and clears its source so an earlier logo
            // cannot linger.
            TeamLogoView.IsVisible = false;
            TeamLogoView.Source = null;
        }
    }
}
