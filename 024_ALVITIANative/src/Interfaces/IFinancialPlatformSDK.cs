using System.Threading.Tasks;
using ALVITIA.Native.Enums;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// The platform's financial platform SDK, which shows its own quick deposit screens.
    /// </summary>
    public interface IFinancialPlatformSDK
    {
        Task<GamingAppQuickDepositResult> ShowQuickDepositAsync(GamingAppQuickDepositConfig config);
    }
}
