/*
 * Storybook page whose command launches an example modal; the page is its own binding context, so
 * its XAML binds directly to that command.
 */
using System;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppHeaderPage : ALVITIA.Native.Arena.ContentPage
    {
        public AppHeaderPage()
        {
            InitializeComponent();
            
            // Assigned before BindingContext is set, so bindings read a non-null command; the
            // get-only property can only be set here.
            OpenModal = new Command(async () =>
            {
                await Modal.LaunchModalAsync(new Modal
                {
                    Title = "Example Modal",
                    Body = "Shows that app header can be optionally tappable",
                    PrimaryButtonText = "Dismiss"
                });
            });

            // Bindings in the XAML resolve against this page's own properties, such as OpenModal.
            BindingContext = this;
        }

        public Command OpenModal { get; }
    }
}
