namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The keyboard of a one-pick (quick bet) slip: the same digit pad as the standard keyboard,
    /// without the Prev/Next/Done row, since there is no other bet to move to.
    /// </summary>
    public class QuickBetKeyboardView : StandardKeyboardView
    {
        public QuickBetKeyboardView() : base(false)
        {
        }
    }
}
