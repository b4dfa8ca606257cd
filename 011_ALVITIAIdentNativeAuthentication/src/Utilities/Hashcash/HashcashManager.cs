/*
 * Creates a fresh generator on each call and returns its minted stamp for the given resource and
 * difficulty.
 */
using System.Security.Cryptography;

namespace ALVITIA.Ident.Native.Authentication.Utilities.Hashcash
{
    class HashcashManager
    {
        internal string GenerateHashcash(string resource, int difficulty)
        {
            var hashcashGenerator = new HashcashGenerator();
            return hashcashGenerator.Mint(resource, difficulty);
        }
    }
}
