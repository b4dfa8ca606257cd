/*
 * Presents one answer option of a text-based pick as a bindable tile. It tracks whether the option
 * is selected, swaps its background and text colors to match, and reports selection changes to an
 * IIndividualEventOutcomeSelector. SetStatus turns the selection and the option's correctness into
 * a Status, and each assignment of OutcomeStatus reruns OutcomeStatusChanged. That method picks
 * the check or cross icon and decides whether the status and percentage rows show. Taps arrive
 * through EventTappedCommand, which runs the caller's command and then toggles IsSelected; the
 * constructor fills fields directly and then calls SetStatus, so status work starts there.
 */
using System;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Colors;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventOutcomeViewModel : BaseViewModel
    {
        #region Private Properties

        IIndividualEventOutcomeSelector _outcomeSelector;

        private TextBasedPickItemOutcome _eventOutcome;
        private int _outcomeRow;
        private int _statusRow;
        private int _pctSelectedRow;
        private GridLength _row0Height;
        private GridLength _row1Height;
        private GridLength _row2Height;

        private ImageSource _statusIcon;
        private bool _isStatusIconVisible;
        private bool _pctSelectedIsVisible;
        Status _outcomeStatus = Status.None;

        private string _outcomeOptionText;
        private Color _outcomeOptionTextColor;
        private Color _outcomeBackgroundColor;
        private bool _isSelected;
        private Command _eventTappedCommand;

        private bool _isSelectable;

        private bool _haveCorrectOutcomes;

        /// <summary>
        /// These colors are read from the application resources when the instance is created, so
        /// Application.Current must already hold these keys. A selected tile uses the opposite
        /// background and takes the plain background as its text color.
        /// </summary>
        private readonly Color INVERTED_BACKGROUND_COLOR = (Color)Application.Current.Resources["FB_PRIMARY_BG_OPPOSITE"];
        private readonly Color DEFAULT_BACKGROUND_COLOR = (Color)Application.Current.Resources["FB_PRIMARY_BG"];

        private readonly Color INVERTED_STROKE_COLOR = (Color)Application.Current.Resources["FB_PRIMARY_BG"];
        private readonly Color DEFAULT_STROKE_COLOR = (Color)Application.Current.Resources["POOL_SECONDARY_BG"];

        /// <summary>
        /// Fixed height, in layout units, of the status row (0) and the percentage row (2); the
        /// outcome row (1) takes the remaining star space.
        /// </summary>
        int rowHeight = 12;

        private string _pickItemStatus;
        private string _percentSelected;

        private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        #endregion

        #region Public Properties

        /// <summary>
        /// Grid row indexes the view binds to: status on row 0, outcome text on row 1 and
        /// percentage on row 2, all set once in the constructor.
        /// </summary>
        public int OutcomeRow
        {
            get { return _outcomeRow; }
            private set { SetProperty(ref _outcomeRow, value); }
        }
        public int StatusRow
        {
            get { return _statusRow; }
            private set { SetProperty(ref _statusRow, value); }
        }
        public int PctSelectedRow
        {
            get { return _pctSelectedRow; }
            private set { SetProperty(ref _pctSelectedRow, value); }
        }

        public GridLength Row0Height
        {
            get { return _row0Height; }
            private set { SetProperty(ref _row0Height, value); }
        }
        public GridLength Row1Height
        {
            get { return _row1Height; }
            private set { SetProperty(ref _row1Height, value); }
        }
        public GridLength Row2Height
        {
            get { return _row2Height; }
            private set { SetProperty(ref _row2Height, value); }
        }

        public TextBasedPickItemOutcome EventOutcome
        {
            get { return _eventOutcome; }
            private set { SetProperty(ref _eventOutcome, value); }
        }

        public ImageSource StatusIcon
        {
            get { return _statusIcon; }
            private set { SetProperty(ref _statusIcon, value); }
        }
        public bool IsStatusIconVisible
        {
            get { return _isStatusIconVisible; }
            private set
            {
                SetProperty(ref _isStatusIconVisible, value);
                if (value)
                    Row0Height = new GridLength(rowHeight);
                else
                    Row0Height = new GridLength(rowHeight);
            }
        }
        public bool IsPctSelectedVisible
        {
            get { return _pctSelectedIsVisible; }
            private set
            {
                SetProperty(ref _pctSelectedIsVisible, value);
                if (value)
                    Row2Height = new GridLength(rowHeight);
                else
                    Row2Height = new GridLength(rowHeight);
            }
        }

        public string PercentSelected
        {
            get { return _percentSelected; }
            set { SetProperty(ref _percentSelected, value); }
        }

        public Status OutcomeStatus
        {
            get { return _outcomeStatus; }
            // OutcomeStatusChanged runs on every assignment, after SetProperty, so the icon and
            // row visibility are refreshed even when the same status is assigned again.
            private set { SetProperty(ref _outcomeStatus, value); OutcomeStatusChanged(); }
        }
        
        public Color OutcomeOptionTextColor
        {
            get { return _outcomeOptionTextColor; }
            set { SetProperty(ref _outcomeOptionTextColor, value); }
        }
        public string OutcomeOptionText
        {
            get { return _outcomeOptionText; }
            set { SetProperty(ref _outcomeOptionText, value); }
        }
        public Color OutcomeBackgroundColor
        {
            get { return _outcomeBackgroundColor; }
            set { SetProperty(ref _outcomeBackgroundColor, value); }
        }
        /// <summary>
        /// Selection drives both the selector notification, passed to SetProperty as a callback,
        /// and the color swap, and the colors are reassigned on every set. For example, true gives
        /// the opposite background with plain-background text, and false gives the reverse.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value, () =>
                {
                    if (value)
                        _outcomeSelector.OnOutcomeSelected(this, EventOutcome);
                    else
                        _outcomeSelector.OnOutcomeDeselected(this, EventOutcome);
                });
                OutcomeBackgroundColor = value ? INVERTED_BACKGROUND_COLOR : DEFAULT_BACKGROUND_COLOR;
                OutcomeOptionTextColor = value ? DEFAULT_BACKGROUND_COLOR : INVERTED_BACKGROUND_COLOR;
            }
        }
        
        public Command EventTappedCommand
        {
            get { return _eventTappedCommand; }
            private set { SetProperty(ref _eventTappedCommand, value); }
        }

        /// <summary>
        /// Correct means selected and correct (green check), and Current means correct but not
        /// selected (grey check). Wrong means selected and not correct once correct outcomes exist
        /// (red cross), and None shows no icon.
        /// </summary>
        public enum Status
        {
            Correct,
            Current,
            None,
            Wrong
        }

        public enum StatusLocation
        {
            Bottom,
            Top,
            Right
        }

        public IndividualEventOutcomeViewModel(TextBasedPickItemOutcome eventOutcome, IIndividualEventOutcomeSelector outcomeSelector, Command<TextBasedPickItemOutcome> eventTappedCommand, bool isSelectable, StatusLocation statusLocation, bool haveCorrectOutcome, string pickItemStatus)
        {
            _colorThemeHelper = new ColorThemeHelper();
            // OutcomeStatusChanged is handed to the theme helper as a custom handler, which gives
            // the helper a way to rerun the icon and row refresh.
            _colorThemeHelper.AddCustomHandler(OutcomeStatusChanged);

            _eventOutcome = eventOutcome;
            // A null IsSelected counts as not selected. Fields are written directly here, so these
            // initial values raise no change notification and no selector callback.
            _isSelected = eventOutcome.IsSelected.GetValueOrDefault();
            _outcomeSelector = outcomeSelector;

            _outcomeOptionText = eventOutcome.Text;

            _isSelectable = isSelectable;

            _pickItemStatus = pickItemStatus;

            _outcomeBackgroundColor = _isSelected ? INVERTED_BACKGROUND_COLOR : DEFAULT_BACKGROUND_COLOR;
            _outcomeOptionTextColor = _isSelected ? DEFAULT_BACKGROUND_COLOR : INVERTED_BACKGROUND_COLOR;

            // This is assigned just before SetStatus, which reads it along with _isSelectable;
            // through OutcomeStatusChanged it also reads _outcomeOptionText. _outcomeSelector is
            // likewise already set for the IsSelected callback.
            _haveCorrectOutcomes = haveCorrectOutcome;
            SetStatus(_isSelected, eventOutcome.CorrectOutcome);

            // N2 formats with two decimals and the current culture's group separator, so 37.5
            // gives "37.50%".
            PercentSelected = String.Format("{0:N2}%", eventOutcome.PercentSelected);

            // Taps on a non-selectable tile are ignored. Otherwise the caller's command receives
            // the outcome first and the toggle follows, so that command sees the selection state
            // from before the tap.
            _eventTappedCommand = new Command(() =>
            {
                if (!isSelectable)
                    return;
                eventTappedCommand?.Execute(eventOutcome);
                IsSelected = !IsSelected;
            });

            // These field writes come after SetStatus, so they fix the final layout: status on row
            // 0, outcome on row 1 filling the rest, percentage on row 2, with both fixed rows at
            // rowHeight.
            _outcomeRow = 1;
            _statusRow = 0;
            _pctSelectedRow = 2;

            _row0Height = new GridLength(rowHeight);
            _row1Height = GridLength.Star;
            _row2Height = new GridLength(rowHeight);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Maps selection and correctness to a status, and selectable tiles always get None.
        /// Otherwise, isSelected false with isCorrect true gives Current. Selected but not correct
        /// gives Wrong only when _haveCorrectOutcomes is true, and None when it is false.
        /// </summary>
        public void SetStatus(bool isSelected, bool isCorrect)
        {
            // Assigning IsSelected first reassigns the colors and passes the selector callback to
            // SetProperty before the status is worked out.
            IsSelected = isSelected;

            if (_isSelectable)
            {
                OutcomeStatus = Status.None;
            }
            else
            {
                if (isSelected && isCorrect)
                {
                    OutcomeStatus = Status.Correct;
                }
                else if (isSelected && !isCorrect)
                {
                    OutcomeStatus = _haveCorrectOutcomes ? Status.Wrong : Status.None;
                }
                else if (!isSelected && isCorrect)
                {
                    OutcomeStatus = Status.Current;
                }
                else
                {
                    OutcomeStatus = Status.None;
                }
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Chooses the icon for the current status and shows the status row only for Correct,
        /// Current and Wrong; None clears the icon.
        /// </summary>
        private void OutcomeStatusChanged()
        {
            switch (OutcomeStatus)
            {
                case Status.Correct:
                    StatusIcon = ImageUtility.ImageFromLocalResource("icon_green_check.png", ImageDirectory.Misc);
                    IsStatusIconVisible = true;
                    break;
                case Status.Current:
                    StatusIcon = ImageUtility.ImageFromLocalResource("icon_grey_check.png", ImageDirectory.Misc);
                    IsStatusIconVisible = true;
                    break;
                case Status.None:
                    StatusIcon = "";
                    IsStatusIconVisible = false;
                    break;
                case Status.Wrong:
                    StatusIcon = ImageUtility.ImageFromLocalResource("icon_red_x.png", ImageDirectory.Misc);
                    IsStatusIconVisible = true;
                    break;
                default:
                    break;
            }

			// The percentage row is hidden by default and shown only on non-selectable tiles that
			// have option text.
			IsPctSelectedVisible = false;
            if (!_isSelectable && _outcomeOptionText != null)
                IsPctSelectedVisible = true;
        }

        #endregion
    }
}
