/*
 * Backs one row in the pools filter list, plus a group container for such rows. Each cell wraps a
 * PoolFilterOption: its selection shows as a font glyph chosen by filter type, and its enabled
 * state as a text color re-read from theme resources. Tapping toggles the option's own IsSelected,
 * logs a tracking event when it becomes selected, and then runs the command the owner passed in.
 * For event-category filters, the option id is converted to a sporting event type so the sport
 * customizer can supply a text icon or an image.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Colors;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsFilterOptionCellViewModel : GamingBaseViewModel
    {
        private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        /// <summary>
        /// Font glyph strings used as the check-box and radio icons.
        /// </summary>
        private readonly string _selectedSquareIcon = "\ue910";
        private readonly string _unselectedSquareIcon = "\ue90f";
        private readonly string _selectedRadioIcon = "\ue909";
        private readonly string _unselectedRadioIcon = "\ue90a";
        
        private ISportCustomizer _sportCustomizer;
        private PoolFilterOption _poolFilterOption;
        private bool _isEnabled;
        private Color _textColor;
        private string _selectedIcon;

        public PoolFilterOption PoolFilterOption => _poolFilterOption;

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            // Setting IsEnabled also recomputes TextColor, switching between the primary and
            // disabled text resources.
            set
            {
                SetProperty(ref _isEnabled, value);
                UpdateColors();
            }
        }

        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            private set
            {
                SetProperty(ref _textColor, value);
            }
        }

        public long OptionId => _poolFilterOption.OptionId;

        public string DescriptionText => _poolFilterOption.Description;

        public string DisplayText => _poolFilterOption.OptionName;

        private FontAttributes _displayTextFontAttr;
        public FontAttributes DisplayTextFontAttr
        {
            get
            {
                return _displayTextFontAttr;
            }
            set
            {
                SetProperty(ref _displayTextFontAttr, value);
            }
        }

        public DKPoolsFilterType FilterType => _poolFilterOption.FilterType;

        /// <summary>
        /// Selection is stored on the wrapped PoolFilterOption, so toggling here changes the model
        /// the owner holds. The icon is refreshed after each write, but IsSelected itself raises no
        /// change notification.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _poolFilterOption.IsSelected;
            }
            set
            {
                _poolFilterOption.IsSelected = value;
                SelectedIcon = GetIconForFilter();
            }
        }

        /// <summary>
        /// Single-option and hide filters use square glyphs, and sort filters use radio glyphs.
        /// </summary>
        private string GetIconForFilter()
        {
            switch (FilterType)
            {
                case DKPoolsFilterType.SingleOption:
                case DKPoolsFilterType.Hide:
                    {
                        if (_poolFilterOption.IsSelected)
                        {
                            return _selectedSquareIcon;
                        }
                        else
                        {
                            return _unselectedSquareIcon;
                        }
                    }
                case DKPoolsFilterType.Sort:
                    {
                        if (_poolFilterOption.IsSelected)
                        {
                            return _selectedRadioIcon;
                        }
                        else
                        {
                            return _unselectedRadioIcon;
                        }
                    }
                default:
                    {
                        if (_poolFilterOption.IsSelected)
                        {
                            return _selectedSquareIcon;
                        }
                        else
                        {
                            return _unselectedRadioIcon;
                        }
                    }
            }
        }

        public string SelectedIcon
        {
            get
            {
                return _selectedIcon;
            }
            private set
            {
                SetProperty(ref _selectedIcon, value);
            }
        }

        /// <summary>
        /// Initial values go straight into the backing fields, so construction raises no change
        /// notifications; the cell starts enabled, with the primary text color and no font
        /// attributes.
        /// </summary>
        public PoolsFilterOptionCellViewModel(ISportCustomizer sportCustomizer, PoolFilterOption poolFilterOption, Command filterTapped)
        {
            // A theme change reruns UpdateColors, so the text color follows the new resources.
            _colorThemeHelper.AddCustomHandler(UpdateColors);
            _sportCustomizer = sportCustomizer;
            _poolFilterOption = poolFilterOption;
            _selectedIcon = GetIconForFilter();
            _isEnabled = true;
            _textColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            _displayTextFontAttr = FontAttributes.None;
            FilterTapped = new Command(() =>
            {
                // A disabled cell ignores the toggle, but the owner's command further down still
                // runs.
                if (IsEnabled)
                {
                    IsSelected = !IsSelected;
                    // Only a change to selected is tracked; deselecting sends no event.
                    if (IsSelected)
                    {
                        var lobbyClickTrackProps = TrackingUtility.CreateTrackParameters(
                        interactionType: "click",
                        interactableName: null,
                        pageKey: "pools_filter",
                        pageName: _poolFilterOption.OptionName,
                        rssProvider: null);

                        // When Tracker is null, no event is sent.
                        Tracker?.TrackEvent("pools", lobbyClickTrackProps, false);
                    }

                    
                }
                // The owner's command runs on every tap, whether or not the selection changed.
                filterTapped?.Execute(null);
            });
        }

        /// <summary>
        /// True only for event-category filters whose sport the customizer does not draw with the
        /// DK font.
        /// </summary>
        public bool ShowEventIconPools
        {
            get
            {
                var pickSetEventId = DKPoolsSportingEventType.FromLong(OptionId);
                if (FilterType.Equals(DKPoolsFilterType.EventCategory))
                {
                    if (_sportCustomizer.UseDKFontForLobbyCell(pickSetEventId))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The ALVITIA font icon and the image icon are mutually exclusive for event categories;
        /// the image wins whenever an alternate image exists.
        /// </summary>
        public bool ShowEventIconDK => FilterType.Equals(DKPoolsFilterType.EventCategory) && !ShowPoolIconImage;

        public string EventIcon
        {
            get
            {
                // Only event-category filters have a text icon; every other type returns null.
                if (FilterType.Equals(DKPoolsFilterType.EventCategory))
                {
                    var pickSetEventId = DKPoolsSportingEventType.FromLong(OptionId);

                    return _sportCustomizer.GetEventTextIcon(pickSetEventId);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// An event-category filter shows an image when the customizer returns a non-empty
        /// alternate image name for its sport.
        /// </summary>
        public bool ShowPoolIconImage
        {
            get
            {
                var pickSetEventId = DKPoolsSportingEventType.FromLong(OptionId);
                if (FilterType.Equals(DKPoolsFilterType.EventCategory))
                {
                    string alternatePoolIconImage = _sportCustomizer.GetAlternatePoolIconImage(pickSetEventId);
                    return alternatePoolIconImage != "";
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Resolves the alternate image name from the Misc image directory for any filter type,
        /// without checking ShowPoolIconImage.
        /// </summary>
        public ImageSource PoolIconSource
        {
            get 
            {
                var pickSetEventId = DKPoolsSportingEventType.FromLong(OptionId);
                return ImageUtility.ImageFromLocalResource(_sportCustomizer.GetAlternatePoolIconImage(pickSetEventId), ImageDirectory.Misc);
            }
        }

        private Command _filterTapped;
        public Command FilterTapped
        {
            get
            {
                return _filterTapped;
            }
            set
            {
                SetProperty(ref _filterTapped, value);
            }
        }

        /// <summary>
        /// Both colors are read from the application resources on each call, so a call after a
        /// theme switch picks up the new palette.
        /// </summary>
        private void UpdateColors()
        {
            Color enabledColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            Color disabledColor = (Color)Application.Current.Resources["FB_DISABLED_TEXT"];
            TextColor = IsEnabled ? enabledColor : disabledColor;
        }
    }

    /// <summary>
    /// A list of view models that also carries the group's name.
    /// </summary>
    public class PoolsFilterOptionGroupViewModel : List<BaseViewModel>
    {
        public string GroupName { get; set; }

        public PoolsFilterOptionGroupViewModel(string groupName)
        {
            GroupName = groupName;
        }
    }
}
