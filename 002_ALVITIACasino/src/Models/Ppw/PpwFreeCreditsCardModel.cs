/*
 * Free-credits card type that adds no members to its base.
 */
namespace ALVITIA.Casino.Models.Ppw
{
    public class PpwFreeCreditsCardModel : PpwCardModel
    {
    }
}
