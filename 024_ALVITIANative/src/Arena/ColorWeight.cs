namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The shades of a design-system colour under the names other parts pass to ArenaColors.Get.
    /// </summary>
    public static class ColorWeight
    {
        public const int W800 = 800;
    }
}
