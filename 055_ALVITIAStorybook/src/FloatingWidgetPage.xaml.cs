/*
 * A Storybook page for trying out a floating widget by hand. The constructor creates one
 * FloatingWidgetViewModel and makes it the page's binding context. Each click handler then changes
 * that same view model: it toggles whether the widget is shown, adds preset item view models, or
 * removes items by fixed position or from the end. The three preset items are fields on the page
 * and are reused by every add.
 */
using ALVITIA.Native.ViewModels.InGameWidget;
using ALVITIA.Native.Views.InGameWidget;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FloatingWidgetPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and used by every handler, so the page's bindings and
        /// the buttons all act on the same view model.
        /// </summary>
        private FloatingWidgetViewModel FloatingWidgetViewModel;

        public FloatingWidgetPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so bindings declared in XAML resolve against
            // this instance once BindingContext is set.
            FloatingWidgetViewModel = new FloatingWidgetViewModel();
            BindingContext = FloatingWidgetViewModel;
        }

        void Button_OnClicked(object sender, System.EventArgs e)
        {
            // Each click flips the current value, so true becomes false and false becomes true.
            FloatingWidgetViewModel.ShouldShow = !FloatingWidgetViewModel.ShouldShow;
        }

        private void Add1Button_OnClicked(object sender, System.EventArgs e)
        {
            // Repeated clicks pass the same _itemVm1 instance each time, not a new copy.
            FloatingWidgetViewModel.AddItemViewModel(_itemVm1);
        }

        private void Add3Button_OnClicked(object sender, System.EventArgs e)
        {
            // The items are added in the fixed order 1, 2, 3, using the same instances that Add1
            // uses.
            FloatingWidgetViewModel.AddItemViewModel(_itemVm1);
            FloatingWidgetViewModel.AddItemViewModel(_itemVm2);
            FloatingWidgetViewModel.AddItemViewModel(_itemVm3);
        }

        private void Del0Button_OnClicked(object sender, System.EventArgs e)
        {
            // Positions 0, 1 and 2 in these handlers mean the first, second and third entry.
            FloatingWidgetViewModel.RemoveItemViewModel(0);
        }

        private void Del1Button_OnClicked(object sender, System.EventArgs e)
        {
            FloatingWidgetViewModel.RemoveItemViewModel(1);
        }

        private void Del2Button_OnClicked(object sender, System.EventArgs e)
        {
            FloatingWidgetViewModel.RemoveItemViewModel(2);
        }

        private void Del_1Button_OnClicked(object sender, System.EventArgs e)
        {
            // Removes from the end instead of a fixed position.
            FloatingWidgetViewModel.RemoveLastItemViewModel();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these presets already exist when
        /// any handler runs.
        /// </summary>
        private FloatingWidgetItemViewModel _itemVm1 = new FloatingWidgetItemViewModel()
        {
            DefaultImage = "Mute",
            Title = "(Play)Single Line Title",
            Body = "Single Line Body Test",
            AdditionalInfo = "Additional Info",
            ButtonText = "Long Button Text"
        };

        /// <summary>
        /// This preset sets ShouldShowCtaButton to false and gives no ButtonText.
        /// </summary>
        private FloatingWidgetItemViewModel _itemVm2 = new FloatingWidgetItemViewModel()
        {
            DefaultImage = "DCrownLogoWhite",
            Title = "(ALVITIA)Some Modals Wont Have CTAs",
            Body = "This is an example of one. These will either auto-dismiss or just be persistent.",
            AdditionalInfo = "Additional Info shouldnt go onto two lines.",
            ShouldShowCtaButton = false
        };

        private FloatingWidgetItemViewModel _itemVm3 = new FloatingWidgetItemViewModel()
        {
            DefaultImage = "Maximize",
            Title = "(Max)Multi Line Title in the Case That There is Something Long Here",
            Body = "This is also a multi line text box. This however is for the case where is there multi lines in the body section of the modal.",
            AdditionalInfo = "Additional Info shouldnt go onto two lines.",
            ButtonText = "Ok"
        };

    }
}
