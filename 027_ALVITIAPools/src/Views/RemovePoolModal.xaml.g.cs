namespace ALVITIA.Pools.Views
{
	public partial class RemovePoolModal : global::Rg.Plugins.Popup.Pages.PopupPage
	{
		public RemovePoolModal() => InitializeComponent();
	}
}
