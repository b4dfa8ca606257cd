/*
 * Kinds of challenge answer; Unknown is 0, so it is the default value.
 */
namespace ALVITIA.Ident.Native.Authentication.Contracts.Login
{
    public enum ChallengeResponseType
    {
        Unknown,
        Recaptcha,
        HashCashSha256,
        RecaptchaV3
    }
}
