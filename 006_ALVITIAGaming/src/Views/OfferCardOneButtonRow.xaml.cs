/*
 * A one-button offer row grid whose Dispose drops its binding context and removes all child views
 * so the owner can tear it down.
 */
using ALVITIA.Gaming.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class OfferCardOneButtonRow : Grid, IDisposable
    {

        public OfferCardOneButtonRow()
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
