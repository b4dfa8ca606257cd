namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
    /// <summary>
    /// The pay table under the name the card cells give it: the bet's pay table view.
    /// </summary>
    public class PayTable : ALVITIA.Native.MyBetsV2.Views.Cards.PayTable
    {
    }
}
