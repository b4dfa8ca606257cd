using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public partial class AppliedRewardView : Grid
    {
        /// <summary>
        /// Title and description are always forced to one tail-truncated line here, whatever the
        /// API sends.
        /// </summary>
        public AppliedRewardView()
        {
            InitializeComponent();

            // Re-enforcing this coming from the API because layouts for some really
            // long award names are broken for some reason
            this.TitleLabel.MaxLines = this.DescriptionLabel.MaxLines = 1;
            this.TitleLabel.LineBreakMode = this.DescriptionLabel.LineBreakMode = LineBreakMode.TailTruncation;
        }
    }
}
