namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The padding row over an expandable offer's main line (the EndOfExpandableOfferPadding
    /// cell); filtered with its event's rows by the event name.
    /// </summary>
    public class EndOfExpandableOfferPaddingViewModel : EndOfListPaddingViewModel
    {
        public EndOfExpandableOfferPaddingViewModel(string searchString = null) : base(searchString)
        {
        }

        /// <summary>
        /// Equal to the EndOfExpandableOfferPadding cell's height.
        /// </summary>
        public override double ListMemberHeight => 4;
    }
}
