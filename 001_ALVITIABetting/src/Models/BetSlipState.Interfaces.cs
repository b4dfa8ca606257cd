using System.Runtime.CompilerServices;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;

namespace ALVITIA.Betting.Models
{
    public partial class BetSlipState:
        ISelectedOutcomesRepository,
        ALVITIA.Native.Models.MerchandizingWidget.IBetSlipService,
        IBetSlipSelectionsService,
        IBetSlipBetButtonActions
    {
    }
}
