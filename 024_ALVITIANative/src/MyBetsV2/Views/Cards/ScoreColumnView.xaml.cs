/*
 * Grid-derived view whose layout comes from XAML compiled at build time.
 */
namespace ALVITIA.Native.MyBetsV2.Views.Cards {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ScoreColumnView : global::Xamarin.Forms.Grid {
        public ScoreColumnView() {
            // Builds the children declared in XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
