using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A carousel of T items whose SelectedPosition follows the shown item's index both ways (a
    /// swipe sets it, setting it scrolls there). IsItemSelected tells whether a view inside it
    /// shows the current item.
    /// </summary>
    public class CustomCarouselView<T> : CarouselView
    {
        public static readonly BindableProperty SelectedPositionProperty = BindableProperty.Create(nameof(SelectedPosition),
            typeof(int), typeof(CustomCarouselView<T>), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, _, newValue) => ((CustomCarouselView<T>)bindable).Position = (int)newValue);

        public CustomCarouselView()
        {
            PositionChanged += (_, args) => SelectedPosition = args.CurrentPosition;
        }

        public int SelectedPosition
        {
            get => (int)GetValue(SelectedPositionProperty);
            set => SetValue(SelectedPositionProperty, value);
        }

        public bool IsItemSelected(Element element)
        {
            return element?.BindingContext is T item && Equals(item, CurrentItem);
        }
    }
}
