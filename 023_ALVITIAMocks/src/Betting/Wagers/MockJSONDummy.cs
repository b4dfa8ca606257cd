/*
 * Empty type whose namespace and assembly can anchor FileUtility resource lookups.
 */
namespace ALVITIA.Mocks.Betting.Wagers
{
    public class MockJSONDummy
    {
    }
}
