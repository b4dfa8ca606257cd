/*
 * Identifies the authentication API clients; each client casts its value to int as its
 * network-error code.
 */
namespace ALVITIA.Ident.Native.Authentication.Api
{
    public enum AuthenticationApiClients
    {
        CredentialAvailabilityApiClient,
        RegistrationApiClient,
        PreRegMarketingApiClient,
        LogoutApiClient
    }
}
