/*
 * Code-behind that shows or hides an expanded splits list by switching its visibility together
 * with its grid row height.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.Sportsbook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BettingSplitsView
    {
        public BettingSplitsView()
        {
            InitializeComponent();
        }
        
        public void SetIsExpandedSplitsVisible(bool isExpanded, bool forceLayout)
        {
            // Unchanged state returns early, skipping redundant layout work.
            if (ExpandedSplitsList.IsVisible == isExpanded)
            {
                return;
            }
            ExpandedSplitsList.IsVisible = isExpanded;
            // A zero-height row removes the hidden list's space; Auto sizes the row to the list.
            ExpandingRow.Height = isExpanded ? GridLength.Auto : new GridLength(0);
            if (forceLayout)
            {
                ExpandedSplitsList.ForceLayout();
            }
        }
    }
}
