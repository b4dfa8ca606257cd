/*
 * Empty placeholder class; its constructor does nothing.
 */
namespace ALVITIA.Betting.Api.Wager.MockJSON
{
    public class MockJSONDummy
    {
        public MockJSONDummy()
        {

        }
    }
}
