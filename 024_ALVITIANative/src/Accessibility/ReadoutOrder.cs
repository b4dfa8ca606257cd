/*
 * Lists three readout orders: Before, After and Substitute.
 */
namespace ALVITIA.Native.Accessibility
{
    public enum ReadoutOrder
    {
        Before,
        After,
        Substitute,
    }
}
