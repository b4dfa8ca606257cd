using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlFilePath("Views/PayTableView.xaml")]
	public partial class PayTableView : Xamarin.Forms.Grid
	{
		public PayTableView()
		{
		    InitializeComponent();
		}
	}
}
