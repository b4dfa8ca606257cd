/*
 * Xamarin.Forms behavior that removes every non-digit character from an attached Entry as the user
 * types and keeps the digits in order, so "12a3" becomes "123". Text that is only digits is left
 * as it is.
 */
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Behaviors
{
    public class EntryDigitsOnlyBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnEntryTextChanged;
        }

        private void OnEntryTextChanged( object sender, TextChangedEventArgs e )
        {
            var entry = (Entry)sender;
            // Text may be null when a binding clears it; treat that as empty.
            var text = (entry.Text ?? string.Empty).ToCharArray();
            if (!text.All(char.IsDigit))
            {
                // The handler is detached during the write so that the Entry's own TextChanged
                // does not run it again.
                entry.TextChanged -= OnEntryTextChanged;
                entry.Text = new string(text.Where(char.IsDigit).ToArray());
                entry.TextChanged += OnEntryTextChanged;
            }
        }
    }
}
