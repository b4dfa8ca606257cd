namespace ALVITIA.Inf.Native
{
    /// <summary>
    /// Opens the brand's other apps (the live, fantasy and sportsbook apps), or tells whether they
    /// are installed; each platform supplies its own.
    /// </summary>
    public interface IAppOpener
    {
        void OpenDFSApp();
        void OpenLiveApp();
        void OpenSportsbookApp();
        bool IsLiveAppDownloaded();
        bool IsDFSAppDownloaded();
        bool IsSportsbookAppDownloaded();
    }
}
