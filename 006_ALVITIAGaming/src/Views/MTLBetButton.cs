/*
 * Collects each BetButtonViewModel bound to the button and disposes them all once the button loses
 * its parent.
 */
using System.Collections.Generic;

using ALVITIA.Gaming.ViewModels;

using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class MTLBetButton : MTLBoundOddsComponent
    {
        /// <summary>
        /// Grows on every view-model binding, repeats included; set to null on detach and recreated
        /// by the next binding.
        /// </summary>
        List<BetButtonViewModel> _allBindingContexts = new List<BetButtonViewModel>();

        public MTLBetButton()
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is BetButtonViewModel vm)
            {
                (_allBindingContexts ?? (_allBindingContexts = new List<BetButtonViewModel>())).Add(vm);
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                // Re-enters OnBindingContextChanged, which adds nothing because null is not a
                // BetButtonViewModel.
                BindingContext = null;

                if (_allBindingContexts != null)
                {
                    foreach (var bdCtx in _allBindingContexts)
                    {
                        bdCtx?.Dispose();
                    }
                }

                _allBindingContexts?.Clear();
                _allBindingContexts = null;
            }
        }
    }
}
