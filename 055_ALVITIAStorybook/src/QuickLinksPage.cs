/*
 * Storybook page that builds two lists of six quick-link view models each and binds to itself so
 * the XAML can show them as top and bottom rows. Every link shares one command, and tapping any
 * link opens a modal that says a quick link was tapped. Only the first two top links set an icon:
 * one from a remote image address and one from SportIcons. The rest carry only a name.
 */
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    public partial class QuickLinksPage : ALVITIA.Native.Arena.ContentPage
    {
        public List<QuickLinkViewModel> TopQuickLinks { get; }

        public List<QuickLinkViewModel> BottomQuickLinks { get; }

        public QuickLinksPage()
        {
            InitializeComponent();

            // A single Command instance serves all twelve links, so every tap runs the same
            // ShowTap and nothing identifies which link was tapped.
            var action = new Command(ShowTap);

            TopQuickLinks = new List<QuickLinkViewModel>
            {
                new QuickLinkViewModel
                {
                    Name = "NFL",
                    Icon = "https://upload.wikimedia.org/wikipedia/en/thumb/a/a2/National_Football_League_logo.svg/1200px-National_Football_League_logo.svg.png",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "MLB",
                    Icon = SportIcons.Get(new SportIcons.IconIds { DisplayGroupId = "5318" }, true),
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "Odds Boosts",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "College Football",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "Spain La Liga",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "Daily Free Pools",
                    OnClickCommand = action
                }
            };

            // The bottom row follows the top row's shape: six name-only links, all using the
            // shared command.
            BottomQuickLinks = new List<QuickLinkViewModel>
            {
                new QuickLinkViewModel
                {
                    Name = "NBA Finals",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "Olympic Soccer",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "MLS",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "College Basketball",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "NHL",
                    OnClickCommand = action
                },
                new QuickLinkViewModel
                {
                    Name = "Italy Serie A",
                    OnClickCommand = action
                }
            };

            // Set only after both lists are filled, so the bindings find them populated; the
            // get-only lists are not reassigned later.
            BindingContext = this;
        }

        void ShowTap()
        {
            // Queues the modal launch on the main thread and returns at once, so ShowTap does not
            // wait for the modal to be dismissed.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Modal.LaunchModalAsync(new Modal { Title = "Quick Link Tapped", Body = "This is to show that quick links perform an action when tapped", PrimaryButtonText = "Dismiss" });
            });
        }
    }
}
