using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public partial class ActionRequiredButtonRowView : Frame
    {
        /// <summary>
        /// Binds its slip button to ConfirmButtonCommand on the inherited context; the button shows
        /// the row's slip button view model.
        /// </summary>
        public ActionRequiredButtonRowView()
        {
            InitializeComponent();
            SlipButton.SetBinding(SlipButtonView.CommandProperty, new Binding("BindingContext." + nameof(ViewModels.ActionRequiredButtonRowViewModel.ConfirmButtonCommand), source: this));
            SlipButton.SetBinding(BindingContextProperty, nameof(ViewModels.ActionRequiredButtonRowViewModel.SlipButton));
        }
    }
}
