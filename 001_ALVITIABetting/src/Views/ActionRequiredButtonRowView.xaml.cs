using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public partial class ActionRequiredButtonRowView : Frame
    {
        /// <summary>
        /// Binds its slip button to ConfirmButtonCommand on the inherited context.
        /// </summary>
        public ActionRequiredButtonRowView()
        {
            InitializeComponent();
        }
    }
}
