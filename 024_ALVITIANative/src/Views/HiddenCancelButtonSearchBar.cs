/*
 * A search bar with a bindable flag for hiding its cancel button. The change callback copies each
 * new value into a plain property, which this code only stores.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
	public class HiddenCancelButtonSearchBar : SearchBar
	{
        /// <summary>
        /// Defaults to false and binds two-way.
        /// </summary>
        public static readonly BindableProperty ShouldHideCancelButtonProperty =
            BindableProperty.Create(
                nameof(ShouldHideCancelButton),
                typeof(bool),
                typeof(HiddenCancelButtonSearchBar), false, BindingMode.TwoWay,
                propertyChanged: ShouldHideCancelButtonPropertyChanged);

        public HiddenCancelButtonSearchBar()
		{
		}

        public bool ShouldHideCancelButton
        {
            get;
            set;
        }

        /// <summary>
        /// The bound value is mirrored here because the plain property is not backed by the
        /// bindable property.
        /// </summary>
        static void ShouldHideCancelButtonPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as HiddenCancelButtonSearchBar).ShouldHideCancelButton = (bool)newValue;
        }
    }
}
