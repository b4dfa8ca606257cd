/*
 * Builds the page from its XAML, then binds it to a new PrePackFiltersLoadingAnimationViewModel.
 */
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena.Loading.PrePack;

namespace ALVITIA.Storybook
{
  public partial class LoadingAnimationsPage : Native.Arena.ContentPage
  {
    public LoadingAnimationsPage()
    {
      InitializeComponent();

      // Each page instance gets its own view model for the XAML bindings to read.
      BindingContext = new PrePackFiltersLoadingAnimationViewModel();
    }
  }
}
