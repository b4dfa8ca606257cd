[assembly: global::Xamarin.Forms.Xaml.XamlResourceIdAttribute("ALVITIA.Native.src.Arena.Loading.EventCardLoadingAnimationView.xaml", "Arena/Loading/EventCardLoadingAnimationView.xaml", typeof(global::ALVITIA.Native.Arena.EventCardLoadingAnimationView))]

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Loads the placeholder layout from Arena/Loading/EventCardLoadingAnimationView.xaml (the
    /// file path the class names), which holds no named elements.
    /// </summary>
    public partial class EventCardLoadingAnimationView
    {
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(EventCardLoadingAnimationView));
        }
    }
}
