using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Utilities.SiteMaintenanceBanner
{
    /// <summary>
    /// Tells its listeners whether the active site experience has a maintenance notice to show.
    /// </summary>
    public interface ISiteMaintenanceBannerModule
    {
        event EventHandler<SiteMaintenanceBanner> EnableSiteMaintenanceBanner;
        event EventHandler DisableSiteMaintenanceBanner;

        Task EnsureBannerShownIfNeeded();
    }
}
