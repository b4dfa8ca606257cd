// Stand-in for the Java side of the account platform sign-in SDK, whose classes the Android app's
// bindings (048: X_APSession, LoginResult and the mobile base app host it is handed) call over JNI;
// the SDK can't be had here. Its login screen is not rebuilt: the session's login signs in with the
// credentials ALVITIA_LOGIN gives ("user:password", e.g. "demo:Passw0rd1") through the backend's
// login, at the address the stored environment names (ALVITIA_APP_STORAGE's
// NetworkConfiguration.ApiUri), leaves the session's cookies in the shared web view cookie store,
// as the SDK does, and reports how it ended: LOGIN_SUCCESS, LOGIN_FAILURE when refused or when no
// stored environment or server answers, and no result (the screen closed) without credentials.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace ALVITIA.AccountPlatform.Android.StandIn
{
    public static class AccountPlatformJavaClasses
    {
        const string LoginResult = "com/mirilor/accountplatform/contracts/LoginResult";

        /// <summary>Brings the SDK's classes as the app's package is loaded, as it does on a device.</summary>
        [ModuleInitializer]
        internal static void Register()
        {
            foreach (var name in new[] { "com/mirilor/mobilebase/Production", "com/mirilor/mobilebase/DKMobileBaseDeviceInfo", "com/mirilor/mobilebase/DKMobileBaseAppHost" })
                JavaClass.Register(name, new Plain(name));
            JavaClass.Register("X_APSession", new Session());
            JavaClass.Register(LoginResult, new Result());
            JavaClass.Register(LoginResult + "$Status", new Status());
        }

        // A class whose objects only keep what they are made with (the app host, its environment and device).
        sealed class Plain : JavaClass
        {
            readonly string _name;
            public Plain(string name) => _name = name;
            public override object New(object[] args) => new JavaObject(_name);
        }

        sealed class Status : JavaClass
        {
            static readonly Dictionary<string, JavaObject> Values = new Dictionary<string, JavaObject>();

            public override object GetStatic(string field)
            {
                lock (Values)
                {
                    if (!Values.TryGetValue(field, out var value))
                        Values[field] = value = new JavaObject(LoginResult + "$Status");
                    return value;
                }
            }
        }

        sealed class Result : JavaClass
        {
            public sealed class Instance : JavaObject
            {
                public Instance(object status) : base(LoginResult) => Status = status;
                public object Status { get; }
            }

            public override object Call(object self, string method, object[] args) => method == "getStatus" ? ((Instance)self).Status : base.Call(self, method, args);
        }

        sealed class Session : JavaClass
        {
            // A Set-Cookie value may hold several cookies joined by commas (not the one in an expiry date).
            static readonly Regex CookieSplitter = new Regex(@"(?<!expires\s*=\s*\w+)\s*,\s*", RegexOptions.IgnoreCase);

            public override object New(object[] args) => new JavaObject("X_APSession");

            // login(context, appHost, appVariant, enableBiometrics, startActivity, onResult)
            public override object Call(object self, string method, object[] args)
            {
                if (method != "login")
                    return base.Call(self, method, args);
                _ = LoginAsync((IFunction1)args[5]);
                return null;
            }

            static async Task LoginAsync(IFunction1 onResult)
            {
                var typed = Environment.GetEnvironmentVariable("ALVITIA_LOGIN")?.Split(':', 2);
                if (typed == null || typed.Length != 2)
                {
                    onResult.Invoke(null);
                    return;
                }
                var status = "LOGIN_FAILURE";
                try
                {
                    var settings = JsonNode.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("ALVITIA_APP_STORAGE")));
                    var login = new Uri(new Uri((string)settings["NetworkConfiguration"]["ApiUri"]), "/users/v4/providers/mirilor/logins?Format=json");
                    using var client = new HttpClient(new HttpClientHandler { UseCookies = false });
                    using var response = await client.PostAsJsonAsync(login, new { username = typed[0], password = typed[1] });
                    if (response.Headers.TryGetValues("Set-Cookie", out var cookies))
                        foreach (var header in cookies)
                            foreach (var cookie in CookieSplitter.Split(header))
                                CookieManager.Instance.SetCookie(login.ToString(), cookie);
                    if (response.IsSuccessStatusCode)
                        status = "LOGIN_SUCCESS";
                }
                catch (Exception)
                {
                    // No stored environment or no server: the SDK reports a failed login.
                }
                var result = new Result.Instance(new Status().GetStatic(status));
                onResult.Invoke(Java.Lang.Object.GetObject<Java.Lang.Object>(JniHandles.Of(result), JniHandleOwnership.TransferLocalRef));
            }
        }
    }
}
