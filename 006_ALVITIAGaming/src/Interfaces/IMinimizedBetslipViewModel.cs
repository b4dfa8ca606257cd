/*
 * View model for a minimized bet slip. Two handlers follow property changes of the selected
 * outcomes, and read-only properties drive the badge, icons, odds, description and return preview.
 */
using System.ComponentModel;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IMinimizedBetslipViewModel
    {
        /// <summary>
        /// Although their names end in Async, both handlers return void, so callers cannot await
        /// them.
        /// </summary>
        void OnSelectedOutcomesChangedAsync(object sender, PropertyChangedEventArgs e);

        void NewBetSlipOnSelectedOutcomesChangedAsync(object sender, PropertyChangedEventArgs e);

        /// <summary>
        /// The command takes a bool parameter when it opens the bet slip.
        /// </summary>
        Command<bool> OpenBetslip { get; }

        bool IsVisible { get; }

        MinimizedBetslipBadgeViewModel MinimizedBetslipBadgeViewModel { get; }

        string BoostPercentageLabel { get; }

        int SgpTagRow { get; }

        bool ShouldShowSGPIcon { get; }

        bool ShouldShowSGPXIcon { get; }

        bool ShouldShowProgressiveParlayIcon { get; }

        string DescriptionText { get; }

        bool ShouldShowBoostedOdds { get; }

        bool ShouldShowViewBetslipLabel { get; }

        bool ShouldShowReturnPreview { get; }

        string OddsStringTitle { get; }

        string UnboostedOdds { get; }

        int BoostedOddsFontSize { get; }

        string BoostedOdds { get; }

        string ReturnPreviewText { get; }
    }
}
