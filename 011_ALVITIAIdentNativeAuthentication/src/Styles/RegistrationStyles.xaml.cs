/*
 * Code-behind that loads the XAML-defined dictionary of styles when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Ident.Native.Authentication.Styles
{
    public partial class RegistrationStyles : ResourceDictionary
    {
        public RegistrationStyles()
        {
            InitializeComponent();
        }
    }
}
