/*
 * A bet button that records every BetButtonViewModel bound to it and disposes them all once it has
 * stayed detached from any parent for half a second.
 */
using ALVITIA.Gaming.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class OfferCardButton : BaseBetButton
    {
        /// <summary>
        /// Every BetButtonViewModel bound to the button is appended here, repeats included, and the
        /// list is emptied only at teardown.
        /// </summary>
        List<BetButtonViewModel> _allBindingContexts = new List<BetButtonViewModel>();

        public OfferCardButton()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if(BindingContext is BetButtonViewModel vm)
            {
                _allBindingContexts.Add(vm);
            }
        }

        protected override async void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                // The wait lets a button that is only being moved get a new parent; if it has one
                // after 500 ms, nothing is disposed.
                await Task.Delay(500);
                if (Parent != null)
                    return;
                // The context is cleared first, so bindings let go of the current view-model
                // before it is disposed.
                BindingContext = null;
                foreach(BetButtonViewModel vm in _allBindingContexts)
                {
                    vm.Dispose();
                }
                _allBindingContexts.Clear();
            }
        }
    }
}
