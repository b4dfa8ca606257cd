/*
 * Navigation page code-behind that wraps the given root page and loads its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
    public partial class AuthenticationMainPage : NavigationPage
    {
        public AuthenticationMainPage(Page root) : base(root)
        {
            InitializeComponent();
        }
    }
}
