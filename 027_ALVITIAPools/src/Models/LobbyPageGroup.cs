/*
 * Item list for a lobby page section, itself a List of view models, carrying a header flag and the
 * nav, sub-nav and promo models passed to the constructor.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.Models
{
    public class LobbyPageGroup : List<BaseViewModel>
    {
        public bool NeedsHeader;
        public BaseViewModel NavModel;
        public BaseViewModel SubNavModel;
        public BaseViewModel PromoModel;

        public LobbyPageGroup(bool needsHeader, BaseViewModel navModel, BaseViewModel subNavModel, BaseViewModel promoModel)
        {
            NeedsHeader = needsHeader;
            NavModel = navModel;
            SubNavModel = subNavModel;
            PromoModel = promoModel;
        }
    }
}
