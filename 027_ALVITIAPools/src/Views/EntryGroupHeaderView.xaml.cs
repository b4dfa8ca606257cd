using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class EntryGroupHeaderView : ContentView
	{
		/// <summary>
		/// InitializeComponent is called, so the markup from the XAML file loads.
		/// </summary>
		public EntryGroupHeaderView()
		{
			InitializeComponent();
		}
	}
}
