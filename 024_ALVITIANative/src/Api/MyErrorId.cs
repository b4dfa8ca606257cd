using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Api
{
    /// <summary>
    /// Client codes of the native API clients within ErrorReportingProjectCode.ND; they take the
    /// gaming client codes so that no two clients share a code.
    /// </summary>
    public enum MyErrorId
    {
        Promotions = GamingApiClients.PromotionalOfferApiClient,
        MinApp = GamingApiClients.MinAppApiClient
    }
}
