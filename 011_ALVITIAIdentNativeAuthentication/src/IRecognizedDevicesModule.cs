/*
 * Starts the recognized-devices flow and completes with a bool result.
 */
using System.Threading.Tasks;

namespace ALVITIA.Ident.Native.Authentication
{
    public interface IRecognizedDevicesModule
    {
        Task<bool> Start();
    }
}
