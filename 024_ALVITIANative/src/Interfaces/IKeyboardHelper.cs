/*
 * Hides the on-screen keyboard through a single call.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IKeyboardHelper
    {
        void HideKeyboard();
    }
}
