/*
 * A Grid-based view built from compiled XAML that, when disposed, clears its binding context and
 * removes all of its child views.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Betting;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewOfferCardTwoButtonRow : Grid, IDisposable
    {
        bool hasParent = true;
        public NewOfferCardTwoButtonRow()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            // Nulling the context before clearing Children lets it reach the children while they
            // are still attached.
            BindingContext = null;
            Children.Clear();
        }
    }
}
