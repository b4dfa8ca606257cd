/*
 * Code-behind for the restricted location dialog's content: it registers the XAML resource for
 * this type, loads that XAML when constructed and looks up the LocationMessageScrollView by name.
 */
[assembly: global::Xamarin.Forms.Xaml.XamlResourceIdAttribute("ALVITIA.Sportsbook.Location.Views.RestrictedLocationView.xaml", "Views/RestrictedLocationView.xaml", typeof(global::ALVITIA.Sportsbook.Location.Views.RestrictedLocationView))]

namespace ALVITIA.Sportsbook.Location.Views {
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views/RestrictedLocationView.xaml")]
    public class RestrictedLocationView : global::Xamarin.Forms.ContentView {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.ScrollView LocationMessageScrollView;
        
        public RestrictedLocationView() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Loads the XAML first, so the named lookup that follows can find the scroll view.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(RestrictedLocationView));
            this.LocationMessageScrollView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ScrollView>(this, "LocationMessageScrollView");
        }
    }
}
