/*
 * Shows two labels that read the localized play text followed by the Name of LeftGame or RightGame
 * on the grid's binding context.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CasinoCrossSellView : Grid
	{
		public CasinoCrossSellView()
		{
			InitializeComponent();
			
			// Doubled braces escape interpolation and leave a literal {0}, which each binding
			// fills with its game's Name.
			var itemTextFormat = $"{Strings.Play} {{0}}";
			LeftLabel.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding("LeftGame.Name", stringFormat: itemTextFormat));
			RightLabel.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding("RightGame.Name", stringFormat: itemTextFormat));
		}
	}
}
