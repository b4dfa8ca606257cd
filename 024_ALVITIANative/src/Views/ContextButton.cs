using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A button that opens a menu of its context items; the platform renderer shows the menu and
    /// sets the chosen item.
    /// </summary>
    public class ContextButton : Xamarin.Forms.Button
    {
        public static readonly BindableProperty ContextItemsSourceProperty = BindableProperty.Create(
            nameof(ContextItemsSource), typeof(IEnumerable<IContextItem>), typeof(ContextButton), null,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var button = (ContextButton)bindable;
                button.ContextItemsSourceUpdated?.Invoke(button);
            });

        public static readonly BindableProperty ContextSelectedItemProperty = BindableProperty.Create(
            nameof(ContextSelectedItem), typeof(IContextItem), typeof(ContextButton), null, BindingMode.TwoWay);

        /// <summary>
        /// Raised when the menu items change, so the renderer rebuilds its menu.
        /// </summary>
        public event Action<ContextButton> ContextItemsSourceUpdated;

        public IEnumerable<IContextItem> ContextItemsSource
        {
            get => (IEnumerable<IContextItem>)GetValue(ContextItemsSourceProperty);
            set => SetValue(ContextItemsSourceProperty, value);
        }

        public IContextItem ContextSelectedItem
        {
            get => (IContextItem)GetValue(ContextSelectedItemProperty);
            set => SetValue(ContextSelectedItemProperty, value);
        }
    }
}
