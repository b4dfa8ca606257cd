using System.Runtime.CompilerServices;
using ALVITIA.Betting.Api.ApiModels;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Native;
using ALVITIA.Betting.Native.ViewModels.MyBets;
using ALVITIA.Betting.Native.Views.MyBetsV2;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming.ProductConfig.Helpers;
using ALVITIA.Gaming.ProductConfig.Services;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.MyBetsV2.Services;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.NewBetSlip;
using ALVITIA.Native.Views.NewBetSlip;
using ALVITIA.Platform;
using ALVITIA.Wallets.WalletSDK.Services.Contracts;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using BetSlipFooterBetProduct = ALVITIA.Native.MyBetsV2.ViewModels.NewBetSlip.BetSlipFooterBetProduct;
using BetState = ALVITIA.Native.MyBetsV2.Services.BetState;
using IBetSlipService = ALVITIA.Native.MyBetsV2.Services.IBetSlipService;
using PopupNavigation = ALVITIA.Betting.Native.PopupNavigation;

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
