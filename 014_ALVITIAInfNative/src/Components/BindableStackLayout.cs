/*
 * Lets the children of a StackLayout be supplied by binding a collection of views to Items. When
 * the Items reference is replaced, the change callback removes the old collection's views from
 * Children and then appends the new collection's views in order. The callback runs only when the
 * reference changes, so adds or removes made inside the same collection do not reach Children.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Components
{
    internal class BindableStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemsProperty =
                    BindableProperty.Create("Items", typeof(ObservableCollection<View>), typeof(BindableStackLayout), null, Xamarin.Forms.BindingMode.OneWay, null,
                        propertyChanged: (BindableObject bindable, object oldValue, object newValue) =>
                        {
                            // Only views that belong to the old collection are removed; children
                            // added to the layout by other means stay in place.
                            if(oldValue != null)
                            {
                                foreach (View view in (ObservableCollection<View>)oldValue)
                                {
                                    (bindable as BindableStackLayout).Children.Remove(view);
                                }
                            }

                            // A null new value leaves the layout without the old items and adds
                            // nothing.
                            if (newValue != null)
                            {
                                foreach (View view in (ObservableCollection<View>)newValue)
                                {
                                    (bindable as BindableStackLayout).Children.Add(view);
                                }
                            }

                        });

        public ObservableCollection<View> Items
        {
            get
            {
                return (ObservableCollection<View>)GetValue(ItemsProperty);
            }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }
    }
}
