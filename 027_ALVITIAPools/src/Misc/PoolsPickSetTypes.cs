namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// The pick set type id of a pool or pick set display (pickSetTypeId in the JSON;
    /// PickSetTypeIdType converts it). Props is 5, the type whose details show the allowed picks.
    /// </summary>
    public enum PoolsPickSetTypes
    {
        UNKNOWN = 0,
        GameWinners = 1,
        Spreads = 2,
        Survivor = 3,
        Brackets = 4,
        Props = 5,
        SuperPools = 6,
        GenericBrackets = 7,
        GenericSurvivor = 8,
        BetContest = 9,
        MULTIPLE_OUTCOMES = 10,
        SPLIT = 11,
        OVER_UNDER = 12,
        ANY_ANSWER = 13,
    }
}
