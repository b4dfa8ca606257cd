using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class EntryGroupHeaderView : ContentView
	{
		/// <summary>
		/// InitializeComponent is never called, so no markup from the XAML file loads.
		/// </summary>
		public EntryGroupHeaderView()
		{
		}
	}
}
