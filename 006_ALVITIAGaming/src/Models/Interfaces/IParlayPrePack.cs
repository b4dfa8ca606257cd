using ALVITIA.Gaming.Models.PrePacks;

namespace ALVITIA.Gaming.Models.Interfaces
{
    /// <summary>
    /// One leg of a pre-packed parlay as the PrePackGroupedText cell shows it: the outcome, the
    /// offer it belongs to, and whether the offer name is left out.
    /// </summary>
    public interface IParlayPrePack
    {
        string OutcomeLabel { get; set; }
        string OfferName { get; set; }
        PrePackOutcomeState OutcomeState { get; set; }
    }
}
