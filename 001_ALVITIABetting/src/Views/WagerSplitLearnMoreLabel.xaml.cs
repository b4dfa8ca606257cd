/*
 * Code-behind for a label defined by its paired XAML markup, which is compiled at build time.
 */
namespace ALVITIA.Betting.Views
{
   using ALVITIA.Betting.ViewModels;
   using Xamarin.Forms;
   using Xamarin.Forms.Xaml;


   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class WagerSplitLearnMoreLabel : Label
   {
      public WagerSplitLearnMoreLabel()
      {
         // Applies the paired XAML; properties set in markup take effect only after this call.
         this.InitializeComponent();
      }
   }
}
