/*
 * Popup page whose content comes entirely from its paired XAML markup.
 */
namespace ALVITIA.Casino.Views
{
    public partial class CertifiedTaxDocumentsRequiredPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public CertifiedTaxDocumentsRequiredPage()
        {
            // Builds the XAML-defined layout; without it the popup shows nothing.
            InitializeComponent();
        }
    }
}
