using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Api.RewardsApi;

namespace ALVITIA.Gaming
{
    #region Interface::IRewardsStatusModule

    //! <summary>
    //!   <para>Interface that defines methods to perform various actions related to
    //!         Rewards Status tier in XXXXX app.</para>
    //! </summary>
    public interface IRewardsStatusModule
    {
        /// <summary>
        /// Raised when the loyalty status tier changes.
        /// </summary>
        event EventHandler LoyaltyStatusChanged;

        /// <summary>
        /// Each event carries an event name and its property dictionary for tracking.
        /// </summary>
        event EventHandler<Tuple<string, IDictionary<string, object>>> TrackEvent;

        /// <summary>
        /// The context string identifies the caller that asked for the refresh.
        /// </summary>
        void RefreshStatusTier(string context);

        BottomBarItemModel GetTabInformation();
    }

    #endregion
}
