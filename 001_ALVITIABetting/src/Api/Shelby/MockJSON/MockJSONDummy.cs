/*
 * Declares an empty class whose assembly and namespace locate Shelby fixtures.
 */
namespace ALVITIA.Betting.Api.Shelby.MockJSON
{
    public class MockJSONDummy
    {

    }
}
