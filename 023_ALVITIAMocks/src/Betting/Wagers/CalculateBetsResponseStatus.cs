/*
 * Declares an enum with two members, Regular and SmartBetSlip, valued zero and one.
 */
namespace ALVITIA.Mocks.Betting.Wagers
{
    public enum CalculateBetsResponseStatus
    {
        Regular,
        SmartBetSlip,
    }
}
