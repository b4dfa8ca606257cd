/*
 * Holds the list of action-required cards together with a numeric keyboard that follows whichever
 * stake input has focus. The PBA info page is handled once per stored setting: the first
 * assignment marks it seen and, if the navigator reports action required, opens it.
 */
using ALVITIA.Betting.Navigators;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALVITIA.Betting.Misc;

namespace ALVITIA.Betting.ViewModels
{
    public class ActionRequiredViewModel : BaseViewModel, IHasKeyboard
    {
        private Action<List<Models.BaseSelectedOutcomeModel>> _addBetAction;
        private IAppStorage _appStorage;
        private IBetSlipNavigator _betSlipNavigator => BettingApp.Instance.BetSlipNavigator;
        private ObservableCollection<ActionRequiredCardViewModel> _actionRequiredList;
        private PbaInfoPageViewModel _pbaInfo;
        private InputStakeViewModel _focusedInputStake;

        public ActionRequiredViewModel(ObservableCollection<ActionRequiredCardViewModel> actionRequiredList, IAppStorage appStorage)
        {
            _actionRequiredList = actionRequiredList;
            _appStorage = appStorage;
            Keyboard = new KeyboardContainerViewModel(true)
            {
                IsInOnePickMode = true
            };
        }

        public PbaInfoPageViewModel PbaInfo
        {
            get { return _pbaInfo; }
            set { 
                // Later assignments, and any assignment made without storage, are ignored, and the
                // getter keeps its earlier value (null if none was stored). The seen flag is
                // written even when the page is not opened.
                if(_appStorage != null && !_appStorage.ContainsSetting(AppStorageSettingKey.HasSeenPbaInfo))
                {
                    // first, remember that the PBA info has been seen
                    _appStorage.SetSetting(AppStorageSettingKey.HasSeenPbaInfo, true);
                    _pbaInfo = value;
                    // then open the PBA info page while action is required
                    if(_betSlipNavigator.IsActionRequired)
                    {
                        _betSlipNavigator.OpenPbaInfo(_pbaInfo);
                        return;
                    }
                }
            }
        }

        public ObservableCollection<ActionRequiredCardViewModel> ActionRequiredCards
        {
            get { return _actionRequiredList; }
        }

        public KeyboardContainerViewModel Keyboard { get; set; }

        public InputStakeViewModel FocusedInputStake
        {
            get => _focusedInputStake;
            set {
                _focusedInputStake = value;
                // The keyboard shows only while a stake has focus. Its input buttons are enabled
                // only for an enabled stake with no free bet. ActionRequiredCardViewModel sets
                // IsEnabled to false on its card stakes, so the buttons stay disabled for those
                // while that holds.
                Keyboard.IsVisible = _focusedInputStake != null;
                if(_focusedInputStake != null)
                {
                    bool shouldEnableInputButtons = _focusedInputStake.IsEnabled && !_focusedInputStake.IsFreeBetApplied;
                    Keyboard.DisableOrEnableInputButtons(shouldEnableInputButtons);
                }
                // Raised by hand on every set, even when the value is unchanged.
                OnPropertyChanged(nameof(FocusedInputStake));
            }
        }
    }
}
