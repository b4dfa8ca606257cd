/*
 * List cell that shows a TwoTeamOutcomeView in a fixed 68-unit row.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
	public class TwoTeamOutcomeViewCell : ViewCell
    {
        public TwoTeamOutcomeViewCell()
        {
            this.Height = 68;
            View = new TwoTeamOutcomeView();
        }
    }
}
