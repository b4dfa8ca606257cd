using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using Rg.Plugins.Popup.Pages;

using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views
{
	public partial class EntryConfirmationDialog : PopupPage
	{
	}
}
