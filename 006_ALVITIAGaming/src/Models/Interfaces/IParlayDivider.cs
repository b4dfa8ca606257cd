namespace ALVITIA.Gaming.Models.Interfaces
{
    /// <summary>
    /// A leg in a column of legs: the first has no line above its dot, the last none below.
    /// </summary>
    public interface IParlayDivider
    {
        bool IsFirstSelection { get; set; }
        bool IsLastSelection { get; set; }
    }
}
