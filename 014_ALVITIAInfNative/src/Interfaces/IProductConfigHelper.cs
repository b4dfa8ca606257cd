/*
 * Returns the active product configuration and the active site experience as a string.
 */
using ALVITIA.Inf.Native.Contracts;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IProductConfigHelper
    {
        ProductConfiguration GetActiveProductConfig();
        string GetActiveSiteExperience();
    }
}
