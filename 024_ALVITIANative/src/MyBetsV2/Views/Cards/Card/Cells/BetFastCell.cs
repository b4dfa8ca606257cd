/*
 * On iOS, construction immediately runs the subclass's InitializeCell override; other platforms
 * skip that call here.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    public abstract class BetFastCell : ALVITIA.Native.Views.FastCell
    {
        public BetFastCell()
        {
            if(Device.RuntimePlatform == Device.iOS)
                InitializeCell();
        }
    }
}
