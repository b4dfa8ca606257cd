/*
 * PPW interaction kinds numbered 0 to 5, including an init failure.
 */
namespace ALVITIA.Casino.Models.Ppw
{
    public enum PpwAction
    {
        PPWInit = 0,
        PPWSwipe = 1,
        PPWTap = 2,
        PPWInfo = 3,
        PPWRedeem = 4,
        PPWInitFailure = 5
    }
}
