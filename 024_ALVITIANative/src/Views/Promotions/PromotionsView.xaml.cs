/*
 * Builds two rows of tappable tabs, one for products and one for promotion types, from a
 * PromotionsPageViewModel set as the grid's BindingContext. When the context changes, the view
 * moves its PropertyChanged subscription to the new view model and rebuilds both rows on the main
 * thread. Later changes to Products or PromoTypes rebuild only the matching row. Each tab gets its
 * own PromoTabViewModel, kept in a list. A tap enables only the tab with the matching label, then
 * tells the view model which product or type was chosen, and SelectProductTab does the same from
 * outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.Promotions
{
    public partial class PromotionsView : Grid
    {
        public PromotionsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Product-row tab view models in creation order; tap handlers and SelectProductTab toggle
        /// IsEnabled across every entry of this list.
        /// </summary>
        List<PromoTabViewModel> _productTabVms = new List<PromoTabViewModel>();
        /// <summary>
        /// Promotion-type tab view models; cleared and refilled on each rebuild of that row.
        /// </summary>
        List<PromoTabViewModel> _promoTypeTabVms = new List<PromoTabViewModel>();
        /// <summary>
        /// View model whose PropertyChanged this view listens to, kept so the handler can be
        /// detached when the binding context changes.
        /// </summary>
        PromotionsPageViewModel _subscribedVm;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Detach from the previous view model first so a replaced context no longer triggers
            // rebuilds of this view.
            if (_subscribedVm != null)
            {
                _subscribedVm.PropertyChanged -= Vm_PropertyChanged;
                _subscribedVm = null;
            }

            if (BindingContext is PromotionsPageViewModel)
            {
                var vm = BindingContext as PromotionsPageViewModel;
                vm.PropertyChanged += Vm_PropertyChanged;
                _subscribedVm = vm;

                // Building tabs changes layout children, so the work is queued onto the main
                // thread.
                Device.BeginInvokeOnMainThread(() => {
                    SetUpProductTabs(vm);
                    SetUpTypeTabs(vm);
                });
            }
        }

        /// <summary>
        /// Enables only tabs whose label equals product ignoring case, e.g. "sports" matches
        /// "Sports", disables the rest, then passes product to the view model with false; the view
        /// model call is skipped if the context is not a PromotionsPageViewModel.
        /// </summary>
        public void SelectProductTab(string product)
        {
            var vm = BindingContext as PromotionsPageViewModel;

            foreach (var tabVm in _productTabVms)
            {
                tabVm.SetIsEnabled(tabVm.Label.Equals(product, StringComparison.OrdinalIgnoreCase));
            }

            vm?.SetProduct(product, false);
        }

        /// <summary>
        /// Rebuilds the product row with one auto-width column per non-null product, left to right;
        /// the first non-null product starts enabled.
        /// </summary>
        private void SetUpProductTabs(PromotionsPageViewModel vm)
        {
            var first = true;
            var currentColumn = 0;
            ProductGrid.Children.Clear();
            ProductGrid.ColumnDefinitions.Clear();

            foreach (var product in vm.Products)
            {
                // Skipped nulls take no column, so column indexes stay contiguous.
                if (product == null) continue;

                var currentViewModel = new PromoTabViewModel(product, first);
                _productTabVms.Add(currentViewModel);

                var view = new SmallProductTabView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BindingContext = currentViewModel,
                };

                view.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        // Tapping the already enabled tab does nothing, avoiding a redundant
                        // SetProduct call.
                        if (currentViewModel.IsEnabled) return;
                        foreach (var tabVm in _productTabVms)
                        {
                            // Labels are compared case-sensitively here, unlike in
                            // SelectProductTab.
                            tabVm.SetIsEnabled(tabVm.Label == currentViewModel.Label);
                        }

                        vm.SetProduct(product, false);
                    })
                });

                ProductGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                Grid.SetColumn(view, currentColumn);
                ProductGrid.Children.Add(view);

                first = false;
                currentColumn++;
            }

            // A trailing star column absorbs leftover width so the tabs stay packed at the start.
            ProductGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ProductGrid.ForceLayout();
        }

        /// <summary>
        /// With two or fewer types the row collapses to height 0 and no tabs are built; with three
        /// or more it shows at 40 units with one tab per non-null type, the first enabled.
        /// </summary>
        private void SetUpTypeTabs(PromotionsPageViewModel vm)
        {
            if (vm.PromoTypes == null) return;

            TypeStack.Children.Clear();
            _promoTypeTabVms.Clear();

            if(vm.PromoTypes.Count <= 2)
            {
                // Height changes and forced layout happen only when the value differs, avoiding
                // needless relayout on repeated rebuilds.
                if(TypeRow.Height.Value > 0)
                {
                    TypeRow.Height = 0;
                    this.ForceLayout();
                }
                return;
            }
            else if(TypeRow.Height.Value < 40)
            {
                TypeRow.Height = 40;
                this.ForceLayout();
            }

            var first = true;
            foreach (var promoType in vm.PromoTypes)
            {
                if (promoType == null) continue;

                var productVM = new PromoTabViewModel(promoType, first);
                _promoTypeTabVms.Add(productVM);

                var view = new PromoTypeTabView
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    BindingContext = productVM
                };

                view.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (productVM.IsEnabled) return;
                        foreach (var tabVm in _promoTypeTabVms)
                        {
                            tabVm.SetIsEnabled(tabVm.Label == productVM.Label);
                        }

                        vm.SetPromoType(promoType);
                    })
                });

                TypeStack.Children.Add(view);
                first = false;
            }

            // Clears IsNotLast on the final tab view model only.
            _promoTypeTabVms.Last().IsNotLast = false;

            TypeScroll.ForceLayout();
        }

        /// <summary>
        /// Rebuilds only the row whose source list changed, reading the binding context when the
        /// queued work runs.
        /// </summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PromotionsPageViewModel.Products))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetUpProductTabs(BindingContext as PromotionsPageViewModel);
                });
            }

            if(e.PropertyName == nameof(PromotionsPageViewModel.PromoTypes))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetUpTypeTabs(BindingContext as PromotionsPageViewModel);
                });
            }
        }
    }
}
