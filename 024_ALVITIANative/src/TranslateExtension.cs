using Xamarin.Forms;

namespace ALVITIA.Native
{
    /// <summary>
    /// {Translate Key} under the part's root namespace, as XAML of other parts names it: the same
    /// lookup as ALVITIA.Native.Utilities.TranslateExtension (the shared screens' text of that key,
    /// else the key).
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : Utilities.TranslateExtension
    {
    }
}
