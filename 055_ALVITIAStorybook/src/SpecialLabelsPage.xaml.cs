/*
 * Code-behind that wires the top button, after InitializeComponent has created the XAML fields, to
 * pass "+" to the top label's TriggerShadowText.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
  public partial class SpecialLabelsPage : ALVITIA.Native.Arena.ContentPage
  {
    public SpecialLabelsPage()
    {
      InitializeComponent();
      topUpdateButton.Command = new Command(() =>
      {
        topLabel.TriggerShadowText("+");
      });
    }
  }
}
