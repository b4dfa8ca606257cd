namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// A bonus tag row of the receipt (early win, a qualifying bet's promotion); BonusTagCell shows
    /// BonusLabel.
    /// </summary>
    public class BonusTagCellViewModel
    {
        public BonusTagCellViewModel(string bonusLabel)
        {
            BonusLabel = bonusLabel;
        }

        public string BonusLabel { get; }
    }
}
