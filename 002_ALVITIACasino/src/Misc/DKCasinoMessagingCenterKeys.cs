namespace ALVITIA.Casino.Misc
{
    /// <summary>
    /// All of the keys related to subscribing and publishing messages via the MessagingCenter, for the Casino SDK
    /// </summary>
    public enum DKCasinoMessagingCenterKeys
    {
        /// <summary>
        /// MessagingCenter keys; renaming one breaks the subscribers that use its name.
        /// </summary>
        ReloadCasinoLobbyContent,
        ReloadNativeCasinoLobby,
        ODRResourceDownloadProgress,
        BalanceRestrictionTopupCompleted,
    }
}
