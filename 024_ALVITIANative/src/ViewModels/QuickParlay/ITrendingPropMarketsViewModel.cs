namespace ALVITIA.Native.ViewModels.QuickParlay
{
    /// <summary>
    /// A trending bet of a player prop market, shown like a main market one.
    /// </summary>
    public interface ITrendingPropMarketsViewModel : ITrendingMainMarketsViewModel
    {
    }
}
