using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Components
{
    /// <summary>
    /// Items is synced only when the property itself is reassigned. The collection's own change
    /// events are not observed, so assign a new collection to change the children.
    /// </summary>
    internal class BindableStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemsProperty =
                    BindableProperty.Create("Items", typeof(ObservableCollection<View>), typeof(BindableStackLayout), null, Xamarin.Forms.BindingMode.OneWay, null,
                        propertyChanged: (BindableObject b, object o, object n) =>
                        {
                            // Removes only the views from the old collection, so children added
                            // some other way stay in place.
                            if(o != null)
                            {
                                foreach (View v in (ObservableCollection<View>)o)
                                {
                                    (b as BindableStackLayout).Children.Remove(v);
                                }
                            }

                            if (n != null)
                            {
                                foreach (View v in (ObservableCollection<View>)n)
                                {
                                    (b as BindableStackLayout).Children.Add(v);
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
