/*
 * Abstract base that adds plain player and team fields to a quick-parlay offer. These
 * auto-properties raise no change notifications, and subclasses still supply GetButtons.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public abstract class MockPlayerPropsViewModel
        : MockQuickParlayOfferViewModel
        , IPlayerPropsViewModel
    {
        public string PlayerName { get; set; }
        public string PlayerId { get; set; }
        public string EventGroupId { get; set; }
        public bool PlayerPageEnabled { get; set; }
        public string PlayerDescriptor { get; set; }
        public string TeamLogo { get; set; }
    }
}
