using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// One feature flag on the developer feature list: its name, its state and a picker that
    /// overrides the state. Picking Custom shows an entry for a number, which becomes the flag's
    /// custom value (a number below 0 clears it).
    /// </summary>
    public class FeatureSettingCellViewModel : BaseViewModel
    {
        private static readonly List<string> States = new List<string>
        {
            nameof(FeatureState.Disabled),
            nameof(FeatureState.Enabled),
            nameof(FeatureState.Experiment),
            nameof(FeatureState.Custom)
        };

        private readonly FeatureFlag _flag;
        private readonly Action<FeatureFlag> _overridden;

        public FeatureSettingCellViewModel(FeatureFlag flag, Action<FeatureFlag> overridden)
        {
            _flag = flag;
            _overridden = overridden;
        }

        public string Label => _flag.Feature;

        public string SubLabel => _flag.HasCustomValue ? $"Custom: {_flag.State}" : _flag.GetState().ToString();

        public List<string> PickerItemSource => States;

        public int SelectedIndex
        {
            get => (int)_flag.GetState();
            set
            {
                if (value < 0 || value == SelectedIndex)
                {
                    return;
                }

                if (value == (int)FeatureState.Custom)
                {
                    _flag.HasCustomValue = true;
                }
                else
                {
                    _flag.HasCustomValue = false;
                    _flag.State = value;
                }
                Changed();
            }
        }

        public bool ShouldShowEntry => _flag.HasCustomValue;

        public string EntryText => _flag.HasCustomValue ? _flag.State.ToString() : "";

        public string PlaceholderText => "Custom value";

        public void SetCustomOverride(int state)
        {
            if (state < 0)
            {
                _flag.HasCustomValue = false;
                _flag.State = 0;
            }
            else
            {
                _flag.HasCustomValue = true;
                _flag.State = state;
            }
            Changed();
        }

        private void Changed()
        {
            _overridden?.Invoke(_flag);
            OnPropertyChanged(nameof(SelectedIndex));
            OnPropertyChanged(nameof(SubLabel));
            OnPropertyChanged(nameof(ShouldShowEntry));
            OnPropertyChanged(nameof(EntryText));
        }
    }
}
