namespace ALVITIA.Gaming.Interfaces
{
    ///This interface should be used to get the provider offerId needed to query fastmarket outcome
    public interface IHasFastMarketSupport
    {
        /// <summary>
        /// The provider offer id used to query fast market outcomes.
        /// </summary>
        string ProviderOfferId { get; }
    }
}
