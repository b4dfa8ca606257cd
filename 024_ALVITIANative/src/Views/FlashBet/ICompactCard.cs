namespace ALVITIA.Native.Views.FlashBet
{
    /// <summary>
    /// A card face that has a compact layout; the card view switches its faces together.
    /// </summary>
    public interface ICompactCard
    {
        void SetIsCompact(CardView parent, bool isCompact, bool shouldAnimate);
    }
}
