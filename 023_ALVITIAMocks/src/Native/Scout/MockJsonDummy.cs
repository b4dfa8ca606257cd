/*
 * Empty marker that MockScoutApiClient passes so FileUtility resolves resources in this namespace.
 */
namespace ALVITIA.Mocks.Native.Scout
{
    public class MockJsonDummy
    {
    }
}
