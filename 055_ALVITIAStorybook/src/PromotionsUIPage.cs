/*
 * Storybook page that offers three identical commands for promo buttons and binds to itself so the
 * XAML can reach the Promotions list. Each command takes a PromoButton, shows it loading for two
 * seconds, then marks it opted in.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PromotionsUIPage : ALVITIA.Native.Arena.ContentPage
    {
        public List<Command> Promotions { get; }

        public PromotionsUIPage()
        {
            InitializeComponent();

            Promotions = new()
            {
                CreateCommand(),
                CreateCommand(),
                CreateCommand(),
            };

            BindingContext = this;
        }

        Command CreateCommand()
        {
            return new Command<PromoButton>(async button =>
            {
                button.IsLoading = true;
                await Task.Delay(2000);
                button.IsLoading = false;

                // Opted-in is set only after loading clears, so the button shows the loading state
                // for the full delay before changing to opted in.
                button.IsOptedIn = true;
            });
        }
    }
}
