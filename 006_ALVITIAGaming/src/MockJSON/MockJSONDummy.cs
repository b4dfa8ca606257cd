/*
 * Declares an empty class with a parameterless constructor that does nothing.
 */
using System.Dynamic;

namespace ALVITIA.Gaming.MockJSON
{
    public class MockJSONDummy
    {
        public MockJSONDummy()
        {
        }
    }
}
