/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Effects;
using ALVITIA.Inf.Native.Converters;

namespace ALVITIA.Inf.Native.Styles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Default : Xamarin.Forms.ResourceDictionary
	{
		public Default()
		{
			// Loads the XAML-declared resources; without this call the dictionary stays empty.
			InitializeComponent();
		}
	}
}
