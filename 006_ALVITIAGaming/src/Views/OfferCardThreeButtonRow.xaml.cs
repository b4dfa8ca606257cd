/*
 * A three-button offer row grid whose Dispose drops its binding context and removes its child
 * views so they can be released.
 */
using ALVITIA.Gaming.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class OfferCardThreeButtonRow : Grid, IDisposable
    {
        private bool hasParent = true;
        public OfferCardThreeButtonRow()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            BindingContext = null;
            Children.Clear();
        }
    }
}
