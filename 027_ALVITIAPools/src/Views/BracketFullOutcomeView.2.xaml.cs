using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlFilePath("Views/BracketFullOutcomeView.xaml")]
	public partial class BracketFullOutcomeView : Grid
	{
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private Entry EntryField;

		private void __InitComponentRuntime() {
			this.LoadFromXaml(typeof(BracketFullOutcomeView));
			EntryField = this.FindByName<Entry>("EntryField");
		}
	}
}
