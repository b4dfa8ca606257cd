/*
 * Page that binds a new `QuickSGPLeaguePageViewModel` as its context before loading its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class QuickSGPLeaguePage : ContentPage
  {
    public QuickSGPLeaguePage()
    {
      BindingContext = new QuickSGPLeaguePageViewModel();

      InitializeComponent ();
    }
  }
}
