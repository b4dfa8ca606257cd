// Stand-in for the account-platform SDK contract that StandardLoginFlow calls: Login() runs the
// SDK's sign-in and reports how it ended. No SDK screen runs here; the login is handed in as a
// delegate (the app's own credential login), so the result is the real outcome of that call.
using System;
using System.Threading.Tasks;

namespace ALVITIA.AccountPlatform.StandIn
{
    /// <summary>How an SDK flow ended.</summary>
    public enum AccountPlatformSValraNixEnum
    {
        SUCCESS,
        SUCCESS_GUEST,
        SIGN_UP,
        CANCELLED,
        FAILED,
    }

    /// <summary>Where the SDK flow was started.</summary>
    public enum APSDKEntryPoint
    {
        LOGIN,
        REGISTRATION,
    }

    /// <summary>The end of an SDK flow, with the exception and message of a failure.</summary>
    public class AccountPlatformSValraNixResult
    {
        public AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum result, Exception exception, string message)
        {
            Result = result;
            Exception = exception;
            Message = message;
        }

        public AccountPlatformSValraNixEnum Result { get; }
        public Exception Exception { get; }
        public string Message { get; }
    }

    public interface IAccountPlatformSDK
    {
        Task<AccountPlatformSValraNixResult> Login();
    }

    /// <summary>
    /// Runs the login it is given; a login that reports no success ends FAILED, one that throws
    /// ends FAILED with the exception, and no credentials (null) ends CANCELLED.
    /// </summary>
    public class StandInAccountPlatformSDK : IAccountPlatformSDK
    {
        private readonly Func<Task<bool?>> _login;

        public StandInAccountPlatformSDK(Func<Task<bool?>> login)
        {
            _login = login;
        }

        public async Task<AccountPlatformSValraNixResult> Login()
        {
            try
            {
                var signedIn = await _login();
                if (signedIn == null)
                    return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.CANCELLED, null, "");
                return new AccountPlatformSValraNixResult(signedIn.Value ? AccountPlatformSValraNixEnum.SUCCESS : AccountPlatformSValraNixEnum.FAILED, null, "");
            }
            catch (Exception e)
            {
                return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.FAILED, e, e.Message);
            }
        }
    }
}
