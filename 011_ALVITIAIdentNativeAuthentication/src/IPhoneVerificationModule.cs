/*
 * Starts phone verification, optionally for a given number; the number defaults to an empty
 * string.
 */
using System.Threading.Tasks;

namespace ALVITIA.Ident.Native.Authentication
{
    public interface IPhoneVerificationModule
    {
        Task<bool> Start(string phoneNumber = "");
    }
}
