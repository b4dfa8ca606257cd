/*
 * Shows a feature bubble for the storybook, anchored to Anchor0 through the popup utility, each
 * time the page appears. The reset button removes the app-storage setting stored under that
 * bubble's key and then shows the bubble again with the same orientation and offset.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook.Components
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class FeatureBubblePage : ContentPage
    {
        public FeatureBubblePage()
        {
            // The button must be created by InitializeComponent before its Command can be
            // assigned.
            InitializeComponent();

            this.ResetButton.Command = ResetAppStorageCommand;
        }

        private Command ResetAppStorageCommand
        {
            get
            {
                // Storage is resolved each time the property is read, and the new command captures
                // that instance.
                var storage = NativeApp.Instance.DependencyLocator.Get<IAppStorage>();
                return new Command(() =>
                {
                    storage.RemoveSetting(BubbleStorageKey.BubbleKey0);

                    ShowBubble(Anchor0, FeatureBubbleOrientation.RIGHT_UP, BubbleStorageKey.BubbleKey0, new Point(64, -8));
                });
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            ShowBubble(Anchor0, FeatureBubbleOrientation.RIGHT_UP, BubbleStorageKey.BubbleKey0, new Point(64, -8));
        }

        private static void ShowBubble(View anchor, FeatureBubbleOrientation orientation, IAppStorageSettingKey key, Point? offset = null)
        {
            var vm = new FeatureBubbleViewModel("This a new feature! Close this bubble with the X button!", orientation, 256, 64, 0, 12, key);

            var popupUtility = NativeApp.Instance.DependencyLocator.Get<ALVITIA.Native.Interfaces.IPopupUtility>();
            // If no popup utility is registered, nothing is shown; a missing offset becomes (0,
            // 0).
            popupUtility?.ShowFeatureBubble(vm, anchor, offset ?? new Point(0, 0), true, 50);
        }
    }
}
