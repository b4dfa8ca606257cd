/*
 * A Grid-based error view with a bindable RefreshCommand, which the constructor binds one-way onto
 * its RefreshButton's Command, so a parent binding a command here has it run by that button.
 */
using System.Windows.Input;
using ALVITIA.Native.Arena;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuickParlayErrorView : Grid
    {
        public static readonly BindableProperty RefreshCommandProperty =
            BindableProperty.Create("RefreshCommand", typeof(ICommand), typeof(QuickParlayErrorView));
        public ICommand RefreshCommand
        {
            get => (ICommand)GetValue(RefreshCommandProperty);
            set => SetValue(RefreshCommandProperty, value);
        }

        public QuickParlayErrorView()
        {
            // RefreshButton is created by InitializeComponent, so binding it must come after this
            // call.
            InitializeComponent();

            // Binding
            RefreshButton.SetBinding(Button.CommandProperty, new Binding("RefreshCommand", BindingMode.OneWay, source: this));
        }
    }
}
