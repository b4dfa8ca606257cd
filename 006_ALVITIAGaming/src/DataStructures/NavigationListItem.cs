using System;
using System.Collections.Generic;
using System.Net;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// A Row On The Navigation List Group
    /// </summary>
    public class NavigationListItem : BaseViewModel, IDisposable
    {
        #region Member Variables

        /// <summary>
        /// Label Text
        /// </summary>
        private string _label;
        /// <summary>
        /// Middle Label Text
        /// </summary>
        private string _middleLabel;
        /// <summary>
        /// Middle Label Color
        /// </summary>
        private Color _middleLabelColor;

        /// <summary>
        /// Sub Label Text
        /// </summary>
        private string _subLabel;

        /// <summary>
        /// Sub Label Formatted String
        /// </summary>
        private FormattedString _subLabelFormattedString;

        /// <summary>
        /// Flag to determine if sublabel should be visible
        /// </summary>
        private bool _subLabelVisible;

        /// <summary>
        /// Right Label Text
        /// </summary>
        private string _rightLabel;

        /// <summary>
        /// Flags to determine if the cell should be shown
        /// </summary>
        private bool _isVisible;

        /// <summary>
        /// The content View if flexible id visible on cell
        /// </summary>
        private ContentView _flexibleViewContent;

        /// <summary>
        /// Flag to determine if this cell has an image on the left
        /// </summary>
        private bool _hasImage;

        /// <summary>
        /// The text that displays on the picker tile
        /// </summary>
        private string _pickerTitle;

        /// <summary>
        /// The rounded corners for the cell
        /// </summary>
        private RoundCorners _roundCorners;

        /// <summary>
        /// The current selected index for the picker
        /// </summary>
        private int _selectedIndexForPicker = 0;

        /// <summary>
        /// Selected index changed event handler
        /// </summary>
        public EventHandler<int> PickerSelectedIndexChanged;

        /// <summary>
        /// Image Url to show at the right of the cell
        /// </summary>
        public string RightImagePath { get; } = "";

        #endregion Member Variables

        #region Public Properties

        /// <summary>
        /// Label Text
        /// </summary>
        [TrackProperty("Label")]
        public string Label
        {
            get => this._label;
            set => SetProperty(ref this._label, value);
        }

        /// <summary>
        /// Middle Label Text
        /// </summary>
        [TrackProperty("MiddleLabel")]
        public string MiddleLabel
        {
            get => this._middleLabel;
            set => SetProperty(ref _middleLabel, value);
        }

        /// <summary>
        /// Middle Label Color
        /// </summary>
        public Color MiddleLabelColor
        {
            get => this._middleLabelColor;
            set => SetProperty(ref _middleLabelColor, value);
        }

        private Thickness _labelMargin = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Layout Options To Change Individual Cell Inset
        /// </summary>
        public Thickness LabelMargin
        {
            get => _labelMargin;
            set => SetProperty(ref _labelMargin, value);
        }

        /// <summary>
        /// Sub Label Text
        /// </summary>
        public string SubLabel
        {
            get => this._subLabel;
            set => SetProperty(ref this._subLabel, value);
        }

        /// <summary>
        /// Formatted String Sub Label
        /// </summary>
        public FormattedString SubLabelFormattedString
        {
            get => this._subLabelFormattedString;
            set => SetProperty(ref this._subLabelFormattedString, value);
        }

        private Thickness _subLabelMargin = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Layout Opttions To Change Individual Cell Inset
        /// </summary>
        public Thickness SubLabelMargin
        {
            get => _subLabelMargin;
            set => SetProperty(ref _subLabelMargin, value);
        }

        /// <summary>
        /// Flag to determine if sublabel should be visible
        /// </summary>
        public bool SubLabelVisible
        {
            get => _subLabelVisible;
            set => SetProperty(ref _subLabelVisible, value);
        }

        /// <summary>
        /// Right Label Text
        /// </summary>
        public string RightLabel
        {
            get => this._rightLabel;
            set => SetProperty(ref this._rightLabel, value);
        }

        /// <summary>
        /// Flag to determine if row should be visible (hide/unhide row)
        /// </summary>
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Flag to set NavigationListItem for Responsible Gaming Cell
        /// </summary>
        public bool IsResponsibleGamingCell { get; }

        /// <summary>
        /// Flag to set NavigationListItem for Crowns Balance Cell
        /// </summary>
        public bool IsCrownsBalanceCell { get; }

        /// <summary>
        /// Flag to set NavigationListItem for League Cell
        /// </summary>
        public bool IsLeagueCell { get; }

        /// <summary>
        /// Path To Image
        /// </summary>
        public string ImagePath { get; }

        /// <summary>
        /// Path to Middle Image
        /// </summary>
        public string MiddleImagePath { get; }

        /// <summary>
        /// Pseudobutton text (slim button in middle of table row)
        /// </summary>
        public string PseudoButtonText { get; }

        /// <summary>
        /// Event View Model
        /// </summary>
        public EventViewModel EventViewModel { get; private set; }

        /// <summary>
        /// Navigation Command
        /// </summary>
        public Command NavigationCommand { get; private set; }

        /// <summary>
        /// Flag to show or hide right image
        /// </summary>
        public bool HasRightImage { get; }

        /// <summary>
        /// Flag to show or hide middle image
        /// </summary>
        public bool HasMiddleImage { get; internal set; }

        /// <summary>
        /// Flag to show or hide PseudoButton
        /// </summary>
        public bool HasPseudoButton { get; }

        /// <summary>
        /// Flag to show or hide arrow
        /// </summary>
        public bool HasArrow { get; }

        /// <summary>
        /// Flag to show or hide picker
        /// </summary>
        public bool HasPicker { get; }

        /// <summary>
        /// Flag to show or hide the watch icon
        /// </summary>
        public bool HasWatchTag { get; internal set; }

        /// <summary>
        /// Flag to show or hide the live icon
        /// </summary>
        public bool HasLiveTag { get; private set; }

        /// <summary>
        /// Flag to show or hide flexible content view
        /// </summary>
        public bool IsFlexibleContentViewVisible { get; }

        /// <summary>
        /// Automation Id
        /// </summary>
        public string NavigationItemActionAutomationId { get; }

        /// <summary>
        /// Has Live Events Badge 
        /// </summary>
        public bool HasLiveEventsBadge { get; private set; }

        /// <summary>
        /// Live Events Badge VM
        /// </summary>
        public LiveEventsCountBadgeViewModel LiveEventsBadgeVM { get; private set; }

        /// <summary>
        /// The ContentView if flexible id visible on cell
        /// </summary>
        public ContentView FlexibleViewContent
        {
            get => this._flexibleViewContent;
            set => SetProperty(ref this._flexibleViewContent, value);
        }

        /// <summary>
        /// Flag to determine if this cell has an image on left
        /// </summary>
        public bool HasImage
        {
            get => this._hasImage;
            private set => SetProperty(ref this._hasImage, value);
        }

        /// <summary>
        /// The text that displays on the picker
        /// </summary>
        public string PickerTitle
        {
            get => this._pickerTitle;
            set => SetProperty(ref this._pickerTitle, value);
        }

        /// <summary>
        /// The corners that round
        /// </summary>
        public RoundCorners RoundCorners
        {
            get => this._roundCorners;
            set => SetProperty(ref this._roundCorners, value);
        }

        /// <summary>
        /// The item source of the picker<string>
        /// </summary>
        public List<string> PickerItemSource { get; }

        /// <summary>
        /// The current selected index of the picker
        /// </summary>
        public int SelectedIndexForPicker
        {
            get => _selectedIndexForPicker;
            set
            {
                if (this._selectedIndexForPicker == value)
                {
                    return;
                }

                this._selectedIndexForPicker = value;
                this.OnPropertyChanged(nameof(SelectedIndexForPicker));
                this.PickerSelectedIndexChanged?.Invoke(this, this._selectedIndexForPicker);
            }
        }

        /// <summary>
        /// Right label in stack
        /// </summary>
        public string RightStackedLabel { get; }

        /// <summary>
        /// Image path for righ stackedimage
        /// </summary>
        public string RightStackedImagePath { get; }

        /// <summary>
        /// Flag to determine if the cell has an image.
        /// </summary>
        public bool HasRightStackedImage { get; }

        #endregion Public Properties

        /// <summary>
        /// Constructor
        /// </summary>
        public NavigationListItem(string label = "", Command navigationCommand = null, string imagePath = null, string subLabel = "", FormattedString subLabelFormattedString = null, string rightLabel = "", string pseudoButtonText = "", string rightImagePath = null, EventViewModel eventViewModel = null, ContentView flexibleView = null, string pickerTitle = "Choose Option", List<string> pickerItemSource = null, int selectedIndexForPicker = 0, string middleImagePath = "", string rightStackedLabel = "", string rightStackedImagePath = "", bool isResponsibleGamingCell = false, bool isCrownsBalanceCell = false, bool isLeagueCell = false, string middleLabel = "", Color middleLabelColor = default(Color), string automationId = "", string eventStreamAvailability = null, LiveEventsCountBadgeViewModel liveEventsBadgeVM = null)
        {
            NavigationItemActionAutomationId = automationId;
            IsResponsibleGamingCell = isResponsibleGamingCell;
            IsCrownsBalanceCell = isCrownsBalanceCell;
            IsLeagueCell = isLeagueCell;

            // A flexible view replaces the whole standard layout; returning here leaves Label,
            // command, images and picker unset, and HasArrow false.
            if (flexibleView != null)
            {
                FlexibleViewContent = flexibleView;
                IsFlexibleContentViewVisible = true;
                HasPseudoButton = false;
                HasImage = false;
                return;
            }

            this.ImagePath = imagePath;
            this.HasImage = !String.IsNullOrEmpty(this.ImagePath);

            // An absolute URL hides the image until a background HEAD request shows that the
            // resource answers, so a dead link never leaves an empty image slot.
            if (HasImage && Uri.TryCreate(imagePath, UriKind.Absolute, out var url))
            {
                HasImage = false;
                System.Threading.Tasks.Task.Run(() => CheckIfUrlContainsData(imagePath));
            }

            this.HasPseudoButton = !String.IsNullOrEmpty(pseudoButtonText);

            this.NavigationCommand = navigationCommand;
            this.Label = label;
            MiddleLabel = middleLabel;
            MiddleLabelColor = middleLabelColor;

            // An empty subLabel leaves SubLabel at null rather than an empty string.
            if (subLabel != "")
            {
                this.SubLabel = subLabel;
            }

            this.SubLabelFormattedString = subLabelFormattedString;
            this.RightLabel = rightLabel;
            this.PseudoButtonText = pseudoButtonText;

            this.RightImagePath = rightImagePath;
            this.HasLiveTag = (!string.IsNullOrEmpty(this.RightImagePath));
            // HasWatchTag is never set before this line, so HasRightImage here equals HasLiveTag.
            this.HasRightImage = (this.HasLiveTag || this.HasWatchTag);

            MiddleImagePath = middleImagePath;
            HasMiddleImage = !string.IsNullOrEmpty(MiddleImagePath);

            RightStackedLabel = rightStackedLabel;
            RightStackedImagePath = rightStackedImagePath;
            HasRightStackedImage = !string.IsNullOrEmpty(RightStackedImagePath);

            // Picker fields are set only when a source list is given; the picker title and
            // selected index otherwise keep their defaults.
            HasPicker = pickerItemSource != null;
            if (HasPicker)
            {
                this.PickerTitle = pickerTitle;
                // This setter can fire PickerSelectedIndexChanged, but no handler can be attached
                // yet during construction.
                this.SelectedIndexForPicker = selectedIndexForPicker;
                this.PickerItemSource = pickerItemSource;
            }

            this.EventViewModel = eventViewModel;

            // Format the row to account for the absense of the subLabel
            if (this.HasImage && String.IsNullOrEmpty(subLabel) && subLabelFormattedString == null)
            {
                this.Label = " " + label;
            }

            // Format the row to account for the presence of the sub-label
            if (!String.IsNullOrEmpty(subLabel) || (subLabelFormattedString != null && !string.IsNullOrEmpty(subLabelFormattedString.ToString())))
            {
                this.SubLabel = ("\n" + this.SubLabel);
                this.SubLabelVisible = true;
            }

            // A live-events badge takes the right-hand slot, so it always hides the arrow. Without
            // a badge, the arrow shows only when no other right-side element is present.
            if (liveEventsBadgeVM == null)
            {
                this.HasArrow = !this.HasPseudoButton && !this.HasRightImage && !HasRightStackedImage && !this.HasPicker && String.IsNullOrEmpty(this.RightLabel);
            }
            else
            {
                this.HasArrow = false;
                this.HasLiveEventsBadge = true;
                this.LiveEventsBadgeVM = liveEventsBadgeVM;
            }
        }

        /// <summary>
        /// Dispose Event View Model And Unattach Delegates
        /// </summary>
        public void Dispose()
        {
            this.NavigationCommand = null;

            if (this.EventViewModel != null)
            {
                this.EventViewModel.Dispose();
            }

            this.EventViewModel = null;
        }

        /// <summary>
        /// Check if url is accessible
        /// </summary>
        /// <param name="imagePath">image url</param>
        private void CheckIfUrlContainsData(string imagePath)
        {
            // Runs on a worker thread; the HasImage change is announced on the UI thread.
            var request = (HttpWebRequest)HttpWebRequest.Create(imagePath);

            request.AllowAutoRedirect = true;
            request.ContentType = "application/x-www-form-urlencoded";
            request.UserAgent = @"Mozilla/5.0";
            request.Accept = "*/*";
            request.Method = "HEAD";

            try
            {
                // Any failure, whether network, HTTP error status or bad URL, counts as no image.
                request.GetResponse().Dispose();
                _hasImage = true;
            }
            catch (Exception)
            {
                _hasImage = false;
            }

            // The same leading-space padding as the constructor applies to remote images. UI-bound
            // properties are updated on the main thread.
            if (HasImage)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (string.IsNullOrEmpty(SubLabel))
                    {
                        Label = " " + Label;
                        OnPropertyChanged(nameof(Label));
                    }
                    OnPropertyChanged(nameof(HasImage));
                });
            }
        }
    }
}
