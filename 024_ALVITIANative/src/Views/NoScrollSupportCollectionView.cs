/*
 * Adds a bindable boolean IsScrollEnabled property, true by default, to CollectionView; the class
 * only stores the value and does not act on it itself.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class NoScrollSupportCollectionView : CollectionView
    {
        public static readonly BindableProperty IsScrollEnabledProperty =
            BindableProperty.Create(nameof(IsScrollEnabled),
                typeof(bool), typeof(NoScrollSupportCollectionView), true);

        public bool IsScrollEnabled
        {
            get => (bool) GetValue(IsScrollEnabledProperty);
            set => SetValue(IsScrollEnabledProperty, value);
        }
    }
}
