namespace ALVITIA.Pools
{
    /// <summary>
    /// Where a team image is painted on its canvas: all of it, or its left or right half.
    /// </summary>
    public enum JerseyImagePosition
    {
        Full,
        Left,
        Right,
    }
}
