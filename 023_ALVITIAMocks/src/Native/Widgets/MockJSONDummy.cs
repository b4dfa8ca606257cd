namespace ALVITIA.Mocks.Native.Widgets
{
    /// <summary>
    /// Empty marker type whose namespace and assembly tell FileUtility where the widget JSON
    /// resources live.
    /// </summary>
    public class MockJSONDummy
    {
    }
}
