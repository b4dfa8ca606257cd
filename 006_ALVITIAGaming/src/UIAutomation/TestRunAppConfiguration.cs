/*
 * Per-test-run app settings: a site experience override string and a bypass-login flag.
 */
namespace ALVITIA.Gaming.UIAutomation
{
    public class TestRunAppConfiguration
    {
        public string SiteExperienceOverride { get; set; }
        public bool BypassLogin { get; set; }
    }
}
