namespace ALVITIA.Gaming.Models
{
    /// <summary>
    /// What the slider games button knows of the bet slip: whether the minimized bet slip shows.
    /// </summary>
    public class SliderGamesButtonModel
    {
        public bool IsBetSlipVisible { get; private set; }

        public void UpdateBetSlipStatus(bool isBetSlipVisible) => IsBetSlipVisible = isBetSlipVisible;
    }
}
