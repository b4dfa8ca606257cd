[assembly: global::Xamarin.Forms.Xaml.XamlResourceIdAttribute("ALVITIA.Native.src.MyBetsV2.Views.Cards.CombinationView.xaml", "src/MyBetsV2/Views/Cards/CombinationView.xaml", typeof(global::ALVITIA.Native.MyBetsV2.Views.Cards.CombinationView))]

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    using Xamarin.Forms;

    /// <summary>
    /// Loads CombinationView.xaml (which names no class) into the view and finds its named
    /// elements.
    /// </summary>
    public partial class CombinationView
    {
        private StackLayout CombinationsStack;
        private StackLayout NavigationButtons;
        private ImageButton PreviousImageButton;
        private Label CurrentPageCounterLabel;
        private ImageButton NextImageButton;
        private StackLayout StatusInformationDescription;

        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(CombinationView));
            CombinationsStack = this.FindByName<StackLayout>(nameof(CombinationsStack));
            NavigationButtons = this.FindByName<StackLayout>(nameof(NavigationButtons));
            PreviousImageButton = this.FindByName<ImageButton>(nameof(PreviousImageButton));
            CurrentPageCounterLabel = this.FindByName<Label>(nameof(CurrentPageCounterLabel));
            NextImageButton = this.FindByName<ImageButton>(nameof(NextImageButton));
            StatusInformationDescription = this.FindByName<StackLayout>(nameof(StatusInformationDescription));
        }
    }
}
