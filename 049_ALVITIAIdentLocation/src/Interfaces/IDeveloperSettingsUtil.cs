/*
 * Two boolean queries: whether developer settings are enabled and whether animations are enabled.
 */
namespace ALVITIA.Ident.Location.Interfaces
{
    public interface IDeveloperSettingsUtil
    {
        bool AreDeveloperSettingsEnabled();

        bool AreAnimationsEnabled();
    }
}
