namespace ALVITIA.Mocks.Betting.Shelby
{
    /// <summary>
    /// Type argument for GetParsedMockData; holds no members.
    /// </summary>
    public class MockJSONDummy { }
}
