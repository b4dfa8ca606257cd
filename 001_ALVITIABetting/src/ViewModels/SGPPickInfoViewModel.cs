using System;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// One pick row of a same game parlay on the slip: its line, texts, opacity and the remove
    /// button, which takes the pick out of the same game parlay it belongs to.
    /// </summary>
    public class SGPPickInfoViewModel : BaseViewModel, IDisposable, IPickInfoViewModel
    {
        private ISlipLineViewModel _slipLine;
        private float _opacity = 1f;
        private bool _pickXButtonEnabled;
        private bool _isIneligibleForIncrementalBoost;
        private readonly bool _isEditable;

        public SGPPickInfoViewModel(SameGameParlaySelectionModel selection, ISlipLineViewModel slipLineViewModel, bool isLastPick,
            bool isInHouseSgp, bool isReceipt, bool isEditable)
        {
            Selection = selection;
            SlipLine = slipLineViewModel;
            IsLastPick = isLastPick;
            IsInHouseSgp = isInHouseSgp;
            IsReceipt = isReceipt;
            _isEditable = isEditable;
            PickXButtonEnabled = isEditable && !isReceipt;
            RemoveSelectionCommand = new Command(RemoveSelection);
        }

        public SameGameParlaySelectionModel Selection { get; }
        public string SelectionId => Selection?.Id;
        public string PrePackId => Selection?.PrePackId;
        public string OfferName => Selection?.SelectionNameWithLine ?? Selection?.SelectionName;
        public string EventNameAndDate => Selection?.EventName;
        public string ExtraText => Selection?.MarketName;
        public bool IsLastPick { get; set; }
        public bool IsInHouseSgp { get; }
        public bool IsReceipt { get; }
        public bool MarkedForRemoval { get; set; }
        public bool IsActionRequiredCardMode { get; private set; }

        public ISlipLineViewModel SlipLine
        {
            get => _slipLine;
            set => SetProperty(ref _slipLine, value);
        }

        public float Opacity
        {
            get => _opacity;
            set => SetProperty(ref _opacity, value);
        }

        public bool PickXButtonEnabled
        {
            get => _pickXButtonEnabled;
            private set => SetProperty(ref _pickXButtonEnabled, value);
        }

        public bool IsIneligibleForIncrementalBoost
        {
            get => _isIneligibleForIncrementalBoost;
            set => SetProperty(ref _isIneligibleForIncrementalBoost, value);
        }

        public ICommand RemoveSelectionCommand { get; }

        /// <summary>
        /// A disabled pick is dimmed; its remove button stays usable only where asked and the same
        /// game parlay can be edited.
        /// </summary>
        public void SetPickEnabled(bool isEnabled, bool isXButtonEnabled)
        {
            Opacity = isEnabled ? 1f : 0.35f;
            PickXButtonEnabled = isXButtonEnabled && _isEditable && !IsReceipt && !IsActionRequiredCardMode;
        }

        public void UpdateToActionRequiredCardMode()
        {
            IsActionRequiredCardMode = true;
            PickXButtonEnabled = false;
        }

        private void RemoveSelection()
        {
            var sameGameParlay = BettingApp.Instance.BetSlipState?.BetSlipBindingContext?.SingleBets?
                .Select(single => single.GetSlipSingle())
                .OfType<SlipSameGameParlayViewModel>()
                .FirstOrDefault(sgp => sgp.SGPPicks?.Contains(this) == true);
            if (sameGameParlay == null)
            {
                return;
            }

            MarkedForRemoval = true;
            _ = sameGameParlay.RemoveSelectionAsync(this);
        }

        public void Dispose()
        {
        }
    }
}
