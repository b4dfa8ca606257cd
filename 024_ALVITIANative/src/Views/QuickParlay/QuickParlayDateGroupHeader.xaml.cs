/*
 * Group-header cell whose XAML is left uncompiled at build time; its row height is recalculated
 * whenever the bound item changes.
 */
using ALVITIA.Native.TemplateSelectors;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class QuickParlayDateGroupHeader : ViewCell
    {
        public QuickParlayDateGroupHeader()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // An item with an event date gets a 45-unit header; any other context, including null,
            // collapses the row to 0.1.
            Height = BindingContext is IHasEventDate ? 45 : 0.1;
        }
    }
}
