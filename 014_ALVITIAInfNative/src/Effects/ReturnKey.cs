/*
 * Six return-key styles for text entry, with Default as zero.
 */
namespace ALVITIA.Inf.Native.Effects
{
    public enum ReturnKey
    {
        Default,
        Next,
        Send,
        Done,
        Continue,
        Go,
    }
}
