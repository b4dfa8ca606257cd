/*
 * Carries the same row state as the same-game pre-pack outcome model, without a pre-pack id:
 * label, offer name, search text, first/last flags, outcome state and a fixed 24-unit list height.
 */
using System;
using System.ComponentModel;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Models.PrePacks
{
    public class SingleLineParlayPrePackOutcomeModel : BetComponent, IParlayPrePack, IListMember, IDisposable, IParlayDivider
    {
        public SingleLineParlayPrePackOutcomeModel() : base(null)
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
        
        /// <summary>
        /// All three values are assigned before any notification, so a handler reading one of them
        /// already sees the whole new set; a missing searchableString becomes null, not the old
        /// text.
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
