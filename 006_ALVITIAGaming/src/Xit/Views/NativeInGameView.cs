/*
 * A view that carries no data or behaviour of its own.
 */
namespace ALVITIA.Gaming.Xit.Views
{
    public class NativeInGameView : Xamarin.Forms.View
    {
    }
}
