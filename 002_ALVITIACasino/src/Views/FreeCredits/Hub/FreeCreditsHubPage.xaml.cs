/*
 * Forwards this page's lifecycle events to its BindingContext by reflection, calling a public
 * method looked up by name with the page as its single argument. Appearing and disappearing call a
 * same-named method only when one exists. Back-button presses and removal from the parent call
 * OnBackButtonTapped, then clear the binding context.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
namespace ALVITIA.Casino.Views.FreeCredits.Hub
{
    public partial class FreeCreditsHubPage : ContentPage
    {
        public FreeCreditsHubPage()
        {
            InitializeComponent();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SendOnAppearing()
        {
            base.OnAppearing();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // GetCurrentMethod yields "OnAppearing", so the binding context's own OnAppearing
            // method is found.
            MethodInfo method = BindingContext?.GetType()?.GetMethod(MethodInfo.GetCurrentMethod()?.Name);
            if (method != null)
            {
                Invoke(method, this);
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (this.BindingContext == null)
            {
                return;
            }
            MethodInfo method = this.BindingContext.GetType().GetMethod(MethodInfo.GetCurrentMethod().Name);
            if (method != null)
            {
                Invoke(method, this);
            }
        }
        protected override void OnParentSet()
        {
            base.OnParentSet();
            // Proceeds only once the page has been detached and still has a binding context.
            if (this.Parent != null || this.BindingContext == null)
            {
                return;
            }
            MethodInfo method = this.BindingContext.GetType().GetMethod("OnBackButtonTapped");
            Invoke(method, this);
            CleanUp();
        }
        protected override bool OnBackButtonPressed()
        {
            if (this.BindingContext == null)
            {
                return false;
            }
            MethodInfo method = this.BindingContext.GetType().GetMethod("OnBackButtonTapped");
            Invoke(method, this);
            CleanUp();
            // Returning false lets default back navigation continue.
            return false;
        }
        void CleanUp()
        {
            BindingContext = null;
            GC.Collect();
        }
        void Invoke(MethodInfo methodInfo, params object[] args)
        {
            // The target method must take one parameter that accepts this page.
            methodInfo.Invoke(this.BindingContext, args);
        }
    }
}
