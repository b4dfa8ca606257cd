/*
 * Xamarin.Forms behavior that keeps an attached Entry's text no longer than the bindable
 * MaxLength, which defaults to 3. While attached, it follows the Entry's BindingContext so that
 * MaxLength can be bound against the same context as the Entry. An edit that makes the text too
 * long is undone by restoring the previous text, not by cutting it down.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Behaviors
{
    public class EntryMaxLengthBehavior : Behavior<Entry>
    {
        public int MaxLength => (int)GetValue(MaxLengthProperty);
        public static readonly BindableProperty MaxLengthProperty = 
            BindableProperty.Create("MaxLength", typeof(int), typeof(EntryMaxLengthBehavior), 3);

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }
        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
            bindable.BindingContextChanged -= OnBindingContextChanged;
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = (sender as Entry)?.BindingContext;
        }
        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            if (entry.Text != null && entry.Text.Length > MaxLength)
            {
                // Unsubscribing around the write stops the restored text from running this handler
                // again.
                entry.TextChanged -= OnEntryTextChanged;
                entry.Text = e.OldTextValue;
                entry.TextChanged += OnEntryTextChanged;
            }
        }
    }
}
