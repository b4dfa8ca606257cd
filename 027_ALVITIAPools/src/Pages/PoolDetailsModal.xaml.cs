/*
 * Modal page that opts into the iOS safe area, sets its title and tracking name, and clears list
 * selection after each tap.
 */
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;

namespace ALVITIA.Pools.Pages
{
	public partial class PoolDetailsModal : TrackingPage
	{
		public PoolDetailsModal()
		{
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea (On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);

            InitializeComponent();

			Title = "Pool Details";

            TrackingPageName = "PoolDetailModal";
		}

        /// <summary>
        /// Setting SelectedItem to null raises ItemSelected again with a null item, and lets the
        /// same row be selected on the next tap.
        /// </summary>
        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e) 
		{
            ((ListView)sender).SelectedItem = null; // deselect it afert its been tapped
        }
	}
}
