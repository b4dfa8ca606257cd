using ALVITIA.Sportsbook.Location.ViewModels;
using ALVITIA.Sportsbook.Location.Views;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Sportsbook.Location.Pages
{
    public partial class DialogPopupPage : PopupPage
    {
        /// <summary>
        /// Creates a new DialogPopupPage object.
        /// </summary>
        public DialogPopupPage()
		{
			InitializeComponent ();
		}

		public DialogPopupPage(Thickness paddingThickness)
		{
			InitializeComponent();

			layout.Margin = paddingThickness;
		}

		public void SetContent(ContentView view)
		{
			DialogContent.Content = view;
		}

        /// <summary>
        /// Returning false leaves the popup open when the background is tapped.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }

        protected override bool OnBackButtonPressed()
        {
            // For the location check view, back is consumed by returning true so the dialog stays
            // open; the base result is ignored.
            if (DialogContent.Content is LocationCheckView content && content.BindingContext is LocationCheckViewModel viewmodel)
            {
                base.OnBackButtonPressed();
                return true;
            }
            else if (DialogContent.Content is RestrictedLocationView restrictedContent && restrictedContent.BindingContext is RestrictedLocationViewModel viewModel)
            {
                // Runs the view model's dismissal, so analytics are logged and the awaiting flow
                // receives Acknowledged; the flow then removes this popup, so back is consumed.
                if (viewModel.DismissPage != null &&
                    viewModel.DismissPage.CanExecute(null))
                {
                    viewModel.DismissPage.Execute(null);
                    return true;
                }
            }
            return base.OnBackButtonPressed();
        }
    }
}
