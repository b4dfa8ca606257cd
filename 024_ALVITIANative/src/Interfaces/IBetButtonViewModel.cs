/*
 * State a bet button binds to: boosted and unboosted odds text, highlighted and secondary text,
 * suspended, closed, hidden, selected and empty flags, a click command, provider offer id and team
 * logo.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface IBetButtonViewModel
    {
        bool AreChangesAnimated { get; }
        string UserBoostedOdds { get; }
        string UnboostedOddsText { get; }
        string HighlightedText { get; }
        string SecondaryText { get; set; }

        bool IsOfferSuspended { get; set; }
        bool IsOfferClosed { get; }
        bool IsHidden { get; }
        /// <summary>
        /// A Xamarin.Forms Command, so a view can bind taps to it.
        /// </summary>
        Command OnClick { get; }
        bool IsSelected { get; set; }

        bool IsBetButtonEmpty { get; set; }

        string ProviderOfferId { get; }
        string TeamLogo { get; }
    }
}
