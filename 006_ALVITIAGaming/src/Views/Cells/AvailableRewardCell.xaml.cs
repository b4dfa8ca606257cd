/*
 * Code-behind for a Xamarin.Forms StackLayout whose child views are built from its XAML markup by
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Cells
{
public partial class AvailableRewardCell : StackLayout
{
    public AvailableRewardCell()
    {
        InitializeComponent();
    }
}

}
