using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A collection view whose platform renderer hides the soft keyboard when the list is
    /// touched or scrolled.
    /// </summary>
    public class DismissKeyboardOnScrollCollectionView : CollectionView
    {
    }
}
