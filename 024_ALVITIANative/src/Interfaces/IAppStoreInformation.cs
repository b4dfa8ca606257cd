/*
 * Reports whether the running build is a Play Store build.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IAppStoreInformation
    {
        bool IsPlayStoreBuild();
    }
}
