namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A label whose text the Android renderer (AndroidDynamicLabelRenderer) shrinks to fit, such
    /// as the page title in the app header.
    /// </summary>
    public class AndroidDynamicLabel : Xamarin.Forms.Label
    {
    }
}
