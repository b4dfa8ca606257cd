/*
 * Launches the help center, modally unless isModal is false.
 */
namespace ALVITIA.Gaming.Interfaces
{
    public interface IHelpCenterLaunchUtil
    {
        void LaunchHelpCenter(bool isModal = true);
    }
}
