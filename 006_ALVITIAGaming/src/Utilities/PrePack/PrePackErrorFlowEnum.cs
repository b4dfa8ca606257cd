namespace ALVITIA.Gaming.Utilities.PrePack
{
    /// <summary>
    /// Why a page could not show pre-packs, as the error flow is tracked: the pre-pack API failed,
    /// or it answered with no packs.
    /// </summary>
    public enum PrePackErrorFlowEnum
    {
        ApiError,
        EmptyPrePack
    }
}
