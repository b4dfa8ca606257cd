/*
 * Limits an Entry to an optional $, € or £ sign, up to ten digits, and an optional point followed
 * by at most two decimals.
 */
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Behaviors
{
  public class PaymentAmountValidationBehavior : Behavior<Entry>
  {
    protected override void OnAttachedTo(Entry entry)
    {
      entry.TextChanged += OnEntryTextChanged;
      base.OnAttachedTo(entry);
    }
   
    protected override void OnDetachingFrom(Entry entry)
    {
      entry.TextChanged -= OnEntryTextChanged;
      base.OnDetachingFrom(entry);
    }
   
    private static void OnEntryTextChanged(object sender, TextChangedEventArgs args)
    {
      // Empty or whitespace-only text is never checked, so the field can always be cleared.
      if (!string.IsNullOrWhiteSpace(args.NewTextValue))
      {
        var isMatch = Regex.Match(args.NewTextValue, $"^(\\$|\\€|\\£)?\\d{{0,10}}(\\.\\d{{0,2}})?$").Success;
        // A failing edit loses its last character, so "12.345" becomes "12.34"; the handler stays
        // subscribed, so it checks that new text again.
        if (!isMatch)
        {
          ((Entry)sender).Text = args.NewTextValue.Remove(args.NewTextValue.Length - 1);
        }
      }
    }

  }
}
