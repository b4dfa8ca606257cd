/*
 * Supplies an enterprise JWT to the native sportsbook module. Registering a callback starts a
 * background fetch through the app's token provider and passes the result to the callback, or null
 * if the fetch fails. The fetch calls the provider with false as its only argument, and that call
 * sits in a virtual method so that a subclass can replace it.
 */
using System;
using System.Threading.Tasks;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Gaming.Xit;
using ALVITIA.Native.Interfaces;
using Java.Lang;
using Kotlin.Jvm.Functions;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitEnterpriseJwtProvider : Java.Lang.Object, IEnterpriseJwtProvider
    {
        private IEnterpriseJWTProvider _enterpriseJWTProvider;

        public XitEnterpriseJwtProvider(IEnterpriseJWTProvider enterpriseJWTProvider)
        {
            _enterpriseJWTProvider = enterpriseJWTProvider;
        }

        public void RegisterReceiveJWTCallback(IFunction1 onJWTToken)
        {
            // Runs on the thread pool; if the token fetch fails, the callback receives a null token.
            Task.Run(async () =>
            {
                string token = null;
                try
                {
                    token = await JwtTokenAsync();
                }
                catch (System.Exception)
                {
                    token = null;
                }
                // An exception thrown by the callback itself stays in the task, which nothing
                // awaits, so it never reaches the caller.
                onJWTToken.Invoke(token);
            });
        }

        public async Task<string> JwtTokenAsync()
        {
            return await GetEnterpriseJWTAsync();
        }

        internal virtual async Task<string> GetEnterpriseJWTAsync()
        {
            return await _enterpriseJWTProvider.GetToken(false);
        }

    }
}
