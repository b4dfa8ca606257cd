/*
 * Typed bet identifier that wraps a string value through BaseId.
 */
namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class BetId : BaseId<string>
    {
        public BetId(string id) : base(id)

        {
        }
    }
}
