/*
 * Adds no members to BaseViewModel and only calls its parameterless constructor, so all of its
 * behaviour comes from the base class.
 */
using ALVITIA.Casino.Utilities;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.FreeCredits;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Casino.ViewModels.GameCarousel
{
    public class RecentlyPlayedCarouselViewModel : BaseViewModel
    {
        public RecentlyPlayedCarouselViewModel() : base()
        {
        }
    }
}
