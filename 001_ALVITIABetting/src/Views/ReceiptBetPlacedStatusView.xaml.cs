namespace ALVITIA.Betting.Views
{
   using Xamarin.Forms;
   using Xamarin.Forms.Xaml;


   public partial class ReceiptBetStatusView : Grid
   {
   }
}
