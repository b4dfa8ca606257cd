/*
 * Code-behind for the checking dialog's content: it registers the XAML resource for this type,
 * loads that XAML when constructed and looks up the spinningIndicator and circlecheck images by
 * name.
 */
[assembly: global::Xamarin.Forms.Xaml.XamlResourceIdAttribute("ALVITIA.Sportsbook.Location.Views.LocationCheckView.xaml", "Views/LocationCheckView.xaml", typeof(global::ALVITIA.Sportsbook.Location.Views.LocationCheckView))]

namespace ALVITIA.Sportsbook.Location.Views {
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views/LocationCheckView.xaml")]
    public class LocationCheckView : global::Xamarin.Forms.ContentView {
        
        /// <summary>
        /// Filled by InitializeComponent through FindByName, which gives null if the XAML has no
        /// element with this name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Image spinningIndicator;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Image circlecheck;
        
        public LocationCheckView() {
            InitializeComponent();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(LocationCheckView));
            this.spinningIndicator = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "spinningIndicator");
            this.circlecheck = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "circlecheck");
        }
    }
}
