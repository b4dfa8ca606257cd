/*
 * Validation failures for a bet: missing ids, names, selections, combinations or events, or an
 * unknown type or status.
 */
namespace ALVITIA.Betting.MyBetsV2.Models
{
    public enum ValidationErrorType
    {
        NoBetId,
        NoReceiptId,
        UnknownBetType,
        UnknownBetStatus,
        NoSelections,
        NoSingleBetDisplayName,
        NoCombinations,
        MissingEvents,
    }
}
