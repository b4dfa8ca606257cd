/*
 * Empty class passed as the second type argument when mock JSON files are parsed.
 */
namespace ALVITIA.Mocks.Betting.BetOffers
{
    public class MockJSONDummy
    {
    }
}
