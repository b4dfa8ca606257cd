/*
 * Exposes the app version as text and the build as a number.
 */
namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IAppInformation
    {
        string AppVersion { get; }

        int Build { get; }
    }
}
