namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The pick set type id of a pool or pick set display (pickSetTypeId in the JSON;
    /// PickSetTypeIdType converts it). SuperPools is 5 (rounds of match picks up to a total
    /// allowed) and Survivor 6 (one team a week, never the same twice), as EditPicksPageViewModel,
    /// OutcomeViewModel and the match outcome renderer read the raw ids.
    /// </summary>
    public enum PoolsPickSetTypes
    {
        UNKNOWN = 0,
        GameWinners = 1,
        Spreads = 2,
        Props = 3,
        Brackets = 4,
        SuperPools = 5,
        Survivor = 6,
        GenericBrackets = 7,
        GenericSurvivor = 8,
        BetContest = 9,
        MULTIPLE_OUTCOMES = 10,
        SPLIT = 11,
        OVER_UNDER = 12,
        ANY_ANSWER = 13,
    }
}
