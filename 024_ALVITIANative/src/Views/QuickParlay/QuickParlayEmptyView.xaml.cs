/*
 * An empty-state grid exposes a command and a visibility flag as bindable properties, and its
 * constructor binds them to the TrendingBetsButton declared in XAML. This lets host pages set the
 * command and visibility on the view itself.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuickParlayEmptyView : Grid
    {
        public ICommand ViewTrendingBetsCommand
        {
            get { return (ICommand)GetValue(ViewTrendingBetsCommandProperty); }
            set { SetValue(ViewTrendingBetsCommandProperty, value); }
        }

        public bool IsTrendingBetsButtonVisible
        {
            get { return (bool)GetValue(IsTrendingBetsButtonVisibleProperty); }
            set { SetValue(IsTrendingBetsButtonVisibleProperty, value); }
        }
        
        public QuickParlayEmptyView()
        {
            InitializeComponent();

            // The binding must follow InitializeComponent, which creates TrendingBetsButton.
            // Source = this ties it to the view's own properties, leaving the inherited
            // BindingContext free for host data.
            TrendingBetsButton.SetBinding(ALVITIA.Native.Arena.Button.CommandProperty, new Binding()
            {
                Path = nameof(ViewTrendingBetsCommand),
                Source = this,
                Mode = BindingMode.OneWay
            });

            // Setting IsTrendingBetsButtonVisible to false hides the button right away.
            TrendingBetsButton.SetBinding(VisualElement.IsVisibleProperty, new Binding()
            {
                Path = nameof(IsTrendingBetsButtonVisible),
                Source = this,
            });
        }

        public static readonly BindableProperty ViewTrendingBetsCommandProperty =
            BindableProperty.Create(nameof(ViewTrendingBetsCommand), typeof(ICommand), typeof(QuickParlayEmptyView), null, BindingMode.OneWay);

        /// <summary>
        /// The default is true, so the button stays visible unless a host sets this property.
        /// </summary>
        public static readonly BindableProperty IsTrendingBetsButtonVisibleProperty =
            BindableProperty.Create(nameof(IsTrendingBetsButtonVisible), typeof(bool), typeof(QuickParlayEmptyView), true, BindingMode.OneWay);
    }
}
