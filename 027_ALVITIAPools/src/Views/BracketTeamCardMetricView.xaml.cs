/*
 * Code-behind for an absolute layout whose content is loaded from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Runtime.CompilerServices;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BracketTeamCardMetricView : AbsoluteLayout
	{
		public BracketTeamCardMetricView()
		{
			InitializeComponent ();
		}
	}
}
