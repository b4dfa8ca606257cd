/*
 * Gives a ContentView a bindable ViewOrder sequence that holds any IEnumerable, starts as null and
 * binds one-way.
 */
namespace ALVITIA.Native.Accessibility
{
    using System.Collections;
    using Xamarin.Forms;

    public class A11yContentView : ContentView
    {
        /// <summary>
        /// No property-changed callback is registered, so assigning a new sequence does not by
        /// itself change anything on the view.
        /// </summary>
        public static readonly BindableProperty ViewOrderProperty = BindableProperty.Create(nameof(ViewOrder),
            typeof(IEnumerable),
            typeof(A11yContentView),
            null,
            propertyChanged: null, 
            defaultBindingMode: BindingMode.OneWay);

        public IEnumerable ViewOrder 
        {
            get => (IEnumerable) GetValue(ViewOrderProperty);
            set => SetValue(ViewOrderProperty, value);
        }
    }
}
