/*
 * Empty type whose namespace and assembly can anchor FileUtility resource lookups.
 */
namespace ALVITIA.Mocks.Gaming
{
    public class MockJSONDummy
    {
    }
}
