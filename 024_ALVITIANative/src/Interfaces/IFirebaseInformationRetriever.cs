namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Remote settings that the web views read: which hosts leave the deposit web view for the
    /// system browser, and which upload pages offer the camera only.
    /// </summary>
    public interface IFirebaseInformationRetriever
    {
        bool FinancialPlatform_ShouldOpenPageInExternalBrowser(string host);

        bool AccountPlatform_OnShowFileChooserCameraOnlyPath(string url);
    }
}
