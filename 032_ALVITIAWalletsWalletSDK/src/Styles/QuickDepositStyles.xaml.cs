/*
 * Backs a XAML resource dictionary whose styles load when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ALVITIA.Wallets.WalletSDK.Styles
{
    public partial class QuickDepositStyles : ResourceDictionary
    {
        public QuickDepositStyles()
        {
            // Loads the resources declared in the paired XAML into this dictionary.
            InitializeComponent();
        }
    }
}
