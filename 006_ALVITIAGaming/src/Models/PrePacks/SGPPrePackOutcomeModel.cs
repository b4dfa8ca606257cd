/*
 * Holds the display state of one same-game pre-pack outcome row: label, offer name, search text,
 * first/last position flags, outcome state, pre-pack id and a fixed 24-unit list height.
 * UpdateOutcome sets label, offer name and search text together and then raises a property change
 * for each one, so bound views refresh only after all three hold new values.
 */
using System;
using System.ComponentModel;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Models.PrePacks
{
    public class SGPPrePackOutcomeModel : BetComponent, IParlayPrePack, IListMember, IDisposable, IParlayDivider
    {
        public SGPPrePackOutcomeModel() : base(null)
        {
        }
        
        public bool IsFirstSelection { get; set; }
        public bool IsLastSelection { get; set; }
        
        public double ListMemberHeight => 24d;

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public string OutcomeLabel { get; set; }
        public string OfferName { get; set; }
        
        public PrePackOutcomeState OutcomeState { get; set; }
        
        public string PrePackId { get; set; }
        
        /// <summary>
        /// Leaving out searchableString clears SearchableString to null rather than keeping the
        /// previous text.
        /// </summary>
        public void UpdateOutcome(string outcomeLabel, string offerName, string searchableString = null)
        {
            OutcomeLabel = outcomeLabel;
            OfferName = offerName;
            SearchableString = searchableString;
            
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OutcomeLabel)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OfferName)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SearchableString)));
        }
    }
}
