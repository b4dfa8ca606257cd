/*
 * Content view for a toolbar that holds its close-button image in a bindable property, so XAML,
 * styles and bindings can set it.
 */
using ALVITIA.Casino.ViewModels.GameWebViewPage;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashAndDemoToolbarView : ContentView
    {
        /// <summary>
        /// Defaults to two-way binding, so a binding on CloseButtonIcon that names no mode writes
        /// changes back to its source.
        /// </summary>
        public static readonly BindableProperty CloseButtonIconProperty =
            BindableProperty.Create(
                nameof(CloseButtonIcon),
                typeof(ImageSource),
                typeof(CashAndDemoToolbarView),
                default(ImageSource),
                BindingMode.TwoWay);

        public CashAndDemoToolbarView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets XAML give the icon as a string, which is converted to an ImageSource.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource CloseButtonIcon
        {
            get => (ImageSource)GetValue(CloseButtonIconProperty);
            set => SetValue(CloseButtonIconProperty, value);
        }
    }
}
