/*
 * Label styles for two-way player props: over/under with or without a line, plain, or
 * at-least/less-than.
 */
namespace ALVITIA.Gaming.Builders
{
    public enum TwoWayPlayerPropBuilderMode
    {
        OverUnderLabel,
        OverUnderLabelLine,
        PlainLabel,
        AtLeastOrLessThan
    }
}
