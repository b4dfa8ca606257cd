namespace ALVITIA.Gaming.Utilities.PrePack
{
    /// <summary>
    /// What one pre-pack stream message means for the list showing the packs: the first load, a
    /// filter change, packs added, packs replaced, both, or only changes to packs already shown.
    /// </summary>
    public enum PrePackMessageReceivedType
    {
        InitialLoad,
        FilterChanged,
        NewPrePacksAdded,
        PrePacksReplaced,
        NewPrePacksAddedAndPrePacksReplaced,
        UpdateExistingPrePacksOnly
    }
}
