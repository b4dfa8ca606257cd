/*
 * Backs a recyclable compiled-XAML list cell that, given a steps page group, rebinds itself to the
 * group's header view model.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsStepsHeaderCell : FastCell
    {
        private PrivatePoolsStepsPageGroup _viewModel;

        public PrivatePoolsStepsHeaderCell()
        {
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(Boolean isRecycled)
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Assigning BindingContext below re-enters this method, where this cast then yields
            // null unless the header view model is itself a group.
            _viewModel = BindingContext as PrivatePoolsStepsPageGroup;

            if (_viewModel != null)
            {
                var viewModel = _viewModel.PrivatePoolsStepsHeaderViewModel as PrivatePoolsStepsHeaderViewModel;

                // Without a header view model the cell stays bound to the group.
                if (viewModel != null) BindingContext = viewModel;
            }
        }
    }
}
