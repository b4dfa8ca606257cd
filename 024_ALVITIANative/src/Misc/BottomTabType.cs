namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// The bottom navigation tabs. The value is the tab's index among the main page's children;
    /// Learn has no tab of its own.
    /// </summary>
    public enum BottomTabType
    {
        Home,
        Live,
        MyBets,
        Sports,
        Promotions,
        Learn
    }
}
