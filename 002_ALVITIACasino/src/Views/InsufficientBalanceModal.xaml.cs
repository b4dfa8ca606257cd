/*
 * Code-behind for a compiled-XAML modal whose layout comes entirely from markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InsufficientBalanceModal : ALVITIA.Native.Arena.Modal
	{
		public InsufficientBalanceModal()
		{
			// Builds the XAML layout and assigns its named elements.
			InitializeComponent();
		}
	}
}
