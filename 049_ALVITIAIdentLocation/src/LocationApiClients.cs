/*
 * Lists the location API clients; TrumpClient is its only member.
 */
namespace ALVITIA.Ident.Location
{
    public enum LocationApiClients
    {
        TrumpClient,
    }
}
