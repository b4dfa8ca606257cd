namespace ALVITIA.Native.MyBetsV2.Views
{
    /// <summary>
    /// A My Bets page that embeds the social view: it can reload the social content at its delayed
    /// deep link and look for pending social callbacks.
    /// </summary>
    public interface IMyBetsSocialView
    {
        void UpdateSocialDelayedUrl();

        void CheckForSocialProcessing();
    }
}
