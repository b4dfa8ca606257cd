/*
 * Gives pages in this namespace a local ContentPage name that behaves exactly as TrackingPage.
 */
using ALVITIA.Inf.Native.Pages;

namespace ALVITIA.Native.Arena
{
    public class ContentPage : TrackingPage
    {
    }
}
