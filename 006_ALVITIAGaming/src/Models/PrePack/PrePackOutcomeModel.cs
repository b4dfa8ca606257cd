using System;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.SportingEvents.Models;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Models.PrePack
{
    /// <summary>
    /// One selection row inside a pre-packed bet, shown as a member of a scrollable list.
    /// IDisposable is declared here but no Dispose body is shown in this class.
    /// </summary>
    public class PrePackOutcomeModel : BetComponent, IListMember, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Passes null to the BetComponent base, so no parent data is supplied at construction.
        /// </summary>
        public PrePackOutcomeModel() : base(null) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Indicates if this is the first selection in a bet
        /// </summary>
        public bool IsFirstSelection { get; set; }

        /// <summary>
        /// Indicates if this is the last selection in a bet
        /// </summary>
        public bool IsLastSelection { get; set; }

        public string OutcomeLabel { get; set; }

        public string OfferName { get; set; }

        /// <summary>
        /// Fixed row height of 24 for every outcome, whatever its label length.
        /// </summary>
        public double ListMemberHeight { get { return 24; } }
        
        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }
        #endregion
    }
}
