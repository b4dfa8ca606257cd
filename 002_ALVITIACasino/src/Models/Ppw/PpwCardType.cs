/*
 * PPW card kinds: free credit, rollover bonus and Dynasty, numbered 0 to 2.
 */
namespace ALVITIA.Casino.Models.Ppw
{
    public enum PpwCardType
    {
        FreeCredit = 0,
        RolloverBonus = 1,
        Dynasty = 2
    }
}
