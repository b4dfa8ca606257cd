/*
 * Declares an empty class whose assembly and namespace locate bonus fixtures.
 */
using Newtonsoft.Json;
namespace ALVITIA.Betting.Api.EnterpriseBonusApi.MockJSON
{
    public class MockJsonDummy
    {
    }
}
