/*
 * Code-behind for a XAML resource dictionary; the constructor loads its compiled XAML markup.
 */
using ALVITIA.Ident.Native.Authentication.Styles;
using ALVITIA.Inf.Native.Styles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class AppResources : ResourceDictionary
  {
    public AppResources()
    {
      this.InitializeComponent();
    }
  }
}
