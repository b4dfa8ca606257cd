/*
 * Corners to round; All is 3, which equals Top (1) and Bottom (2) combined as bits.
 */
namespace ALVITIA.Gaming.DataStructures
{
    public enum RoundCorners
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        All = 3
    }
}
