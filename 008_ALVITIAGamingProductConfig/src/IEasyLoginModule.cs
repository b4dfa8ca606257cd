/*
 * Contract for easy login: checking whether it is enabled or usable, getting its disabled message
 * and passcode, and turning biometrics and the passcode on or off.
 */
using System.Threading.Tasks;
namespace ALVITIA.Gaming.ProductConfig
{
    public interface IEasyLoginModule
    {
        bool IsEasyLoginEnabled(EasyLogin activeEasyLogin = null);
        Task<string> GetEasyLoginDisabledMessage(string passcode = "", EasyLogin activeEasyLogin = null);
        
        Task<bool> CanUseEasyLogin(bool _forceRegularLogin, bool hasLoggedInOnce, string passcode = "", EasyLogin activeEasyLogin = null);
        Task<string> GetPasscode();
        bool IsBiometricsEnabled();

        Task EnableBiometrics();
        Task SetPasscode(string passcode);

        Task DisableBiometrics();
        void DisablePasscode();
    }
}
