/*
 * Code-behind for a recycled list cell. When it is bound to a PicksPageGroup, it swaps its own
 * BindingContext for that group's HeaderModel, so the XAML bindings resolve against the header.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
	public partial class EntryOverviewCell : FastCell
	{
        private PicksPageGroup _viewModel;
        public EntryOverviewCell()
        {
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
          
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();


            // Setting BindingContext below re-enters this method with the header as context.
            // Unless the header is itself a PicksPageGroup, this cast then yields null, which ends
            // the re-entry.
            _viewModel = this.BindingContext as PicksPageGroup;
            if (_viewModel != null)
            {
                this.BindingContext = _viewModel.HeaderModel;
            }
        }
    }
}
