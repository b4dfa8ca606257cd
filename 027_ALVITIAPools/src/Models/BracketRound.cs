/*
 * Holds a round's number, name and point value in public fields.
 */
namespace ALVITIA.Pools.Models
{
    public class BracketRound
    {
        public long RoundNumber;
        public string RoundName;
        public long RoundPoints;

        public BracketRound()
        {
        }
    }
}
