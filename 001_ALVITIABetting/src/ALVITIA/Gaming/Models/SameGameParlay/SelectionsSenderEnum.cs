namespace ALVITIA.Gaming.Models.SameGameParlay
{
    /// <summary>
    /// Which screen sent a saved same game parlay selection state; stored with the state as its
    /// "sender".
    /// </summary>
    public enum SelectionsSenderEnum
    {
    }
}
