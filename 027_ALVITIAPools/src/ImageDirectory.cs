namespace ALVITIA.Pools
{
    /// <summary>
    /// The folder of an embedded image under ALVITIA.Pools.Media (ImageUtility lowercases the name).
    /// </summary>
    public enum ImageDirectory
    {
        Misc,
    }
}
