/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace ALVITIA.Ident.Native.Verification.Json
{
    public class DummyJsonClass
    {
        public DummyJsonClass ()
        {
        }
    }
}
