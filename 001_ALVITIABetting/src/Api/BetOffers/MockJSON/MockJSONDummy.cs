/*
 * Declares an empty public class with no members or state.
 */
namespace ALVITIA.Betting.Api.BetOffers.MockJSON
{
    public class MockJSONDummy
    {
    }
}
